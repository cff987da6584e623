/*
 * Code-behind for an editor control whose DataContext is a GuiAdvancedAxisBar. Its text boxes
 * select all their text on a double or triple click. Its colour picker is filled with the
 * project's colours when it opens, and the last colour chosen is added to that list when it
 * closes. A button lets the user pick a label font through the application's AssetManager. The
 * colour handlers share _SelectedColour: SelectedColorChanged writes it and Closed reads it.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiAdvancedAxisBarEditor.xaml
    /// </summary>
    public partial class GuiAdvancedAxisBarEditor : UserControl
    {
        public GuiAdvancedAxisBarEditor()
        {
            InitializeComponent();
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // ClickCount of 3 is a triple click; the double click is handled by
            // TextBox_MouseDoubleClick above.
            if (e.ClickCount == 3)
                ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Holds the last colour chosen in the picker, or null once it was cleared, until
        /// ColorPicker_Closed reads it.
        /// </summary>
        ColorItem _SelectedColour = null;
        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            _SelectedColour = colourPicker.SelectedColor.HasValue ? new ColorItem(colourPicker.SelectedColor.Value, colourPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            ColorPicker colourPicker = sender as ColorPicker;
            GuiAdvancedAxisBar obj = this.DataContext as GuiAdvancedAxisBar;
            // Without a parent screen the picker keeps whatever AvailableColors it already had.
            if (obj.ParentScreen != null)
                colourPicker.AvailableColors = obj.ParentScreen.Parent.ProjectColours;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiAdvancedAxisBar obj = this.DataContext as GuiAdvancedAxisBar;
                if (obj.ParentScreen != null)                                   //When Deleting an item the Parent Screen is sometimes released before this is called!!
                    obj.ParentScreen.Parent.AddProjectColour(_SelectedColour);
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The AssetManager is looked up by key in the application resources, and FindResource
            // throws if the key is absent.
            AssetManager assetmgr = ((AssetManager)Application.Current.FindResource("AssetManager"));

            string fileName = assetmgr.OpenFile(RALVAVELFileType.Font);
            // A null name means the dialog was cancelled. The font is applied only when its local
            // asset file exists on disk; otherwise the click changes nothing and shows no message.
            if (fileName != null)   // Cancelled
                if (System.IO.File.Exists(assetmgr.GetLocalAssetFileName(fileName)))
                {
                    GuiAdvancedAxisBar gui = this.DataContext as GuiAdvancedAxisBar;
                    gui.LabelFontString = fileName;
                }
        }
    }
}
