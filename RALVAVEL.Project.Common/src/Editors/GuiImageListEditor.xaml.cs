/*
 * Code-behind for a GuiImageList editor whose list box ImageListLstBx is bound through its
 * DataContext to a list of image file names. Add appends the picked file names. Move up, Move down
 * and Delete act on the selected name, changing ImageList in place. Text boxes select all their
 * text on a double or triple click.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiImageListEditor.xaml
    /// </summary>
    public partial class GuiImageListEditor : UserControl
    {
        public GuiImageListEditor()
        {
            InitializeComponent();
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

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            GuiImageList img = ImageListLstBx.DataContext as GuiImageList;

            AssetManager assetmgr = ((AssetManager)Application.Current.FindResource("AssetManager"));

            string[] fileNames = assetmgr.OpenMultipleFiles(RALVAVELFileType.Image);

            // Names are appended in the order returned, with no filtering, so the same file can be
            // added more than once.
            if (fileNames != null)  // Cancelled
                foreach (string fileName in fileNames)
                    img.ImageList.Add(fileName);
        }

        private void MoveUp_Click(object sender, RoutedEventArgs e)
        {
            if (ImageListLstBx.SelectedItem != null)
            {
                // Items are plain strings, so the selected entry is found again by value through
                // IndexOf.
                string item = ImageListLstBx.SelectedItem as string;
                GuiImageList obj = ImageListLstBx.DataContext as GuiImageList;

                // Clamped at the top: index 2 moves to 1, and index 0 stays at 0.
                int newIndex = Math.Max(obj.ImageList.IndexOf(item) - 1, 0);

                obj.ImageList.Move(obj.ImageList.IndexOf(item), newIndex);
            }
        }

        private void MoveDown_Click(object sender, RoutedEventArgs e)
        {
            if (ImageListLstBx.SelectedItem != null)
            {
                string item = ImageListLstBx.SelectedItem as string;
                GuiImageList obj = ImageListLstBx.DataContext as GuiImageList;

                // Clamped at the end: with 4 names, index 1 moves to 2, and index 3 stays at 3.
                int newIndex = Math.Min(obj.ImageList.IndexOf(item) + 1, obj.ImageList.Count() - 1);

                obj.ImageList.Move(obj.ImageList.IndexOf(item), newIndex);
            }
        }

        private void DeleteItem_Click(object sender, RoutedEventArgs e)
        {
            if (ImageListLstBx.SelectedItem != null)
            {
                string item = ImageListLstBx.SelectedItem as string;
                GuiImageList obj = ImageListLstBx.DataContext as GuiImageList;
                // Removal is by value, matching the string taken from the selection.
                obj.ImageList.Remove(item);
            }
        }
    }
}
