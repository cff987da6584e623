/*
 * Edits an animation as an ordered list of image frames, each with a time, and saves it as the
 * user works. The constructor lists the image files under the asset root in a tree, then reads the
 * frames from a .txt file named after the .ani file. Frames are added from the tree by
 * double-click or drag, reordered by dragging inside the list, and retimed through
 * AnimationParameterWindow. Each such edit then calls GenerateAnimationFile, which rewrites both
 * files from the Animation collection. _MouseDragging and _DragSource carry drag state from the
 * MouseMove handlers to the Drop handlers.
 */
namespace RALVAVEL.Project.Controls
{
    using RALVAVEL.Project.Common;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for AnimationWindow.xaml
    /// </summary>
    public partial class AnimationWindow : Window
    {
        /// <summary>
        /// Not assigned in this class; GenerateAnimationFile passes both to GetGTTFilename and
        /// saves nothing while ParentScreen is null.
        /// </summary>
        public GTTProject ParentProject;
        public Screen ParentScreen;
        /// <summary>
        /// Frames in play order. LoadAnimationFile replaces the whole collection, while every other
        /// edit changes it in place.
        /// </summary>
        public static readonly DependencyProperty AnimationProperty = DependencyProperty.Register("Animation", typeof(ObservableCollection<AnimationFrame>), typeof(Window), new PropertyMetadata(new ObservableCollection<AnimationFrame>()));
        /// <summary>
        /// Status line text, set at the start and end of each load and save.
        /// </summary>
        public static readonly DependencyProperty AnimationFileStatusProperty = DependencyProperty.Register("AnimationFileStatus", typeof(string), typeof(Window), new PropertyMetadata(null));
        private string _Filename;
        /// <summary>
        /// Keeps MouseMove from starting a second DoDragDrop during one press; it is cleared when
        /// the drag ends, wherever it ends.
        /// </summary>
        private bool _MouseDragging;
        /// <summary>
        /// Records which control started the current drag. AnimationView_Drop asks for a time only
        /// when the frame came from the tree.
        /// </summary>
        private DragSource _DragSource;
        /// <summary>
        /// Time given to new frames. Each confirmed parameter dialog replaces it with the entered
        /// value, so the next added frame starts from the last time chosen.
        /// </summary>
        private int _DefaultTimeValue = 5;

        private enum DragSource
        {
            TreeView,
            ListView
        }

        public ObservableCollection<AnimationFrame> Animation 
        { 
            get
            {
                return (ObservableCollection<AnimationFrame>)GetValue(AnimationProperty);
            }
            set
            {
                SetValue(AnimationProperty, value);
            }
        }

        public string AnimationFileStatus
        {
            get
            {
                return (string)GetValue(AnimationFileStatusProperty);
            }
            set
            {
                SetValue(AnimationFileStatusProperty, value);
            }
        }
        
        public AnimationWindow(string filename)
        {
            this.InitializeComponent();

            // Must be set before LoadAnimationFile, which reads it.
            _Filename = filename;

            this.PopulateFileTree();
            this.LoadAnimationFile();

            this.DataContext = this;
        }

        /// <summary>
        /// Scans AssetRoot, whose length GetImageFileList cuts from each file name.
        /// </summary>
        public void PopulateFileTree()
        {
            AssetManager assetManager = (AssetManager)Application.Current.Resources["AssetManager"];
            string path = assetManager.AssetRoot;
            this.FileTree.Items.Clear();

            // All image paths go in as plain strings under one expanded "Images" node; the
            // handlers treat a string item as an image leaf.
            TreeViewItem tree_base = new TreeViewItem();

            tree_base.Header = "Images";
            foreach (string s in this.GetImageFileList(path))
            {
                tree_base.Items.Add(s);
            }
            tree_base.IsExpanded = true;
            
            this.FileTree.Items.Add(tree_base);
        }

        /// <summary>
        /// Recurses depth-first, listing each subdirectory's images before the current directory's
        /// own. Every path loses the first AssetRoot.Length characters, so with AssetRoot "C:\A" (4
        /// characters) "C:\A\img\x.png" becomes "\img\x.png".
        /// </summary>
        public List<string> GetImageFileList(string directory)
        {
            AssetManager assetManager = (AssetManager)Application.Current.Resources["AssetManager"];
            string path = assetManager.AssetRoot;

            List<string> files = new List<string>();
            string[] subdirectories = Directory.GetDirectories(directory);
            foreach(string subdirectory in subdirectories)
            {
                files.AddRange(this.GetImageFileList(subdirectory));
            }

            string[] current_dir_files = Directory.GetFiles(directory);
            foreach(string file in current_dir_files)
            {
                // The lowercased full path is searched for each extension, so case is ignored and
                // the match may fall anywhere in the path.
                if(file.ToLower().Contains(".bmp") || file.ToLower().Contains(".jpg") || file.ToLower().Contains(".png") || file.ToLower().Contains(".gif"))
                {
                    files.Add(file.Remove(0, path.Length));
                }
            }

            return files;
        }

