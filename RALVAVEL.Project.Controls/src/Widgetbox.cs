/*
 * Shows the widget files from the asset manager's "Widgets" folder as a list, loading each .xml
 * file as XAML, and lets the user drag an entry out as a data object named "WidgetControl". The
 * list is rebuilt when the Designer property changes, when the DataContext becomes a project, and
 * when a file system watcher on the folder reports a change. Rebuilding does nothing until a
 * project has been taken from the DataContext. Two static methods load a widget file and save a
 * group as a new widget file, refusing names that already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Markup;
using System.Xml;
using System.Windows.Input;

namespace RALVAVEL.Project.Controls
{
  public class Widgetbox : ListView
  {
    /// <summary>
    /// Set once a drag starts so that moving the mouse with the button still held does not start
    /// another drag; it is cleared by any mouse move with the left button released.
    /// </summary>
    private bool _Dragging = false;
    private FileSystemWatcher _Watcher;

    public static readonly DependencyProperty DesignerProperty =
    DependencyProperty.Register("Designer", typeof(DesignCanvas), typeof(Widgetbox), new PropertyMetadata(null, DesignerChanged));

    public DesignCanvas Designer
    {
      get { return (DesignCanvas)GetValue(DesignerProperty); }
      set { SetValue(DesignerProperty, value); }
    }

    static void DesignerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {

      Widgetbox WB = d as Widgetbox;
      WB.HandleDesignerChange(d, e);
    }

    void HandleDesignerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      Widgetbox Wb = d as Widgetbox;
      if (Wb  != null)
      { 
          Wb.RefreshTree();
      }
     }

    /// <summary>
    /// Backing list for the items; ItemsSource gets a copy made by ToList, so the control receives
    /// a new collection on each rebuild.
    /// </summary>
    private List<WidgetboxElement> Source = new List<WidgetboxElement>();

    public Widgetbox()
    {
      // _Project is still null here, so this call leaves the list empty until the DataContext
      // supplies a project.
      RefreshTree();
      DataContextChanged += Widgetbox_DataContextChanged;
      MouseMove += Widgetbox_MouseMove;
    }
    private Common.GTTProject _Project;

    /// <summary>
    /// Clears the list and rereads it from the "Widgets" folder under the asset base path, but only
    /// once a project is set.
    /// </summary>
    private void RefreshTree()
    {
      if (_Project != null)
      {

        // The cast of a missing resource gives null, which the next line checks.
        Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
        if (asset != null)
        {
          string p = asset.GetBasePath() + System.IO.Path.DirectorySeparatorChar + "Widgets";

          Source.Clear();
          AddWidgets(p);
        }
      }
    }

    /// <summary>
    /// Returns null after showing the error if opening or parsing fails, and also returns null when
    /// the loaded root is not a GuiElementCollection.
    /// </summary>
    public static Common.GuiElementCollection LoadWidget(String filename)
    {
      FileStream stream = null;

      object Loaded_Widget = null;

      try
      { 
        // Read-only, and inside the try, so a read-only file loads and a locked one is reported.
        stream = System.IO.File.Open(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        Loaded_Widget = XamlReader.Load(stream);
      }
      catch (Exception ex)
      {

        System.Windows.MessageBox.Show(ex.ToString(), "Error Loading Widget");
      }
      finally
      {
          if (stream != null)
              stream.Close() ;
      }

      return Loaded_Widget as Common.GuiElementCollection;
    }

    /// <summary>
    /// Copies the group's children into a new group, adds them and then that group to a screen, and
    /// saves the screen's children as indented XAML.
    /// </summary>
    public static void SaveWidget(Common.GuiGroup group, string filename)
    {
        if (File.Exists(filename) == false)
        {
            var widgetstream = File.Create(filename);
            XmlWriterSettings w_settings = new XmlWriterSettings();
            w_settings.Indent = true;
            w_settings.CloseOutput = true;
            System.Xml.XmlWriter xml_writer = XmlWriter.Create(widgetstream, w_settings);

            Common.GTTProject group_project = new Common.GTTProject();
            Common.Screen group_screen = new Common.Screen();

            var newGroup = new Common.GuiGroup();
            newGroup.ElementName = group.ElementName;
            newGroup.Elements =  new List<Common.GuiElement>();
            foreach (Common.GuiElement group_item in group.GetChildren())
            {
                newGroup.AddElement(group_item);
            }

            foreach (Common.GuiElement group_child in newGroup.GetChildren())
            {
                group_screen.Children.Add(group_child);
            } 
            newGroup.PreSave();
            
            group_screen.Children.Add(newGroup);
            group_project.Screens.Add(group_screen);

            try {
               XamlWriter.Save(group_screen.Children, xml_writer);
                        }
            catch (Exception ex)
            {

                System.Windows.MessageBox.Show(ex.ToString(), "Error saving!");
            }
            finally
            {
                // CloseOutput is true, so closing the writer also closes widgetstream.
                xml_writer.Close();
            }

           
            widgetstream.Close();
        }
        else
        {
            System.Windows.MessageBox.Show("A Widget of that name already exsists.  Please choose a new name.", "Error saving!");

        }
    }

    void Widgetbox_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
      // When the Widgets folder is missing, the project field, the list and any existing watcher
      // stay as they were.
      if (Directory.Exists(asset.GetBasePath() + System.IO.Path.DirectorySeparatorChar + "Widgets"))
      {
         _Project = this.DataContext as Common.GTTProject;

        RefreshTree();
        if (_Project != null && asset != null)
        {
          // The old watcher is disposed before being replaced, so at most one watcher raises
          // refresh events.
          if (_Watcher != null)
          {
            _Watcher.Dispose(); 
          }
          _Watcher = new System.IO.FileSystemWatcher(asset.GetBasePath() + System.IO.Path.DirectorySeparatorChar + "Widgets");
          // Changes in subfolders also trigger a rebuild, although AddWidgets lists only the
          // top-level files.
          _Watcher.IncludeSubdirectories = true;
          _Watcher.Changed += _Watcher_Changed;
          _Watcher.Created += _Watcher_Changed;
          _Watcher.Deleted += _Watcher_Changed;
          _Watcher.Renamed += _Watcher_Changed;
          _Watcher.EnableRaisingEvents = true;
        }
      }
    }

    void _Watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
    {
      // Watcher events arrive on a worker thread; Invoke runs the rebuild on the control's UI
      // thread, which owns ItemsSource.
      this.Dispatcher.Invoke(new Action(() => {
        RefreshTree();
      }));
    }

    private void AddWidgets(string Dir)
    {
      if (Directory.Exists(Dir) == true)
      {

        
        foreach (string fn in Directory.GetFiles(Dir))
        {
          WidgetboxElement wbe = new WidgetboxElement();
          // For base\Widgets\Button.xml, tempName is Button.xml and the description becomes
          // Button.
          string tempName = fn.Remove( 0, fn.LastIndexOf(System.IO.Path.DirectorySeparatorChar)+1);       
          string filename = System.IO.Path.GetFileNameWithoutExtension(tempName);
          wbe.Description = filename;
          
          // Both checks are case-sensitive substring tests on the whole path, so x.xml.bak matches
          // while x.XML does not.
          if (fn.Contains("Widgets") == true && fn.Contains(".xml") == true)
          {
              // Children is null when loading fails, and the entry is still added.
              wbe.Children = LoadWidget(fn);
              Source.Add(wbe);
          }
        }
      }
      // Runs even when the folder is missing, which leaves the list empty after RefreshTree
      // cleared it.
      ItemsSource = Source.ToList();
    }

    private void Widgetbox_MouseMove(object sender, MouseEventArgs e)
    {
        
        //Handle start of drag
        if (e.LeftButton == MouseButtonState.Pressed && !_Dragging)
        {
            // Walks up from the element under the mouse to its containing item, so a drag can
            // start from any part of an item's template.
            var element = Common.Helpers.FindAnchestor<ListViewItem>(e.OriginalSource as DependencyObject);
           
            if (element != null)
            {
                WidgetboxElement wIt = (WidgetboxElement)ItemContainerGenerator.ItemFromContainer(element);
                if (wIt != null)
                {
          

                    var data = new DataObject("WidgetControl", wIt);
                    // DoDragDrop blocks until the drop completes or is cancelled, so the lines
                    // after it run once the drag is over.
                    DragDrop.DoDragDrop(this, data, DragDropEffects.Move);
                    // A drop puts these very elements on the screen, so the widgets are read again
                    // for the next drop.
                    RefreshTree();
                    // Set after the drag returns, which keeps the still-pressed button from
                    // starting a second drag.
                    _Dragging = true;
               }
            }
        }

        if(e.LeftButton == MouseButtonState.Released)
        {
            _Dragging = false;
        }

    }
  }

  

}
