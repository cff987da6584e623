/*
 * Observable list of NineSliceSlot entries with no added behavior.
 */
using System.Collections.ObjectModel;

namespace RALVAVEL.Project.Common
{
    public class NineSliceSlotCollection : ObservableCollection<NineSliceSlot>
    {

    }
}