        /// <summary>
        /// Builds one nested node per folder, headed by its last path segment, with file names as
        /// leaf strings. A folder is attached only if its node ends up with items, so folders whose
        /// subtree holds no files are left out.
        /// </summary>
        public void AddTreeBranch(TreeViewItem tree_base, string directory)
        {
            TreeViewItem tree_item = new TreeViewItem();
            tree_item.Header = directory.Remove(0, directory.LastIndexOf('\\') + 1);
            string[] subdirectories = Directory.GetDirectories(directory);
            foreach (string s in subdirectories)
            {
                AddTreeBranch(tree_item, s);
            }

            string[] files = Directory.GetFiles(directory);
            foreach (string file in files)
            {
                tree_item.Items.Add(file.Remove(0, file.LastIndexOf('\\') + 1));
            }

            if (tree_item.Items.Count > 0)
                tree_base.Items.Add(tree_item);
        }

        /// <summary>
        /// Each line of the .txt file is "&lt;time&gt; \&lt;image&gt;". The time is the text before
        /// the first space and the name is everything after the first backslash.
        /// GenerateAnimationFile writes one backslash before each name, so a frame named \img\a.png
        /// with time 5 reads back unchanged.
        /// </summary>
        public void LoadAnimationFile()
        {
            this.AnimationFileStatus = "Status: Loading Animation File...";
            // Replaced before reading, so a missing .txt file yields an empty animation reported
            // as loaded.
            this.Animation = new ObservableCollection<AnimationFrame>();

            AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");

            // A name without ".ani" is not read, and the collection stays empty.
            if (_Filename.Contains(".ani"))
            {
                string local_filename = am.GetLocalAssetFileName(_Filename.Replace(".ani",".txt"));

                int time = 0;
                string filename = null;
                if (File.Exists(local_filename))
                {
                    string[] content = File.ReadAllLines(local_filename);
                    foreach (string s in content)
                    {
                        time = Convert.ToInt32(s.Remove(s.IndexOf(" ")));
                        filename = s.Remove(0, s.IndexOf("\\") + 1);

                        this.Animation.Add(new AnimationFrame(filename, time));
                    }
                }

                this.AnimationFileStatus = "Status: Animation File Loaded.";
            }
            else
            {
                this.AnimationFileStatus = "Status: Animation File Could Not Be Loaded.";
                return;
            }
        }

        /// <summary>
        /// Recreates both files with FileMode.Create and writes one line per frame in collection
        /// order, so an empty collection leaves two empty files.
        /// </summary>
        private void GenerateAnimationFile()
        {
            // The module's file names carry the screen's name, so nothing is written, and no file
            // emptied, while no screen is open.
            if (ParentScreen == null)
            {
                this.AnimationFileStatus = "Status: Open a screen to save the animation.";
                return;
            }
            this.AnimationFileStatus = "Status: Saving Animation File...";
            string file_contents = null;
            string local_file_contents = null;
            AssetManager am = (AssetManager)Application.Current.FindResource("AssetManager");
            string gtt_filename = am.GetLocalAssetFileName(_Filename);
            string local_filename = am.GetLocalAssetFileName(_Filename.Replace(".ani", ".txt"));

            FileStream stream = new FileStream(gtt_filename, FileMode.Create);
            FileStream local_stream = new FileStream(local_filename, FileMode.Create);

            foreach (AnimationFrame af in this.Animation)
            {
                // The .ani line names the image by what GetGTTFilename returns for the bare file
                // name (the text after the last backslash). The .txt line keeps the full relative
                // path, which LoadAnimationFile reads back.
                file_contents = af.Time + " \\" + am.GetGTTFilename(ParentProject, ParentScreen, af.ImageName.Remove(0, af.ImageName.LastIndexOf('\\') + 1)) + System.Environment.NewLine;
                local_file_contents = af.Time + " \\" + af.ImageName + System.Environment.NewLine;
                stream.Write(Encoding.Default.GetBytes(file_contents), 0, Encoding.Default.GetByteCount(file_contents));
                local_stream.Write(Encoding.Default.GetBytes(local_file_contents), 0, Encoding.Default.GetByteCount(local_file_contents));
            }

            stream.Close();
            local_stream.Close();

            this.AnimationFileStatus = "Status: Animation File Saved.";
        }

