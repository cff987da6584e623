/*
 * Code-behind for editing the frame list of a GuiAnimation25 shown in AnimationListLstBxVw, whose
 * DataContext is the animation rather than this control's. Add appends one AnimationFrame for each
 * image file picked. Move up, Move down and Delete act on the list box's selected frame, changing
 * AnimationList in place. Text boxes select all their text on a double or triple click.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAnimation25Editor.xaml
    /// </summary>
    public partial class GuiAnimation25Editor : UserControl
    {
        public GuiAnimation25Editor()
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
            // The animation is read from the list box's DataContext, which these handlers use
            // throughout.
            GuiAnimation25 anim = AnimationListLstBxVw.DataContext as GuiAnimation25;

            AssetManager assetmgr = ((AssetManager)Application.Current.FindResource("AssetManager"));

            // Several files can be picked at once; a null array means the dialog was cancelled.
            string[] fileNames = assetmgr.OpenMultipleFiles(GTTFileType.Image);

            if (fileNames != null)  // Cancelled
                foreach (string fileName in fileNames)
                    anim.AnimationList.Add(new AnimationFrame(fileName, 100));
        }

        private void MoveUp_Click(object sender, RoutedEventArgs e)
        {
            if (AnimationListLstBxVw.SelectedItem != null)
            {
                AnimationFrame frame = AnimationListLstBxVw.SelectedItem as AnimationFrame;
                GuiAnimation25 obj = AnimationListLstBxVw.DataContext as GuiAnimation25;

                // Clamped at the top: a frame at index 3 moves to 2, while a frame at index 0 gets
                // newIndex 0, so the Move below leaves it in place.
                int newIndex = Math.Max(obj.AnimationList.IndexOf(frame) - 1, 0);

                obj.AnimationList.Move(obj.AnimationList.IndexOf(frame), newIndex);
            }
        }

        private void MoveDown_Click(object sender, RoutedEventArgs e)
        {
            if (AnimationListLstBxVw.SelectedItem != null)
            {
                AnimationFrame frame = AnimationListLstBxVw.SelectedItem as AnimationFrame;
                GuiAnimation25 obj = AnimationListLstBxVw.DataContext as GuiAnimation25;

                // Clamped at the end: with 5 frames, index 2 moves to 3, while the last frame at
                // index 4 gets Min(5, 4) = 4 and stays put.
                int newIndex = Math.Min(obj.AnimationList.IndexOf(frame) + 1, obj.AnimationList.Count() - 1);

                obj.AnimationList.Move(obj.AnimationList.IndexOf(frame), newIndex);
            }
        }

        private void DeleteItem_Click(object sender, RoutedEventArgs e)
        {
            if (AnimationListLstBxVw.SelectedItem != null)
            {
                AnimationFrame frame = AnimationListLstBxVw.SelectedItem as AnimationFrame;
                GuiAnimation25 obj = AnimationListLstBxVw.DataContext as GuiAnimation25;
                // Only the selected frame is removed; with nothing selected the click does
                // nothing.
                obj.AnimationList.Remove(frame);
            }
        }
    }
}
