/*
 * Hosts display settings in a window that the button closes without setting DialogResult.
 */
namespace RALVAVEL.Project.Controls
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DisplaySettingsDialog.xaml
    /// </summary>
    public partial class DisplaySettingsDialog : Window
    {
        public DisplaySettingsDialog()
        {
            this.InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
