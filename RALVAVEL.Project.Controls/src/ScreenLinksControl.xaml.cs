/*
 * Code-behind for a XAML-only user control; GuiLinkEditor creates it and sets its DataContext to
 * the canvas's Screen.
 */
using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScreenLinksControl.xaml
    /// </summary>
    public partial class ScreenLinksControl : UserControl
    {
        public ScreenLinksControl()
        {
            InitializeComponent();
        }
    }
}
