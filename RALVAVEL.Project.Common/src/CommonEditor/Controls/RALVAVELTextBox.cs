/*
 * Text box that selects all its text on a double or triple click, with both handlers attached in
 * the constructor.
 */
using System.Windows.Controls;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    class RALVAVELTextBox: TextBox
    {
        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((RALVAVELTextBox)sender).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount is 3 only on the third rapid click, so single and double clicks pass
            // through unchanged here.
            if (e.ClickCount == 3)
            {
                ((RALVAVELTextBox)sender).SelectAll();
            }
        }

        public RALVAVELTextBox()
        {
            MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(TextBox_MouseDoubleClick);
            PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(TextBox_PreviewMouseDown);
        }
    }
}
