/*
 * Code-behind for an editor whose DataContext is a GuiImage25. Clicking the image opens the
 * AssetManager image picker and stores the chosen file name in ImageString. Opening the image-ID
 * drop-down first refreshes the image's region list. Text boxes select all their text on a double
 * or triple click.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiImage25Editor.xaml
    /// </summary>
    public partial class GuiImage25Editor : UserControl
    {
        public GuiImage25Editor()
        {
            InitializeComponent();
        }

        private void Image_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            AssetManager assetmgr = ((AssetManager)Application.Current.FindResource("AssetManager"));

            // A null name means the dialog was cancelled; unlike the font buttons in the other
            // editors, there is no check that the local asset file exists.
            string fileName = assetmgr.OpenFile(RALVAVELFileType.Image);
            if (fileName != null)   // Cancelled
            {
                GuiImage25 gui = this.DataContext as GuiImage25;
                gui.ImageString = fileName;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
                ((TextBox)sender).SelectAll();
        }

        private void ImageIDSelector_DropDownOpened(object sender, EventArgs e)
        {
            GuiImage25 img = this.DataContext as GuiImage25;
            // The region list is rebuilt each time the drop-down opens, so the list it shows is
            // current.
            img.RefreshRegionList();
        }
    }
}