        /// <summary>
        /// The "Images" node is a TreeViewItem, not a string, so double-clicking it adds nothing.
        /// Leaves are appended with _DefaultTimeValue and no dialog.
        /// </summary>
        private void FileTree_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.FileTree.SelectedItem is string)
            {
                this.Animation.Add(new AnimationFrame(this.FileTree.SelectedItem.ToString(), _DefaultTimeValue));
                this.GenerateAnimationFile();
            }
        }

        /// <summary>
        /// Only clears the drag flag; nothing is added or moved.
        /// </summary>
        private void FileTree_Drop(object sender, DragEventArgs e)
        {
            _MouseDragging = false;
        }

        /// <summary>
        /// A drag starts only over a top-level tree container, whose bounds span its expanded
        /// children, with a leaf selected and the left button held. The dragged frame is new, so
        /// the tree loses nothing. DoDragDrop blocks until the drop finishes, and the flag is
        /// cleared afterwards.
        /// </summary>
        private void FileTree_MouseMove(object sender, MouseEventArgs e)
        {
            if(this.TreeViewContainsPoint(this.FileTree, e.GetPosition(this.FileTree)))
            {
                if(this.FileTree.SelectedItem is string)
                {
                    if (e.LeftButton == MouseButtonState.Pressed)
                    {
                        if(!_MouseDragging)
                        {
                            _DragSource = DragSource.TreeView;
                            _MouseDragging = true;
                            AnimationFrame af = new AnimationFrame(this.FileTree.SelectedItem.ToString(), _DefaultTimeValue);
                            DragDrop.DoDragDrop(this.FileTree, af, DragDropEffects.Move);
                            _MouseDragging = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On confirmation, the frame at the selected index is replaced by a new one with the same
        /// image and the edited time. Closing the dialog any other way leaves both the frame and
        /// the default time untouched.
        /// </summary>
        private void AnimationView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.AnimationView.SelectedIndex > -1)
            {
                int index = this.AnimationView.SelectedIndex;
                string filename = this.Animation.ElementAt<AnimationFrame>(index).ImageName;

                AnimationParameterWindow apw = new AnimationParameterWindow(this.Animation.ElementAt<AnimationFrame>(index).Time);
                apw.ShowDialog();
                if (apw.DialogResult == true)
                {
                    this.Animation.RemoveAt(index);
                    this.Animation.Insert(index, new AnimationFrame(filename, apw.GetParameterValues()));
                    _DefaultTimeValue = apw.GetParameterValues();
                    this.GenerateAnimationFile();
                }
            }
        }
        
        private void AnimationView_Drop(object sender, DragEventArgs e)
        {
            // For list drags, the frame was already removed, so indices refer to the remaining
            // items. With A, B, C, dragging A onto C gives B, C; C is at index 1, and the result
            // is B, A, C.
            int index = this.GetListViewInsertionIndex(this.AnimationView, e.GetPosition(this.AnimationView));

            // DoDragDrop stores a plain object under its type's full name, which is the format
            // asked for here.
            AnimationFrame af = e.Data.GetData(typeof(AnimationFrame).FullName) as AnimationFrame;
            // Files or elements dragged in from elsewhere carry no frame.
            if (af == null)
            {
                _MouseDragging = false;
                return;
            }

            // A frame from the tree gets its time from the dialog, seeded with _DefaultTimeValue.
            // A frame moved within the list keeps its time. Cancelling returns before the insert,
            // so the tree frame is not added.
            if(_DragSource == DragSource.TreeView)
            {
                AnimationParameterWindow apw = new AnimationParameterWindow(af.Time);
                apw.ShowDialog();

                if (apw.DialogResult == false)
                {
                    _MouseDragging = false;
                    return;
                }

                af.Time = apw.GetParameterValues();
                _DefaultTimeValue = apw.GetParameterValues();
            }

            this.Animation.Insert(index, af);

            // Saves after every accepted drop, a plain reorder included.
            this.GenerateAnimationFile();

            _MouseDragging = false;
        }

        /// <summary>
        /// The frame leaves the collection before the drag so the drop can insert it at any index
        /// without a duplicate; a drag cancelled or dropped outside both controls puts it back.
        /// </summary>
        private void AnimationView_MouseMove(object sender, MouseEventArgs e)
        {
            if(this.ListViewContainsPoint(this.AnimationView, e.GetPosition(this.AnimationView)))
            {
                if (this.AnimationView.SelectedItem is AnimationFrame)
                {
                    if (e.LeftButton == MouseButtonState.Pressed)
                    {
                        if (!_MouseDragging)
                        {
                            _DragSource = DragSource.ListView;
                            _MouseDragging = true; 
                            AnimationFrame af = this.AnimationView.SelectedItem as AnimationFrame;
                            int index = this.Animation.IndexOf(af);
                            this.Animation.Remove(af);
                            if (DragDrop.DoDragDrop(this.AnimationView, af, DragDropEffects.Move) == DragDropEffects.None)
                                this.Animation.Insert(index, af);
                            _MouseDragging = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selecting the same index after removal selects the frame that moved into the gap, so
        /// repeated deletes remove the following frames in turn.
        /// </summary>
        private void DeleteMenuItem_Click(object sender, RoutedEventArgs e)
        {
            int index = this.AnimationView.SelectedIndex;

            if (index > -1)
            {
                this.Animation.RemoveAt(index);
                this.AnimationView.SelectedIndex = index;
                this.GenerateAnimationFile();
            }
        }

        private void ClearAllMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.Animation.Clear();
            this.GenerateAnimationFile(); 
        }

        /// <summary>
        /// Focuses the window of this window's owner, then closes this one.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Window assets = Window.GetWindow(this.Owner);
            assets.Focus();
            this.Close();
        }

        /// <summary>
        /// Tests the point against each top-level container's bounds. GetDescendantBounds gives the
        /// extent in the container's own coordinates, and the offset from TransformToVisual shifts
        /// it into tree coordinates.
        /// </summary>
        private bool TreeViewContainsPoint(TreeView treeView, Point testPoint)
        {
            for (int i = 0; i < treeView.Items.Count; i++)
            {
                TreeViewItem item = GetTreeViewItem(treeView, i);

                Point itemLocation = item.TransformToVisual(treeView).Transform(new Point());

                Rect itemBounds = VisualTreeHelper.GetDescendantBounds(item);

                itemBounds.Offset(itemLocation.X, itemLocation.Y);

                if (itemBounds.Contains(testPoint))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns null until the generator has made containers, and for index -1. Otherwise it
        /// returns the container at that index as a TreeViewItem.
        /// </summary>
        private static TreeViewItem GetTreeViewItem(TreeView treeView, int index)
        {
            if (treeView.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                return null;
            }

            if (index == -1)
            {
                return null;
            }

            return treeView.ItemContainerGenerator.ContainerFromIndex(index) as TreeViewItem;
        }

        /// <summary>
        /// Gives the index of the item under the point, or Count to append; with 3 items, a drop
        /// below them all gives 3. Items whose containers are not generated are skipped.
        /// </summary>
        private int GetListViewInsertionIndex(ListView listView, Point insertionPoint)
        {
            for (int i = 0; i < listView.Items.Count; i++)
            {
                ListViewItem item = GetListViewItem(listView, i);

                if (item == null)
                    continue;

                Point itemLocation = item.TransformToVisual(listView).Transform(new Point());

                Rect itemBounds = VisualTreeHelper.GetDescendantBounds(item);

                itemBounds.Offset(itemLocation.X, itemLocation.Y);

                if (itemBounds.Contains(insertionPoint))
                {
                    return i;
                }
            }

            return listView.Items.Count;
        }

         /// <summary>
         /// Same bounds test as TreeViewContainsPoint, skipping items without a container. An empty
         /// list contains no point, so no drag can start from it.
         /// </summary>
         private bool ListViewContainsPoint(ListView listView, Point testPoint)
        {
            for (int i = 0; i < listView.Items.Count; i++)
            {
                ListViewItem item = GetListViewItem(listView, i);

                if (item != null)
                {
                    Point itemLocation = item.TransformToVisual(listView).Transform(new Point());

                    Rect itemBounds = VisualTreeHelper.GetDescendantBounds(item);

                    itemBounds.Offset(itemLocation.X, itemLocation.Y);

                    if (itemBounds.Contains(testPoint))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same lookup as GetTreeViewItem, for list containers.
        /// </summary>
        private static ListViewItem GetListViewItem(ListView listView, int index)
        {
            if (listView.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                return null;
            }

            if (index == -1)
            {
                return null;
            }

            return listView.ItemContainerGenerator.ContainerFromIndex(index) as ListViewItem;
        }

        /// <summary>
        /// Same removal as DeleteMenuItem_Click, run when the Delete key is released.
        /// </summary>
        private void AnimationView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                int index = this.AnimationView.SelectedIndex;

                if (index > -1)
                {
                    this.Animation.RemoveAt(index);
                    this.AnimationView.SelectedIndex = index;
                    this.GenerateAnimationFile();
                }
            }
        }
    }
}
