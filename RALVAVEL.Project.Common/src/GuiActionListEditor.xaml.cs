using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Event editor of a button: lists the actions of its down and up action lists. Its
    /// DataContext is the button.
    /// </summary>
    public partial class GuiActionListEditor : UserControl
    {
        public GuiActionListEditor()
        {
            InitializeComponent();
        }
    }
}
