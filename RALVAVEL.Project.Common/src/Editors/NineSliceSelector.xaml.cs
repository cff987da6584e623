/*
 * Code-behind for a selector that holds a nine-slice asset name in the NineSliceName dependency
 * property. Whenever that name changes, a callback asks the AssetManager application resource for
 * the local file and labels the default button Edit if the file exists, or New if it does not. The
 * default button dispatches on that label, either creating a new empty asset file or asking the
 * IAppHost window to edit the current name. Other buttons load an existing file or clear the name.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for NineSliceSelector.xaml
    /// </summary>
    public partial class NineSliceSelector : UserControl
    {
        public string NineSliceName
        {
            get { return (string)GetValue(NineSliceNameProperty); }
            set { SetValue(NineSliceNameProperty, value); }
        }

        /// <summary>
        /// The callback runs only when the value actually changes, not for the null default, so the
        /// button keeps its XAML caption until a name is first assigned.
        /// </summary>
        public static readonly DependencyProperty NineSliceNameProperty =
            DependencyProperty.Register("NineSliceName", typeof(string), typeof(NineSliceSelector), new PropertyMetadata(null, NineSliceChanged));


        public NineSliceSelector()
        {
            InitializeComponent();
        }

        static void NineSliceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.FindResource("AssetManager");

            NineSliceSelector selector = d as NineSliceSelector;
            string assetFile = assets.GetLocalAssetFileName(selector.NineSliceName);

            if (File.Exists(assetFile) == true)
            {
                selector.DefaultActionButton.Content = "Edit";
            }
            else
            {
                selector.DefaultActionButton.Content = "New";
            }
        }

        private void optEdit_Click(object sender, RoutedEventArgs e)
        {
            Window w = Helpers.FindAnchestor<Window>(this);
            IAppHost host = w as IAppHost;

            if (host != null)
            {
                host.AddNineSlice(NineSliceName);
            }
        }

        private void optLoad_Click(object sender, RoutedEventArgs e)
        {
            AssetManager a = ((AssetManager)Application.Current.FindResource("AssetManager"));
            string f = a.OpenFile(GTTFileType.Nineslice);

            if (f != null)
            {
                // A null result from OpenFile leaves the name as it was.
                NineSliceName = f;
            }
        }

        private void OptNew_Click(object sender, RoutedEventArgs e)
        {
            AssetManager a = ((AssetManager)Application.Current.FindResource("AssetManager"));
            string f = a.SaveFile(GTTFileType.Nineslice, "");

            if (f != null)
            {
                string af = a.GetLocalAssetFileName(f);
                // The empty file is created before NineSliceName is set, so the change callback
                // finds it and the button reads Edit.
                File.Create(af).Close();

                NineSliceName = f;
            }
        }

        private void OptClear_Click(object sender, RoutedEventArgs e)
        {
            NineSliceName = "";
        }

        private void optDefault_Click(object sender, RoutedEventArgs e)
        {
            switch (this.DefaultActionButton.Content.ToString())
            {
                case "New":
                    OptNew_Click(sender, e);
                    break;
                case "Edit":
                    optEdit_Click(sender, e);
                    break;
                default:
                    break;
            }
        }
    }
}
