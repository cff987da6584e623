/*
 * Code-behind for a WPF editor whose DataContext is a GuiImageGauge; each handler casts
 * DataContext and writes straight to the gauge. The colour pickers work in sequence: opening loads
 * the project's colours, a selection is cached in _SelectedColour, and closing adds that cached
 * colour to the project. The font button and the image click both pick files through the
 * application-wide "AssetManager" resource.
 */
using RALVAVEL.Project;
using RALVAVEL.Project.Common;
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using wm = System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiImageGaugeEditor.xaml
    /// </summary>
    public partial class GuiImageGaugeEditor : UserControl
    {
        /// <summary>
        /// Shared by every colour picker in the editor and never cleared, so a picker closing can
        /// re-add the last colour chosen earlier.
        /// </summary>
        ColorItem _SelectedColour;

        public GuiImageGaugeEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiImageGauge guiImageGauge = DataContext as GuiImageGauge;
            // Rebuilds the gauge's region list so the dropdown reflects current regions each time
            // it opens.
            guiImageGauge.RefreshRegionList();
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A third click reaches here with ClickCount 3, giving triple-click select-all
            // alongside the double-click handler.
            if (e.ClickCount == 3)
            {
                (sender as TextBox).SelectAll();
            }
        }
        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<wm.Color?> e)
        {
            ColorPicker cp = sender as ColorPicker;
            // A cleared selection yields default(Color) via GetValueOrDefault.
            _SelectedColour = new ColorItem(cp.SelectedColor.GetValueOrDefault(), cp.SelectedColorText);
        }
        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker cp = sender as ColorPicker;
            GuiImageGauge gauge = DataContext as GuiImageGauge;
            // Without a parent screen the picker keeps whatever colour list it already had.
            if (gauge.ParentScreen != null)
                cp.AvailableColors = gauge.ParentScreen.Parent.ProjectColours;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiImageGauge gauge = DataContext as GuiImageGauge;
                if (gauge.ParentScreen != null)
                    gauge.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            String filename = assetManager.OpenFile(GTTFileType.Font);
            if (filename != null)
            {
                // The chosen name is stored only if the asset manager's local copy of that file
                // exists.
                if (File.Exists(assetManager.GetLocalAssetFileName(filename)))
                {
                    GuiImageGauge gauge = DataContext as GuiImageGauge;
                    gauge.LabelFontString = filename;
                }
            }
        }
        private void BackgroundImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager assetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            String imageFilename = assetManager.OpenFile(GTTFileType.Image);

            if (imageFilename != null)
            {
                GuiImageGauge gauge = DataContext as GuiImageGauge;
                gauge.GaugeBitmapString = imageFilename;
            }
            else
            {
                GuiImageGauge gauge = DataContext as GuiImageGauge;
                gauge.GaugeBitmapString = null;
                gauge.GaugeBitmap = null;
            }
        }
    }
}
