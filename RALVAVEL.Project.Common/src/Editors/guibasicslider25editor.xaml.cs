/*
 * Lets the user edit a GuiBasicSlider25 held in DataContext. Three image handlers, for track,
 * button and fill, each open a file through the application's AssetManager and store its name on
 * the slider. When no file name is returned, they clear the name and the loaded image together.
 * The drop-down handler refreshes regions, and the TextBox handlers select all text on double and
 * triple clicks.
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
    /// Interaction logic for GuiBasicSlider25Editor.xaml
    /// </summary>
    public partial class GuiBasicSlider25Editor : UserControl
    {

        public GuiBasicSlider25Editor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the region list each time the drop-down opens.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
            GUI.RefreshRegionList();
        }

        /// <summary>
        /// A returned name goes into TrackImageString. A null return clears both TrackImageString
        /// and TrackImage, so no previously loaded track image remains on the object.
        /// </summary>
        private void TrackImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetMgr.OpenFile(GTTFileType.Image);

            if (fileName != null)
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.TrackImageString = fileName;
            }
            else
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.TrackImageString = null;
                GUI.TrackImage = null;
            }
        }

        /// <summary>
        /// Same flow for the slider button's image pair, ButtonImageString and ButtonImage.
        /// </summary>
        private void ButtonImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetMgr.OpenFile(GTTFileType.Image);

            if (fileName != null)
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.ButtonImageString = fileName;
            }
            else
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.ButtonImageString = null;
                GUI.ButtonImage = null;
            }
        }

        /// <summary>
        /// Same flow for the fill image pair, FillImageString and FillImage.
        /// </summary>
        private void FillImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string fileName = assetMgr.OpenFile(GTTFileType.Image);

            if (fileName != null)
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.FillImageString = fileName;
            }
            else
            {
                GuiBasicSlider25 GUI = this.DataContext as GuiBasicSlider25;
                GUI.FillImageString = null;
                GUI.FillImage = null;
            }
        }


        #region Public Delegated Events



        /// <summary>
        /// A double click selects all the text in the sending TextBox.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// A ClickCount of 3 in the preview phase marks a triple click, and lower counts pass
        /// through untouched.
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
