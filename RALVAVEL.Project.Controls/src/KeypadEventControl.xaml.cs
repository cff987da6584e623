/*
 * Code-behind for a WPF user control defined wholly in its XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for KeypadEventControl.xaml
    /// </summary>
    public partial class KeypadEventControl : UserControl
    {
        public KeypadEventControl()
        {
            InitializeComponent();
        }
    }
}
