/*
 * Code-behind for the GuiButtonGridEditor panel, which only loads its XAML and has no handlers of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Drawing.Imaging;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiButtonGridEditor.xaml
    /// </summary>
    public partial class GuiButtonGridEditor : UserControl
    {
        public GuiButtonGridEditor()
        {
            InitializeComponent();
        }
    }
}
