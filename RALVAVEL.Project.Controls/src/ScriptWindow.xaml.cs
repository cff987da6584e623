using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScriptWindow.xaml
    /// </summary>
    public partial class ScriptWindow : Window
    {
        public ScriptWindow()
        {
            InitializeComponent();
            ScriptTree.OnScriptLineEmit += ScriptTree_OnScriptLineEmit;
        }

        private void ScriptTree_OnScriptLineEmit(string str)
        {
            ScriptHost.AddLine(str);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            //Send Focus back to home page to allow hotkeys to work
            // Owner must be set before showing, since Window.GetWindow throws
            // ArgumentNullException on null.
            System.Windows.Window.GetWindow(Owner).Focus();
            this.Close();
        }
    }
}
