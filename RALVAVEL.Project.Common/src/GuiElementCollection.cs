using System.Collections.ObjectModel;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The elements of a screen, in drawing order. Widgets are saved and loaded as one of these.
    /// </summary>
    public class GuiElementCollection : ObservableCollection<GuiElement>
    {
    }
}
