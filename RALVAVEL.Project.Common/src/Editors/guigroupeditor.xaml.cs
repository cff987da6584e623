/*
 * Code-behind for a group editor whose text boxes select all of their text on a double click or on
 * a triple click.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for GuiGroupEditor.xaml
	/// </summary>
	public partial class GuiGroupEditor : UserControl
	{
		public GuiGroupEditor()
		{
			this.InitializeComponent();
		}

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // ClickCount goes up with each click inside the system double-click time, so the value
            // 3 catches a triple click.
            if (e.ClickCount == 3)
                (sender as TextBox).SelectAll();
        }
    }
}
