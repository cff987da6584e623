/*
 * Shows the project's asset folder as a tree and opens or imports assets from it. When the
 * DataContext becomes a GTTProject, the tree is rebuilt from the AssetRoot of the "AssetManager"
 * application resource, and a FileSystemWatcher on that folder rebuilds it again after every
 * change. Double-clicking a script, animation or nine-slice entry passes its Tag to the hosting
 * window if that window implements IAppHost. A right-click records a target folder that the
 * multi-file import copies into, while the Add menu handlers hand imports to
 * AssetManager.ImportFile.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
  /// <summary>
  /// Interaction logic for AssetBrowser.xaml
  /// </summary>
  public partial class AssetBrowser : UserControl
  {
    private Common.GTTProject _Project;

    public AssetBrowser()
    {
     
      InitializeComponent();
      // _Project is still null here, so this call leaves the tree empty until DataContextChanged
      // supplies a project.
      RefreshTree();
      DataContextChanged += AssetBrowser_DataContextChanged;
      this.tv.MouseDoubleClick += tv_MouseDoubleClick;
    }

    void tv_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      TreeViewItem selected = this.tv.SelectedItem as TreeViewItem;
      if (selected != null)
      {
        // The three checks use Contains on the whole Tag rather than the extension, and they run
        // independently, so a Tag holding several of these substrings triggers each matching host
        // call.
        if (selected.Tag.ToString().Contains(".txt"))
        { 
          // The host is the enclosing Window; if it does not implement IAppHost, the double-click
          // only writes the Tag to the console.
          Window win = Common.Helpers.FindAnchestor<Window>(this);
          IAppHost host = win as IAppHost;
          if (host != null)
          {
            host.AddScript(selected.Tag as string);
          }
        }
        if (selected.Tag.ToString().Contains(".ani"))
        {
        Window win = Common.Helpers.FindAnchestor<Window>(this);
        IAppHost host = win as IAppHost;
        if (host != null)
        {
          host.AddAnimation(selected.Tag as string);
        }
        }
        if (selected.Tag.ToString().Contains(".nsl"))
        {
        Window win = Common.Helpers.FindAnchestor<Window>(this);
        IAppHost host = win as IAppHost;
        if (host != null)
        {
        
          host.AddNineSlice(selected.Tag as string);
        }
        }
        Console.WriteLine(selected.Tag);
      }
    }


    void AssetBrowser_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      _Project = this.DataContext as Common.GTTProject;
      RefreshTree();
      if (_Project != null)
      {
        Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
        if(asset != null)
        {
           // The previous watcher is disposed first so that one project change leaves only one
           // watcher triggering refreshes.
           if (_watcher != null)
           {
             _watcher.Dispose();
           }

           _watcher = new FileSystemWatcher(asset.AssetRoot);
           _watcher.IncludeSubdirectories = true;
           _watcher.Changed += _watcher_Changed;
           _watcher.Created += _watcher_Changed;
           _watcher.Deleted += _watcher_Changed;
           _watcher.Renamed += _watcher_Changed;
           _watcher.EnableRaisingEvents = true;
         
        }
      }
    }

    /// <summary>
    /// FileSystemWatcher raises its events off the UI thread, so the rebuild is marshalled through
    /// the Dispatcher because tree items may only be touched on the UI thread; every event rebuilds
    /// the whole tree.
    /// </summary>
    void _watcher_Changed(object sender, FileSystemEventArgs e)
    {
      
      this.Dispatcher.Invoke(new Action(() => {
        RefreshTree();
      }));
   }

    /// <summary>
    /// Recurses depth-first, adding subfolders before files, and a null Parent places items at the
    /// tree root. Folder Tags keep the full path, while file Tags drop RootDir: with root C:\A,
    /// file C:\A\Scripts\x.txt gets Tag \Scripts\x.txt and Header x.txt.
    /// </summary>
    private void AddFolder(TreeViewItem Parent, string Dir)
    {
      foreach (string dir in Directory.GetDirectories(Dir))
      {
         
        TreeViewItem TVI = new TreeViewItem()
        {
          Header = dir.Substring(dir.LastIndexOf(@"\") + 1),
          Tag = dir
        };

        if (Parent != null)
        {
          Parent.Items.Add(TVI);
        }
        else
        {
          tv.Items.Add(TVI);
        }

        AddFolder(TVI, dir);
        TVI.ExpandSubtree();    
      }

      foreach (string file in Directory.GetFiles(Dir))
      {

        TreeViewItem TVI = new TreeViewItem()
        {
          Header = file.Substring(file.LastIndexOf(@"\") + 1),
          Tag = file.Replace(RootDir,""),
        };

        if (Parent != null)
        {
          // Below the root, a file whose full path contains "Fonts" is listed only if it is .otf
          // or .ttf. Root-level files are added unfiltered.
          if (file.Contains("Fonts"))
          {
            if (file.Contains(".otf") | file.Contains(".ttf"))
            {
              Parent.Items.Add(TVI);
            }
          }
          else
          {
            Parent.Items.Add(TVI);
          }
        }
        else
        {
          tv.Items.Add(TVI);
        }
      }
    }

    /// <summary>
    /// Returns null when the AssetManager resource is absent.
    /// </summary>
    private string RootDir
    {
      get
      {
        Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
        if (asset != null)
        {
          return asset.AssetRoot;
        }
        return null;
      }
    }

    /// <summary>
    /// Clears and rebuilds only when both a project and the AssetManager exist; otherwise the
    /// current items stay.
    /// </summary>
    private void RefreshTree()
    {
      if (_Project != null)
      {
        Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
        if (asset != null)
        {
          tv.Items.Clear();
          AddFolder(null, asset.AssetRoot);
        }
      }
    }

    FileSystemWatcher _watcher;
    TreeViewItem _LastRightClick;
    /// <summary>
    /// Set by a right-click on a tree item; until then it is null and the import menu copies
    /// nothing.
    /// </summary>
    string  ImportFolder;


   /// <summary>
   /// Copies every chosen file into ImportFolder under its own name, overwriting any existing file
   /// with that name.
   /// </summary>
   private void MenuItem_Click(object sender, RoutedEventArgs e)
    {

      OpenFileDialog ofd = new OpenFileDialog();
      ofd.Multiselect = true;
      if (ofd.ShowDialog() == true)
      {
        Console.WriteLine((from r in ofd.FileNames select r).Count());
        
        foreach (string fn in ofd.FileNames)
        {
          FileInfo fi = new FileInfo(fn);

          if (ImportFolder != null)
          {
            string FinalName =  ImportFolder + @"\" +fi.Name;
            File.Copy(fn, FinalName, true);    
          }     
        }
      }
    }

    private void tv_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      _LastRightClick = e.Source as TreeViewItem;
      if (_LastRightClick != null)
      {
        string file = _LastRightClick.Tag as string;
        Common.AssetManager asset = (Common.AssetManager)Application.Current.Resources["AssetManager"];
        Console.WriteLine(file);

        // A file item resolves to an existing local file, so imports go to that file's directory.
        // Otherwise the Tag is used directly, which for folder items is already the full directory
        // path.
        if (File.Exists(asset.GetLocalAssetFileName(file)))
        {
          FileInfo fi = new FileInfo(asset.GetLocalAssetFileName(file));
          ImportFolder = fi.Directory.FullName;
        }
        else
        {
          ImportFolder = file;
        }
               
      }
    }

    private void AddImage_Click(object sender, RoutedEventArgs e)
    {
         // FindResource throws if the key is missing, unlike the indexer used elsewhere, which
         // yields null.
         Common.AssetManager asset = (Common.AssetManager)Application.Current.FindResource("AssetManager");
      asset.ImportFile( RALVAVEL.Project.Common.ImportFileType.Images);
    }

    private void AddFont_Click(object sender, RoutedEventArgs e)
    {
        Common.AssetManager asset = (Common.AssetManager)Application.Current.FindResource("AssetManager");
        asset.ImportFile(RALVAVEL.Project.Common.ImportFileType.Fonts);
    }

    private void AddScript_Click(object sender, RoutedEventArgs e)
    {
        Common.AssetManager asset = (Common.AssetManager)Application.Current.FindResource("AssetManager");
        asset.ImportFile(RALVAVEL.Project.Common.ImportFileType.Scripts);
    }
  }
}
