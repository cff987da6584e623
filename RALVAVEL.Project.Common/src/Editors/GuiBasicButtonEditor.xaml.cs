/*
 * Code-behind for the editor of a GuiBasicButton, which each handler gets from DataContext.
 * Clicking the up or down image area asks the application's shared AssetManager for an image file.
 * The handler stores the returned name on the button, or clears both the name and the image when
 * OpenFile returns null. Opening the combo box refreshes the region list first. The text boxes
 * select all their text on a double or triple click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Drawing.Imaging;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiBasicButtonEditor.xaml
    /// </summary>
    public partial class GuiBasicButtonEditor : System.Windows.Controls.UserControl
    {
        public GuiBasicButtonEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicButton g = this.DataContext as GuiBasicButton;
            // The region list is refreshed as the drop-down opens, so its choices are current.
            g.RefreshRegionList();
        }

        private void UpImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The asset manager is looked up by key in the application resources on every click.
            // FindResource throws if no resource is registered as "AssetManager".
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(GTTFileType.Image);
            if (tmpFileName != null)
            {
                GuiBasicButton g = this.DataContext as GuiBasicButton;
                // Only the file-name property is assigned on this path. The image object is set
                // explicitly only when it is cleared.
                g.ButtonUpImageString = tmpFileName;
            }
            else
            {
                // A null name from OpenFile clears both the stored file name and the image object,
                // so the button is left with no up image.
                GuiBasicButton g = this.DataContext as GuiBasicButton;
                g.ButtonUpImageString = null;
                g.ButtonUpImage = null;
            }
        }

        private void DownImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(GTTFileType.Image);
            if (tmpFileName != null)
            {
                GuiBasicButton g = this.DataContext as GuiBasicButton;
                g.ButtonDownImageString = tmpFileName;
            }
            else
            {
                // This follows the same rule as the up image: with no file name, both down-image
                // properties are cleared.
                GuiBasicButton g = this.DataContext as GuiBasicButton;
                g.ButtonDownImageString = null;
                g.ButtonDownImage = null;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            TextBox t = sender as TextBox;
            t.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // MouseDoubleClick covers the second click. This ClickCount check makes a triple click
            // select all the text as well.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
