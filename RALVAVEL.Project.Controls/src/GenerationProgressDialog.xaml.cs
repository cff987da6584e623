/*
 * Code-behind for a WPF window whose content comes entirely from its XAML; the constructor only
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for GenerationProgressDialog.xaml
    /// </summary>
    public partial class GenerationProgressDialog : Window
    {
        public GenerationProgressDialog()
        {
            this.InitializeComponent();
        }
    }
}
