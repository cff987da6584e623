/*
 * Lets the user edit a basic button held in DataContext. Image handlers store the up and down
 * image names chosen through the application's AssetManager. The colour-picker handlers share
 * _SelectedColour to pass a picked colour into the project palette. The region handler casts
 * DataContext to GuiBasicButton and the colour handlers cast it to GuiBasicButton25, so the bound
 * object must satisfy both casts.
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
    /// Interaction logic for GuiBasicButton25Editor.xaml
    /// </summary>
    public partial class GuiBasicButton25Editor : UserControl
    {
        /// <summary>
        /// Colour cached by SelectedColorChanged and read by ColorPicker_Closed. It is null when
        /// the picker's selection is cleared, and then closing adds nothing.
        /// </summary>
        ColorItem _SelectedColour;

        public GuiBasicButton25Editor()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Rebuilds the bound object's region list every time the drop-down opens, rather than once
        /// when the editor loads.
        /// </summary>
        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicButton GUI = this.DataContext as GuiBasicButton;
            GUI.RefreshRegionList();
        }

        /// <summary>
        /// A file name returned by the asset manager becomes ButtonUpImageString. A null return
        /// clears both the name and the loaded ButtonUpImage, so neither keeps the old picture.
        /// </summary>
        private void UpImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");
            
            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicButton GUI = this.DataContext as GuiBasicButton;
                GUI.ButtonUpImageString = bitmap;
            }
            else
            {
                GuiBasicButton GUI = this.DataContext as GuiBasicButton;
                GUI.ButtonUpImageString = null;
                GUI.ButtonUpImage = null;
            }
        }

        /// <summary>
        /// Same pattern as the up image, applied to the pair ButtonDownImageString and
        /// ButtonDownImage.
        /// </summary>
        private void DownImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetMgr = (AssetManager)Application.Current.FindResource("AssetManager");
            
            string bitmap = assetMgr.OpenFile(RALVAVELFileType.Image);

            if (bitmap != null)
            {
                GuiBasicButton GUI = this.DataContext as GuiBasicButton;
                GUI.ButtonDownImageString = bitmap;
            }
            else
            {
                GuiBasicButton GUI = this.DataContext as GuiBasicButton;
                GUI.ButtonDownImageString = null;
                GUI.ButtonDownImage = null;
            }
        }
        

        #region Public Delegated Events



        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
            {
                TextBox tb = sender as TextBox;
                tb.SelectAll();
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            ColorPicker cp = sender as ColorPicker;
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }

        /// <summary>
        /// The cached colour is added only when it is non-null and only when the button belongs to
        /// a screen. A button with no ParentScreen leaves the palette untouched.
        /// </summary>
        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiBasicButton25 g = this.DataContext as GuiBasicButton25;
                if (g.ParentScreen != null)
                    g.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        /// <summary>
        /// Loads the project's colours into the picker as it opens, so colours added on earlier
        /// closes appear as choices.
        /// </summary>
        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiBasicButton25 g = this.DataContext as GuiBasicButton25;
            if (g.ParentScreen != null)
                cp.AvailableColors = g.ParentScreen.Parent.ProjectColours;
        }


        #endregion
    }
}
