/*
 * Lets the user edit a GuiBasicSliceGraph held in DataContext. Two image handlers open a file
 * through the application's AssetManager and store its name as the background or foreground image.
 * The TextBox handlers select all text on double and triple clicks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;

using Xceed.Wpf.Toolkit;


namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiBasicSliceGraph25Editor.xaml
    /// </summary>
    public partial class GuiBasicSliceGraph25Editor : UserControl
    {

        public GuiBasicSliceGraph25Editor()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Rebuilds the region list each time the drop-down opens.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicSliceGraph GUI = this.DataContext as GuiBasicSliceGraph;
            GUI.RefreshRegionList();
        }

        /// <summary>
        /// A non-null file name is stored in BackgroundImageString. A null return clears the name
        /// and the loaded BackgroundImage together.
        /// </summary>
        private void BackgroundImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetMgr.OpenFile(GTTFileType.Image);

            if (fileName != null)
            {
                GuiBasicSliceGraph GUI = this.DataContext as GuiBasicSliceGraph;
                GUI.BackgroundImageString = fileName;
            }
            else
            {
                GuiBasicSliceGraph GUI = this.DataContext as GuiBasicSliceGraph;
                GUI.BackgroundImageString = null;
                GUI.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Mirrors the background handler for ForegroundImageString and ForegroundImage.
        /// </summary>
        private void ForegroundImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetMgr.OpenFile(GTTFileType.Image);

            if (fileName != null)
            {
                GuiBasicSliceGraph GUI = this.DataContext as GuiBasicSliceGraph;
                GUI.ForegroundImageString = fileName;
            }
            else
            {
                GuiBasicSliceGraph GUI = this.DataContext as GuiBasicSliceGraph;
                GUI.ForegroundImageString = null;
                GUI.ForegroundImage = null;
            }
        }
        

        #region Public Delegated Events



        /// <summary>
        /// A double click selects the entire text of the sending TextBox.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// ClickCount reaches 3 on a triple click, and checking it in the preview handler selects
        /// all text before the TextBox processes that press.
        /// </summary>
        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
            {
                TextBox tb = sender as TextBox;
                tb.SelectAll();
            }
        }


        #endregion
    }
}
