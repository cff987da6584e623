/*
 * Multi-line text box where Enter inserts a new line, lines never wrap, and the vertical scroll
 * bar always shows.
 */
using System.Windows.Controls;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    class RALVAVELMultiLineTextBox : RALVAVELTextBox
    {

        public RALVAVELMultiLineTextBox()
        {
            MaxLines = 8;
            TextWrapping = System.Windows.TextWrapping.NoWrap;
            AcceptsReturn = true;
            VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
        }

        /// <summary>
        /// Only forwards to the base handler, so text changes behave as in the parent box.
        /// </summary>
        protected override void OnTextChanged(System.Windows.Controls.TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
        }
    }
}
