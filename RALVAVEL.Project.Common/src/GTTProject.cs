using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using RALVAVEL.Script;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// A designer project: its screens, display size, theme and build settings. It is saved as
    /// XAML; the ID, region and bitmap rules of a build are in its ResourceAllocator.
    /// </summary>
    public class GTTProject
    {
        /// <summary>
        /// Revision written by this version. Files below 102/103 get their button links moved to
        /// action lists when loaded.
        /// </summary>
        public const int CurrentFileFormatRevision = 103;

        public class IDRecord
        {
            public int ID { get; set; }
        }

        private class HistoryRecord
        {
            public GuiElement Element;
            public DependencyProperty Property;
            public object OldValue;
            public object NewValue;
        }

        private List<HistoryRecord> _History = new List<HistoryRecord>();
        private int _HistoryIndex = 0;
        private bool _DoPreviews;

        public ScreenCollection Screens { get; set; }
        public string ProjectName { get; set; }
        public string GTTProduct { get; set; }
        public string Theme { get; set; }
        public int FileFormatRevision { get; set; }
        public bool UseGlobalBitmaps { get; set; }
        public int ScreenWidth { get; set; }
        public int ScreenHeight { get; set; }
        public int LoaderScreenIndex { get; set; }
        public string ProjectStartScript { get; set; }
        public bool ShowCCode { get; set; }

        /// <summary>
        /// Delay in ms between a state change and the snapshot taken of it during a build.
        /// </summary>
        public int GenerateLongDelay { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> ScreenList
        {
            get { return Screens.Select(x => x.Name).ToList(); }
        }

        /// <summary>
        /// Files written by the last build.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> Artifacts { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IDRecord> IDList { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GTTResourceAllocator ResourceAllocator { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ObservableCollection<ColorItem> ProjectColours { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AssetManager AssetManager
        {
            get { return (AssetManager)Application.Current.FindResource("AssetManager"); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SupressHistory { get; set; }

        /// <summary>
        /// Turning it on draws a thumbnail (Screen.Preview) of every screen.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DoPreviews
        {
            get { return _DoPreviews; }
            set
            {
                _DoPreviews = value;
                Screens.CollectionChanged -= Screens_CollectionChanged;
                if (value)
                {
                    // A screen added later (new, duplicated) gets its thumbnail too.
                    Screens.CollectionChanged += Screens_CollectionChanged;
                    foreach (Screen screen in Screens)
                    {
                        MakePreview(screen);
                    }
                }
            }
        }

        private void Screens_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                foreach (Screen screen in e.NewItems)
                {
                    MakePreview(screen);
                }
            }
        }

        private void MakePreview(Screen s)
        {
            TimedRenderer.Enqeue(() =>
            {
                Canvas canvas = MakeCanvas();
                s.ToCanvas(canvas, this);
                s.Preview = RasterTools.TakeSnapShot(canvas, false);
                s.EmptyCanvas(canvas);
            }, 0);
        }

        public GTTProject()
        {
            Screens = new ScreenCollection();
            Artifacts = new List<string>();
            IDList = new List<IDRecord>();
            ProjectColours = new ObservableCollection<ColorItem>();
            ResourceAllocator = new GTTResourceAllocator(this);
            FileFormatRevision = CurrentFileFormatRevision;
            Theme = "(Project Default)";
            ScreenWidth = 480;
            ScreenHeight = 272;
            LoaderScreenIndex = -1;
            GenerateLongDelay = 250;
        }

        #region load/save
        /// <summary>
        /// Reads a project file, hands every screen and element its parent and runs the elements'
        /// PostLoad hooks.
        /// </summary>
        public static GTTProject Load(string fileName)
        {
            GTTProject project;
            using (FileStream stream = File.OpenRead(fileName))
            {
                project = (GTTProject)XamlReader.Load(stream);
            }
            foreach (Screen screen in project.Screens)
            {
                screen.Parent = project;
                screen.Keys.Parent = screen;
                screen.OnPreLoadAction.Parent = screen;
                screen.OnPostLoadAction.Parent = screen;
                foreach (GuiElement element in screen.Children)
                {
                    screen.BindToGuiElement(element);
                }
                foreach (GuiElement element in screen.Children.ToList())
                {
                    element.PostLoad();
                }
            }
            project.FileFormatRevision = CurrentFileFormatRevision;
            return project;
        }

        /// <summary>
        /// Runs the elements' PreSave hooks and writes the project file. The elements' theme
        /// dictionaries are taken off while writing (as when copying an element) and put back.
        /// </summary>
        public void Save(string fileName)
        {
            Dictionary<GuiElement, ResourceDictionary> themes = new Dictionary<GuiElement, ResourceDictionary>();
            foreach (Screen screen in Screens)
            {
                foreach (GuiElement element in screen.Children)
                {
                    element.PreSave();
                    themes[element] = element.Resources;
                    element.Resources = new ResourceDictionary();
                }
            }
            try
            {
                // Written in full before the file is opened, so a failure leaves the old file.
                string xaml = XamlWriter.Save(this);
                File.WriteAllText(fileName, xaml);
            }
            finally
            {
                foreach (var theme in themes)
                {
                    theme.Key.Resources = theme.Value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds every screen: the elements draw their bitmaps (queued on the TimedRenderer), then
        /// take their object IDs, and "Screen.txt" is written with the screen's objects and the
        /// elements' init code. Artifacts lists the files written.
        /// </summary>
        public void Generate()
        {
            Artifacts.Clear();
            ResourceAllocator = new GTTResourceAllocator(this);
            foreach (Screen screen in Screens)
            {
                Screen s = screen;
                foreach (GuiElement element in s.Children)
                {
                    element.GenerateResources(this, s);
                }
                TimedRenderer.Enqeue(() =>
                {
                    foreach (GuiElement element in s.Children)
                    {
                        element.AllocateResources(this, s);
                    }
                    string file = AssetManager.GetOutputFilename(this, s, s.Name + ".txt");
                    using (StreamWriter writer = new StreamWriter(file))
                    {
                        ScriptWriter script = new ScriptWriter(writer);
                        ResourceAllocator.WriteObjects(s, script);
                        foreach (GuiElement element in s.Children)
                        {
                            element.GenerateInitCode(this, s, script);
                        }
                    }
                    Artifacts.Add(file);
                }, 0);
            }
        }

        public string GetUniqueScreenName(string baseName)
        {
            int i = 1;
            while (ScreenList.Contains(baseName + i))
            {
                i++;
            }
            return baseName + i;
        }

        /// <summary>
        /// A colour already in the palette is not added twice.
        /// </summary>
        public void AddProjectColour(ColorItem colour)
        {
            if (!ProjectColours.Any(x => x.Color == colour.Color))
            {
                ProjectColours.Add(colour);
            }
        }

        /// <summary>
        /// A canvas of the display's size with the project theme, to draw a screen on.
        /// </summary>
        public Canvas MakeCanvas()
        {
            Canvas canvas = new Canvas();
            canvas.Width = ScreenWidth;
            canvas.Height = ScreenHeight;
            ThemeManager tm = Application.Current.TryFindResource("ThemeManager") as ThemeManager;
            ResourceDictionary theme = tm == null ? null : tm.GetTheme(Theme);
            if (theme != null)
            {
                canvas.Resources = theme;
            }
            return canvas;
        }

        public void Report(Report.ReportType type, TextWriter writer)
        {
            writer.WriteLine("\tDisplay: {0} x {1}", ScreenWidth, ScreenHeight);
            writer.WriteLine("\tTheme: {0}", Theme);
            writer.WriteLine("\tScreens: {0}", Screens.Count);
        }

        #region legacy regions and bitmaps
        /// <summary>
        /// Bitmap ID for a file of the screen; -1 asks for any.
        /// </summary>
        public int AllocateBitmap(Screen screen, string fileName, int preferredID)
        {
            return ResourceAllocator.AllocateBitmap(screen, fileName, preferredID < 0 ? 0 : preferredID).ID;
        }

        public RegionSlot AllocateLocalRegion(Screen screen, int preferredID)
        {
            return ResourceAllocator.AllocateRegion(screen, preferredID);
        }

        /// <summary>
        /// The touch regions 0 to 255 that no other button of the screen prefers, plus the
        /// element's own choice; with addAuto an "Auto" (-1) entry comes first.
        /// </summary>
        public List<IDItem> GetAvailableLocalRegions(Screen screen, int preferredID, bool addAuto)
        {
            List<int> taken = screen.Children.OfType<GuiBasicButton>().Select(x => x.PreferedRegionID).ToList();
            taken.Remove(preferredID);
            List<IDItem> list = new List<IDItem>();
            if (addAuto)
            {
                list.Add(new IDItem() { ID = -1, Description = "Auto", Available = true });
            }
            for (int i = 0; i < 256; i++)
            {
                if (!taken.Contains(i))
                {
                    list.Add(new IDItem() { ID = i, Description = i.ToString(), Available = true });
                }
            }
            return list;
        }
        #endregion

        #region GTT2.5 object IDs
        /// <summary>
        /// The object IDs the elements of the project use, leaving out the element given and "Auto".
        /// </summary>
        public List<ushort> GetInUseGTT25IDs(GuiElement exclude)
        {
            List<ushort> ids = new List<ushort>();
            foreach (Screen screen in Screens)
            {
                foreach (GuiElement element in screen.Children)
                {
                    IGTT25CompositeObjectProvider provider = element.GetGtt25ObjectProvider();
                    if (element == exclude || provider == null)
                        continue;
                    for (int i = 0; i < provider.ObjectCount(); i++)
                    {
                        if (provider.GetGTT25ObjectID(i) != ushort.MaxValue)
                            ids.Add(provider.GetGTT25ObjectID(i));
                    }
                }
            }
            return ids;
        }

        public List<GuiElement> GetInUseGTT25Elements(ushort id)
        {
            List<GuiElement> elements = new List<GuiElement>();
            foreach (Screen screen in Screens)
            {
                foreach (GuiElement element in screen.Children)
                {
                    IGTT25CompositeObjectProvider provider = element.GetGtt25ObjectProvider();
                    if (provider == null)
                        continue;
                    for (int i = 0; i < provider.ObjectCount(); i++)
                    {
                        if (provider.GetGTT25ObjectID(i) == id)
                            elements.Add(element);
                    }
                }
            }
            return elements;
        }

        /// <summary>
        /// The lowest object ID from 1 that no element uses.
        /// </summary>
        public int GetNew25ID()
        {
            int id;
            GetNew25ID_Above(0, out id);
            return id;
        }

        public bool GetNew25ID_Above(int current, out int id)
        {
            List<ushort> used = GetInUseGTT25IDs(null);
            for (id = current + 1; id < ushort.MaxValue; id++)
            {
                if (!used.Contains((ushort)id))
                    return true;
            }
            id = current;
            return false;
        }

        public bool GetNew25ID_Below(int current, out int id)
        {
            List<ushort> used = GetInUseGTT25IDs(null);
            for (id = Math.Min(current, ushort.MaxValue) - 1; id > 0; id--)
            {
                if (!used.Contains((ushort)id))
                    return true;
            }
            id = current;
            return false;
        }
        #endregion

        #region history
        /// <summary>
        /// Records a change already made (e.g. a drag on the canvas) so Undo can take it back.
        /// Nothing is recorded while SupressHistory is on; a new record drops the undone ones.
        /// </summary>
        public void FakeHistory(GuiElement element, DependencyProperty property, object oldValue, object newValue)
        {
            if (SupressHistory)
                return;
            _History.RemoveRange(_HistoryIndex, _History.Count - _HistoryIndex);
            _History.Add(new HistoryRecord() { Element = element, Property = property, OldValue = oldValue, NewValue = newValue });
            _HistoryIndex = _History.Count;
        }

        public void Undo()
        {
            if (_HistoryIndex > 0)
            {
                _HistoryIndex--;
                Apply(_History[_HistoryIndex], _History[_HistoryIndex].OldValue);
            }
        }

        public void Redo()
        {
            if (_HistoryIndex < _History.Count)
            {
                Apply(_History[_HistoryIndex], _History[_HistoryIndex].NewValue);
                _HistoryIndex++;
            }
        }

        private void Apply(HistoryRecord record, object value)
        {
            record.Element.SetValue(record.Property, Convert.ChangeType(value, record.Property.PropertyType));
        }
        #endregion
    }
}
