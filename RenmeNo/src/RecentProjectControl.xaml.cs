using System.Windows.Controls;
using RenmeNo.Properties;

namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for RecentProjectControl.xaml
    /// </summary>
    public partial class RecentProjectControl : UserControl
    {
        public RecentProjectControl()
        {
            InitializeComponent();
            // The settings remember one project, the last one loaded.
            if (!string.IsNullOrEmpty(Settings.Default.LastProject))
            {
                RecentListView.Items.Add(new DesignerMRUItem() { FullPath = Settings.Default.LastProject });
            }
        }
    }
}
