/*
 * An observable list of Screen items, so bindings see items being added or removed.
 */
using System.Windows;
using System.Collections.ObjectModel;

namespace RALVAVEL.Project.Common
{
    public class ScreenCollection : ObservableCollection<Screen>
    {
        public ScreenCollection()
            : base()
        {
        }
    }
}
