/*
 * A modal dialog that asks for a screen name. It is pre-filled with an existing name and returns
 * the edited text, or null if the dialog closes without confirmation. Each keystroke re-runs
 * ScreenNameRule. The result colours the text box, sets its tooltip to the error and enables or
 * disables OK, so an invalid name cannot be confirmed.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Views
{
    /// <summary>
    /// Interaction logic for InputBox.xaml
    /// </summary>
    public partial class InputBox : Window
    {
        public InputBox()
        {
            InitializeComponent();
            // Only the height follows the content; the width stays as set in the XAML.
            this.SizeToContent = SizeToContent.Height;
        }

        /// <summary>
        /// The text is set before SelectAll and Focus, so typing replaces the whole suggested name
        /// at once.
        /// </summary>
        public static string Show(string existingText)
        {
            InputBox dlg = new InputBox();
            dlg.txtScreenName.Text = existingText;
            dlg.txtScreenName.SelectAll();
            dlg.txtScreenName.Focus();
            var v = dlg.ShowDialog();
            // ShowDialog returns a nullable bool. Only true, which Button_Click sets, yields the
            // text; closing the window any other way returns null.
            if (v == true && v != null)
            {
                return dlg.txtScreenName.Text;
            }
            return null;   
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a modal window is what makes ShowDialog return true in Show.
            DialogResult = true;
            Close();
        }

        private void txtScreenName_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The fixed en-US culture keeps validation from depending on the user's locale
            // settings.
            var result = new ScreenNameRule().Validate(txtScreenName.Text,
                      new CultureInfo("en-us"));

            txtScreenName.BorderBrush = new SolidColorBrush(
                result.IsValid ? Colors.Black : Colors.Red);
         
            txtScreenName.Background = new SolidColorBrush(
                result.IsValid ? Colors.White : Colors.Pink);

            if (result.ErrorContent != null)
                txtScreenName.ToolTip = result.ErrorContent.ToString();
            else
                txtScreenName.ToolTip = null;
            // OK follows the latest validation result, so it stays disabled for as long as the
            // text fails ScreenNameRule.
            btnOK.IsEnabled = result.IsValid;

            txtScreenName.UpdateLayout();

        }
    }
}
