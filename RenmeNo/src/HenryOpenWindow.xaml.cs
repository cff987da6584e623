/*
 * Start dialog that opens a project either through the AssetManager's file picker or from a
 * recent-projects list. On a successful pick it passes the path to the owning MainWindow's
 * LoadProject, sets DialogResult to true and closes. If nothing is picked, it stays open. The
 * window is its own DataContext, so XAML bindings reach _Parent and DesignerVersion.
 */
using RALVAVEL;
using RALVAVEL.Project.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.IO.Packaging;
using RALVAVEL.Project.Views;



namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for HenryOpenWindow.xaml
    /// </summary>
    public partial class HenryOpenWindow : Window
    {
        public static readonly DependencyProperty _ParentProperty =
            DependencyProperty.Register("_Parent", typeof(MainWindow), typeof(HenryOpenWindow));
        public MainWindow _Parent
        {
            get { return (MainWindow)this.GetValue(_ParentProperty); }
            set { this.SetValue(_ParentProperty, value); }
        }

        /// <summary>
        /// The default is built once, when the type initialises, from this assembly's version and
        /// GTTVersion.Version.
        /// </summary>
        public static readonly DependencyProperty DesignerVersionProperty =
            DependencyProperty.Register("DesignerVersion", typeof(string), typeof(HenryOpenWindow), new PropertyMetadata("v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " - " + GTTVersion.Version));
        public string DesignerVersion
        {
            get { return (string)this.GetValue(DesignerVersionProperty); }
            set { this.SetValue(DesignerVersionProperty, value); }
        }

        public HenryOpenWindow(MainWindow parent)
        {
            _Parent = parent;
            InitializeComponent();
            // Set after InitializeComponent so bindings to this window's properties resolve.
            this.DataContext = this;
        }

        private void OpenProject_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            // A null result means no project was chosen, so the dialog stays open.
            string target = assetManager.LoadExistingProject();
            if(target != null)
            {
                _Parent.LoadProject(target);
                this.DialogResult = true;
                this.Close();
            }
        }

        private void OpenRecent_Click(object sender, RoutedEventArgs e)
        {
            // The 'as' cast yields null when nothing is selected or the item isn't a
            // DesignerMRUItem.
            DesignerMRUItem selection = RecentControl.RecentListView.SelectedItem as DesignerMRUItem;
            if (selection != null)
            {
                _Parent.LoadProject(selection.FullPath);
                this.DialogResult = true;
                this.Close();
            }
        }

        private void RecentControl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click follows the same path as the open-recent button.
            OpenRecent_Click(sender, e);
        }
    }
}
