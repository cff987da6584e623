/*
 * Observable list of GuiGroup items that adds no members of its own.
 */
using System.Collections.ObjectModel;

namespace RALVAVEL.Project.Common
{
	public class GroupCollection : ObservableCollection<GuiGroup>
	{

	}
}
