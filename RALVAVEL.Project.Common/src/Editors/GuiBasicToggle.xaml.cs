/*
 * Code-behind for the editor of a GuiBasicToggle, read from DataContext in every handler. The up
 * and down image handlers request an image file from the application's AssetManager resource. Each
 * stores the returned name, or clears both the name and the image when none is returned. The combo
 * box refreshes the toggle's region list before it opens. The text boxes select all their text on
 * a double or triple click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiBasicToggleEditor.xaml
    /// </summary>
    public partial class GuiBasicToggleEditor : System.Windows.Controls.UserControl
    {
        public GuiBasicToggleEditor()
        {
            InitializeComponent();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiBasicToggle g = this.DataContext as GuiBasicToggle;
            // The refresh runs before the list is shown, so its items reflect the toggle's current
            // state.
            g.RefreshRegionList();
        }

        private void UpImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // FindResource throws if the application has no resource keyed "AssetManager", so that
            // key must exist before this editor is used.
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(RALVAVELFileType.Image);
            if (tmpFileName != null)
            {
                GuiBasicToggle g = this.DataContext as GuiBasicToggle;
                // Only the name is assigned here. The image object is touched directly only on the
                // clearing path.
                g.ButtonUpImageString = tmpFileName;
            }
            else
            {
                // With no file name returned, the up image string and the image are both set to
                // null, so no earlier image remains.
                GuiBasicToggle g = this.DataContext as GuiBasicToggle;
                g.ButtonUpImageString = null;
                g.ButtonUpImage = null;
            }
        }

        private void DownImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            AssetManager manager = (AssetManager)System.Windows.Application.Current.FindResource("AssetManager");

            string tmpFileName = manager.OpenFile(RALVAVELFileType.Image);
            if (tmpFileName != null)
            {
                GuiBasicToggle g = this.DataContext as GuiBasicToggle;
                g.ButtonDownImageString = tmpFileName;
            }
            else
            {
                // This is the down-image counterpart of the clearing path above.
                GuiBasicToggle g = this.DataContext as GuiBasicToggle;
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
            // A third click in quick succession arrives with ClickCount 3 and selects everything,
            // in the same way the double-click handler does.
            if (e.ClickCount == 3)
            {
                TextBox t = sender as TextBox;
                t.SelectAll();
            }
        }
    }
}
