/*
 * The screen strip for a GTTProject, shown in the ScreenBox list. It creates new screens through
 * InputBox and reorders them with the move buttons. Image clicks, delete and duplicate are only
 * passed on as events with the selected Screen. Dragging an image starts a drag-and-drop carrying
 * its ListBoxItem. A menu command runs the selected screen's script on the connected device. Most
 * handlers expect DataContext to be a GTTProject.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Views
{
    /// <summary>
    /// Interaction logic for ProjectView2.xaml
    /// </summary>
    public partial class ProjectView2 : System.Windows.Controls.UserControl
    {
        public event OnScreenEditDelegate OnScreenEdit;
        public event OnScreenEditDelegate OnScreenDelete;
        public event OnScreenEditDelegate OnScreenDuplicate;
        /// <summary>
        /// This flag stops a new drag from starting while the left button stays down after a drag
        /// has returned. It is cleared once the button is released.
        /// </summary>
        bool _Dragging=false;
           
        public ProjectView2()
        {
            InitializeComponent();
            // The constructor starts with nothing selected.
            ScreenBox.SelectedItem = null;
        }

        private void Grid_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Console.WriteLine("X");
            ScreenBox_SelectionChanged(null, null);
            // Every project assigned here has DoPreviews switched on.
            GTTProject proj = DataContext as GTTProject;
            if (proj != null)
                proj.DoPreviews = true;
        }

        private void Image_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Only a single click raises OnScreenEdit. If nothing subscribes, the click is
            // ignored.
            if (e.ClickCount == 1)
            {
                System.Windows.Controls.Image im = sender as System.Windows.Controls.Image;
                Screen screen = im.DataContext as Screen;
                if (OnScreenEdit != null)
                    OnScreenEdit(screen);
                Console.WriteLine("X");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
         
        }

        private void NewScreenButton_Click(object sender, RoutedEventArgs e)
        {
            GTTProject proj = (GTTProject)DataContext;
            // The project proposes a free name based on "Screen". InputBox returns null on cancel,
            // so no screen is created.
            string name = proj.GetUniqueScreenName("Screen");
            name = InputBox.Show(name);
            if (name != null)
            {
                Screen nuScreen = new Screen();
                nuScreen.Name = name;
                nuScreen.Parent = proj;
                // A new screen takes its window size from the project's screen dimensions.
                nuScreen.FontWindowWidth = proj.ScreenWidth;
                nuScreen.FontWindowHeight = proj.ScreenHeight;
                // The action and key collections point back to their owning screen before the
                // screen is added to the project.
                nuScreen.OnPreLoadAction.Parent = nuScreen;
                nuScreen.OnPostLoadAction.Parent = nuScreen;
                nuScreen.Keys.Parent = nuScreen;
                proj.Screens.Add(nuScreen);
            }
        }

        private void DeleteScreenButton_Click(object sender, RoutedEventArgs e)
        {
            // The view removes nothing itself; the subscriber decides, and the selection must be
            // non-null.
            if (OnScreenDelete != null)
                if (ScreenBox.SelectedItem!=null)
                    OnScreenDelete(ScreenBox.SelectedItem as Screen);
        }

        private void ScreenBox_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.LeftButton == MouseButtonState.Pressed && !_Dragging)
            {
                // The element under the cursor decides whether a drag starts.
                FrameworkElement elm = (ScreenBox.InputHitTest(e.GetPosition(ScreenBox)) as FrameworkElement);
                if (elm != null)
                {
                        // The type must be exactly Image; the comparison does not match
                        // subclasses.
                        if (elm.GetType() == typeof(System.Windows.Controls.Image))
                    {
                            ListBoxItem draggedItem = Helpers.FindAnchestor<ListBoxItem>((DependencyObject)e.OriginalSource);
                        if (draggedItem != null)
                        {
                            // The data is the ListBoxItem container under the "Screen" format, not
                            // the Screen object. A drop target must unwrap it through the item's
                            // content or DataContext.
                            DataObject data = new DataObject("Screen", draggedItem);
                            try
                            {
                                // DoDragDrop blocks until the drop finishes, so _Dragging is set
                                // only after it returns. An InvalidOperationException thrown
                                // during the drag is ignored.
                                DragDrop.DoDragDrop(this, data, DragDropEffects.Move);
                                _Dragging = true;
                            }
                            catch (InvalidOperationException)
                            {

                            }
                        }
                    }
                }
            }
            // Releasing the button clears the flag, so the next press with movement can drag
            // again.
            if (e.LeftButton == MouseButtonState.Released)
                _Dragging = false;
           
        }

       
        private void DuplicateButton_Click(object sender, RoutedEventArgs e)
        {
            if (OnScreenDuplicate != null)
                if (ScreenBox.SelectedItem != null)
                    OnScreenDuplicate(ScreenBox.SelectedItem as Screen);
        }

        private void ResetButtons()
        {
            // Both buttons act on the selection, so they are enabled only while a screen is
            // selected.
            DuplicateButton.IsEnabled = ScreenBox.SelectedItem != null;
            DeleteScreenButton.IsEnabled = ScreenBox.SelectedItem != null;
        }
        private void ScreenBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void ScreenBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void ScreenBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void MoveLeft_Click(object sender, RoutedEventArgs e)
        {
            GTTProject proj = (GTTProject)DataContext;
            int indx = proj.Screens.IndexOf(ScreenBox.SelectedItem as Screen);
            // With no selection IndexOf gives -1, so nothing moves; the first screen cannot move
            // left.
            if (indx > 0)
            {
                proj.Screens.Move(indx, indx - 1);
            }
        }

        private void MoveRight_Click(object sender, RoutedEventArgs e)
        {

            GTTProject proj = (GTTProject)DataContext;
            int indx = proj.Screens.IndexOf(ScreenBox.SelectedItem as Screen);
            // Both bounds are checked: with 4 screens, index 3 or -1 leaves the order unchanged,
            // and index 1 moves to 2.
            if (indx < proj.Screens.Count - 1 && indx > -1)
            {
                proj.Screens.Move(indx, indx + 1);
            }
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The device manager is read fresh from the application resources under the key
        /// "DeviceManager" on each access. It must exist there and be a GTTDeviceManager.
        /// </summary>
        public GTTDeviceManager DevManager { get { return (GTTDeviceManager)Application.Current.Resources["DeviceManager"]; } }

        private void NavigateMenu_Click(object sender, RoutedEventArgs e)
        {
            GTTProject proj = DataContext as GTTProject;
            Screen scr = ScreenBox.SelectedItem as Screen;
            if (proj != null && scr != null && DevManager.Device != null)
            {
                try
                {
                    // The script runs only when the device manager's SvnRev is at least 8305.
                    if (DevManager.SvnRev >= 8305)
                    {
                        string fname = proj.AssetManager.GetGTTFilename(proj, scr, scr.Name + ".bin");
                        var lret = DevManager.Device.gtt25.FileSystem_GetFileSize(fname);
                        // The file-size query checks that the screen's .bin file exists on the
                        // device before running it as a script. Any exception is ignored.
                        if (lret.Gtt25CommandStatus == eStatusCode.Success)
                        {
                            DevManager.Device.Scripts.RunScript(fname);
                        }
                    }
                }
                catch
                {
                }
            }

        }
    }
}
