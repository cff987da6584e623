/*
 * Lets the user edit a toggle held in DataContext. Four image handlers set the up, down, disabled
 * and focussed image names through the application's AssetManager, each clearing the name and its
 * loaded image when no file comes back. The colour-picker handlers share _SelectedColour: Opened
 * fills the picker with project colours, SelectedColorChanged records the pick, and Closed adds it
 * to the project palette. The region handler casts DataContext to GuiBasicToggle while the others
 * cast to GuiBasicToggle25, so the bound object must satisfy both.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;

using Xceed.Wpf.Toolkit;

using RALVAVEL.Common;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiBasicToggle25Editor.xaml
    /// </summary>
    public partial class GuiBasicToggle25Editor : UserControl
    {
        /// <summary>
        /// Most recent colour picked, or null after the selection is cleared. It persists between
        /// openings, so reopening and closing a picker without a change re-submits the previous
        /// colour.
        /// </summary>
        ColorItem _SelectedColour;

        public GuiBasicToggle25Editor()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Refreshes the region list every time the drop-down opens.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicToggle GUI = this.DataContext as GuiBasicToggle;
            GUI.RefreshRegionList();
        }


        /// <summary>
        /// A returned name goes to ButtonUpImageString. A null return clears both
        /// ButtonUpImageString and ButtonUpImage.
        /// </summary>
        private void UpImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonUpImageString = bitmap;
            }
            else
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonUpImageString = null;
                GUI.ButtonUpImage = null;
            }
        }

        /// <summary>
        /// Same flow for ButtonDownImageString and ButtonDownImage.
        /// </summary>
        private void DownImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonDownImageString = bitmap;
            }
            else
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonDownImageString = null;
                GUI.ButtonDownImage = null;
            }
        }

        /// <summary>
        /// Same flow for the disabled image pair, ButtonDisabledImageString and
        /// ButtonDisabledImage.
        /// </summary>
        private void DisabledImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonDisabledImageString = bitmap;
            }
            else
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonDisabledImageString = null;
                GUI.ButtonDisabledImage = null;
            }
        }

        /// <summary>
        /// Same flow for the focussed image pair, ButtonFocussedImageString and
        /// ButtonFocussedImage.
        /// </summary>
        private void FocussedImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");

            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonFocussedImageString = bitmap;
            }
            else
            {
                GuiBasicToggle25 GUI = this.DataContext as GuiBasicToggle25;
                GUI.ButtonFocussedImageString = null;
                GUI.ButtonFocussedImage = null;
            }
        }

        /// <summary>
        /// Wraps the picked colour and the picker's colour text in a ColorItem so it can later be
        /// added to the palette. A cleared selection yields null.
        /// </summary>
        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker cp = sender as ColorPicker;
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        /// <summary>
        /// Adds the cached colour only when it is non-null and the toggle has a ParentScreen. The
        /// palette lives on that screen's Parent.
        /// </summary>
        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiBasicToggle25 g = this.DataContext as GuiBasicToggle25;
                if (g.ParentScreen != null)
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        /// <summary>
        /// Supplies the project colours as the picker's available colours just as it opens, so
        /// colours added through other pickers are offered.
        /// </summary>
        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiBasicToggle25 g = this.DataContext as GuiBasicToggle25;
            if (g.ParentScreen != null)
                cp.AvailableColors = g.ParentScreen.Parent.ProjectColours;
        }


        #region Public Delegated Events



        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// A triple click, with ClickCount 3, is seen in the preview phase and selects all text.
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
