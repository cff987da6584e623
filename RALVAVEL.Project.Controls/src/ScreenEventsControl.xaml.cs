using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScreenEventsControl.xaml
    /// </summary>
    public partial class ScreenEventsControl : UserControl
    {
        /// <summary>
        /// The grid is empty, like ScreenLinksControl; GuiEventEditor sets the DataContext to the
        /// screen.
        /// </summary>
        public ScreenEventsControl()
        {
            InitializeComponent();
        }
    }
}
