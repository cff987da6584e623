using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RALVAVEL.Project.Common;
using RALVAVEL.Project.Controls;
using RenmeNo.Properties;

namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, IAppHost
    {
        /// <summary>
        /// Read by RALVAVEL.Project.Common's VUChunkEditor through reflection on Application.Current.MainWindow.
        /// </summary>
        public GTTProject Project { get; private set; }

        public MainWindow()
        {
            // The panels read these in their constructors, so they go in before InitializeComponent.
            Application.Current.Resources["DeviceManager"] = new GTTDeviceManager();
            Application.Current.Resources["AssetManager"] = new AssetManager();
            Application.Current.Resources["ThemeManager"] = new ThemeManager();
            // The elements' own styles, under every theme; the "(Project Default)" theme adds none.
            using (FileStream styles = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Styles", "Default.xaml")))
            {
                Application.Current.Resources.MergedDictionaries.Add((ResourceDictionary)System.Windows.Markup.XamlReader.Load(styles));
            }

            InitializeComponent();

            WindowState = (WindowState)Enum.Parse(typeof(WindowState), Settings.Default.LastWindowState);

            Screens.OnScreenEdit += Screens_OnScreenEdit;
            Screens.OnScreenDelete += Screens_OnScreenDelete;
            Screens.OnScreenDuplicate += Screens_OnScreenDuplicate;

            // The canvas handles only Escape itself; keys, the context menu and mouse tracking are
            // passed on by its host.
            Canvas.KeyDown += Canvas.HandleKeyDown;
            Canvas.MouseRightButtonDown += Canvas.HandleMouseRightButtonDown;
            // HandleMouseMove reads Screen.Parent, so it only runs while a screen is being edited.
            Canvas.MouseMove += (s, a) => { if (Canvas.Screen != null) Canvas.HandleMouseMove(s, a); };

            // The toolbox offers every element class of the model that nothing derives from; the
            // canvas creates the dropped type.
            Type[] types = typeof(GuiElement).Assembly.GetTypes();
            foreach (Type t in types.Where(t => t.IsSubclassOf(typeof(GuiElement)) && !t.IsAbstract && t != typeof(GuiGroup) && !types.Any(d => d.BaseType == t)))
            {
                GuiElement sample = (GuiElement)Activator.CreateInstance(t);
                Toolbox.Items.Add(new ToolBoxElement() { Description = sample.Description, IconPath = sample.IconPath, ElementType = t });
            }
        }

        private void Toolbox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && Toolbox.SelectedItem != null)
            {
                DragDrop.DoDragDrop(Toolbox, new DataObject("ToolBoxControl", Toolbox.SelectedItem), DragDropEffects.Copy);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (!File.Exists(Settings.Default.LastProject) || !LoadProject(Settings.Default.LastProject))
            {
                new HenryOpenWindow(this) { Owner = this }.ShowDialog();
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Settings.Default.LastWindowState = WindowState.ToString();
            Settings.Default.Save();
        }

        /// <summary>
        /// Loads a project file and makes it the current project. Returns false when it can't be
        /// read; the old project stays.
        /// </summary>
        public bool LoadProject(string path)
        {
            GTTProject project;
            // Elements load their images from the project's asset folder while the file is read.
            AssetManager assets = (AssetManager)Application.Current.Resources["AssetManager"];
            string oldFile = assets.ProjectFile;
            assets.ProjectFile = path;
            try
            {
                project = GTTProject.Load(path);
            }
            catch (Exception ex)
            {
                assets.ProjectFile = oldFile;
                MessageBox.Show(ex.Message, "Error loading project");
                return false;
            }
            // AssetBrowser watches the asset folder, which must exist.
            Directory.CreateDirectory(assets.AssetRoot);
            SetProject(project);
            Settings.Default.LastProject = path;
            Settings.Default.Save();
            return true;
        }

        void SetProject(GTTProject project)
        {
            Outline.Designer = null;
            Canvas.Screen = null;
            Canvas.IsEnabled = false;
            Project = project;
            Application.Current.Resources["CurrentProject"] = project;
            DataContext = project;
            Workspace.IsEnabled = true;
        }

        void Screens_OnScreenEdit(Screen screen)
        {
            ThemeManager themes = (ThemeManager)Application.Current.Resources["ThemeManager"];
            // The outline reads the canvas's screen when it is handed the canvas, and takes its
            // handlers off the old screen when it lets go of it.
            Outline.Designer = null;
            Canvas.Resources = themes.GetTheme(Project.Theme);
            Canvas.Screen = screen;
            Canvas.IsEnabled = true;
            Outline.Designer = Canvas;
        }

        void Screens_OnScreenDelete(Screen screen)
        {
            if (Canvas.Screen == screen)
            {
                Outline.Designer = null;
                Canvas.Screen = null;
                Canvas.IsEnabled = false;
            }
            Project.Screens.Remove(screen);
        }

        /// <summary>
        /// Copies the screen through XAML, written as GTTProject.Save writes it (PreSave hooks, theme
        /// dictionaries off) and set up as GTTProject.Load does; the copied elements get new object
        /// IDs, as pasted ones do.
        /// </summary>
        void Screens_OnScreenDuplicate(Screen screen)
        {
            ThemeManager themes = (ThemeManager)Application.Current.Resources["ThemeManager"];
            foreach (GuiElement element in screen.Children)
            {
                element.PreSave();
                element.Resources = new ResourceDictionary();
            }
            string xaml = System.Windows.Markup.XamlWriter.Save(screen);
            foreach (GuiElement element in screen.Children)
            {
                element.Resources = themes.GetTheme(element.Theme) ?? new ResourceDictionary();
            }
            Screen copy = (Screen)System.Windows.Markup.XamlReader.Parse(xaml);
            copy.Name = Project.GetUniqueScreenName(screen.Name);
            copy.Parent = Project;
            copy.Keys.Parent = copy;
            copy.OnPreLoadAction.Parent = copy;
            copy.OnPostLoadAction.Parent = copy;
            foreach (GuiElement element in copy.Children)
            {
                copy.BindToGuiElement(element);
                IGTT25CompositeObjectProvider ogp = element.GetGtt25ObjectProvider();
                if (ogp != null)
                {
                    for (int i = 0; i < ogp.ObjectCount(); i++)
                    {
                        ogp.SetGTT25ObjectID(i, (ushort)Project.GetNew25ID());
                    }
                }
            }
            foreach (GuiElement element in copy.Children.ToList())
            {
                element.PostLoad();
            }
            Project.Screens.Add(copy);
        }

        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Canvas.CopyElement(Canvas.SelectedElement as GuiElement);
        }

        private void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The pasted element goes onto the open screen.
            if (Canvas.Screen != null)
                Canvas.DoPaste();
        }

        /// <summary>
        /// Picks a template and a place for the project file; the new project is written there and
        /// loaded, so its assets have a folder.
        /// </summary>
        private void NewProject_Click(object sender, RoutedEventArgs e)
        {
            TemplateSelectControl templates = new TemplateSelectControl();
            Button ok = new Button() { Content = "OK", IsDefault = true, Width = 75, Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Right };
            DockPanel panel = new DockPanel();
            DockPanel.SetDock(ok, Dock.Bottom);
            panel.Children.Add(ok);
            panel.Children.Add(templates);
            Window dialog = new Window() { Title = "New Project", Owner = this, Width = 400, Height = 300, Content = panel };
            ok.Click += (s, a) => dialog.DialogResult = true;
            if (dialog.ShowDialog() != true || templates.SelectedTemplate == null)
                return;

            Microsoft.Win32.SaveFileDialog save = new Microsoft.Win32.SaveFileDialog() { Filter = "Project Files (*.gtt)|*.gtt", InitialDirectory = Settings.Default.LastSavePath };
            if (save.ShowDialog(this) != true)
                return;
            GTTProject project = templates.SelectedTemplate.FileName == null ? new GTTProject() : GTTProject.Load(templates.SelectedTemplate.FileName);
            project.ProjectName = Path.GetFileNameWithoutExtension(save.FileName);
            project.Save(save.FileName);
            Settings.Default.LastSavePath = Path.GetDirectoryName(save.FileName);
            LoadProject(save.FileName);
        }

        private void OpenProject_Click(object sender, RoutedEventArgs e)
        {
            new HenryOpenWindow(this) { Owner = this }.ShowDialog();
        }

        private void SaveProject_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assets = (AssetManager)Application.Current.Resources["AssetManager"];
            Project.Save(assets.ProjectFile);
        }

        /// <summary>
        /// Writes each screen's start-up script (GTTProject.Generate). The generation steps run
        /// queued on the dispatcher, so the progress window closes in a step after the last one.
        /// </summary>
        private void Generate_Click(object sender, RoutedEventArgs e)
        {
            GenerationProgressDialog progress = new GenerationProgressDialog() { Owner = this };
            progress.Show();
            Project.Generate();
            TimedRenderer.Enqeue(() => progress.Close());
        }

        private void Report_Click(object sender, RoutedEventArgs e)
        {
            Report.ReportType type = (Report.ReportType)Enum.Parse(typeof(Report.ReportType), (string)((MenuItem)sender).Tag);
            TextBox text = new TextBox() { Text = Report.GenerateReport(Project, type), IsReadOnly = true, FontFamily = new System.Windows.Media.FontFamily("Consolas"),
                HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            new Window() { Title = ((MenuItem)sender).Header.ToString().Replace("_", ""), Owner = this, Width = 700, Height = 600, Content = text }.Show();
        }

        private void DisplayInfo_Click(object sender, RoutedEventArgs e)
        {
            GTTDeviceManager manager = (GTTDeviceManager)Application.Current.Resources["DeviceManager"];
            if (manager.Device == null)
            {
                MessageBox.Show("No module connected.", "Display Info");
                return;
            }
            new DisplayInfo(manager.ModuleName, manager.FirmwareVersion, manager.DisplayMetrics) { Owner = this }.ShowDialog();
        }

        private void LiveView_Click(object sender, RoutedEventArgs e)
        {
            GTTDeviceManager manager = (GTTDeviceManager)Application.Current.Resources["DeviceManager"];
            if (manager.Device == null)
            {
                MessageBox.Show("No module connected.", "Live View");
                return;
            }
            LiveViewControl view = new LiveViewControl() { Owner = this, GTT = manager.Device, ScreenWidth = manager.DisplayMetrics.Width, ScreenHeight = manager.DisplayMetrics.Height };
            view.UpdateLiveView();
            view.ReadScreen(manager.Device);
            view.Show();
        }

        private void About_Click(object sender, RoutedEventArgs e)
        {
            new AboutBox() { Owner = this }.ShowDialog();
        }

        public void AddScript(string Filename)
        {
            AssetManager assets = (AssetManager)Application.Current.Resources["AssetManager"];
            ScriptWindow window = new ScriptWindow() { Owner = this };
            window.ScriptHost.Text = File.ReadAllText(assets.GetLocalAssetFileName(Filename));
            window.Show();
        }

        public void AddAnimation(string Filename)
        {
            new AnimationWindow(Filename) { Owner = this, ParentProject = Project, ParentScreen = Canvas.Screen }.Show();
        }

        public void AddNineSlice(string Filename)
        {
            new NineSliceWindow(Filename) { Owner = this }.Show();
        }
    }
}
