using System;
using System.IO;
using Microsoft.Win32;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Knows where a project's files live. The application keeps one as resource "AssetManager".
    /// Beside the project file are the Assets folder (AssetRoot: images, fonts, scripts,
    /// nine-slices and animations the user adds) and the Output folder (files made for the
    /// module). Output mirrors the module's file system: the module file "\Project\Screen\x.bmp"
    /// (GetGTTFilename) is written locally as Output\Project\Screen\x.bmp (GetOutputFilename).
    /// Asset names are relative to AssetRoot, such as "\Images\x.png" or "Images\x.png".
    /// </summary>
    public class AssetManager
    {
        const string ProjectFilter = "Project Files (*.gtt)|*.gtt|All Files (*.*)|*.*";

        /// <summary>
        /// Full path of the open project's file; set when a project is loaded or saved.
        /// </summary>
        public string ProjectFile { get; set; }

        public string AssetRoot
        {
            get { return ProjectFile == null ? null : Path.GetDirectoryName(ProjectFile) + "\\Assets"; }
        }

        string OutputRoot
        {
            get { return Path.GetDirectoryName(ProjectFile) + "\\Output"; }
        }

        /// <summary>
        /// The application's folder (which holds Widgets and Styles), without a trailing separator.
        /// </summary>
        public string GetBasePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        public string GetLocalAssetFileName(string name)
        {
            return AssetRoot + "\\" + name.TrimStart('\\');
        }

        public string GetFontAssetFilename(string name)
        {
            return GetLocalAssetFileName(name);
        }

        public Uri ProjectToGlobalURI(string name)
        {
            return new Uri(GetLocalAssetFileName(name));
        }

        /// <summary>
        /// The name of a project-wide file on the module.
        /// </summary>
        public string GetGTTFilename(GTTProject project, string name)
        {
            return "\\" + project.ProjectName + "\\" + name.TrimStart('\\');
        }

        /// <summary>
        /// The name of a file of one screen on the module.
        /// </summary>
        public string GetGTTFilename(GTTProject project, Screen screen, string name)
        {
            return GetGTTFilename(project, screen.Name + "\\" + name.TrimStart('\\'));
        }

        /// <summary>
        /// Where the project-wide module file is written locally; its folder is made if missing.
        /// </summary>
        public string GetOutputFilename(GTTProject project, string name)
        {
            string file = OutputRoot + GetGTTFilename(project, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            return file;
        }

        public string GetOutputFilename(GTTProject project, Screen screen, string name)
        {
            return GetOutputFilename(project, screen.Name + "\\" + name.TrimStart('\\'));
        }

        /// <summary>
        /// A file of one element, named "Element_name" in its screen's folder.
        /// </summary>
        public string GetOutputFilename(GTTProject project, Screen screen, GuiElement element, string name)
        {
            return GetOutputFilename(project, screen, element.ElementName + "_" + name);
        }

        /// <summary>
        /// Lets the user pick one file of the type; a file from outside the assets is copied into
        /// the type's folder. Returns its asset name, or null when cancelled.
        /// </summary>
        public string OpenFile(GTTFileType type)
        {
            OpenFileDialog ofd = new OpenFileDialog() { Filter = Filter(type), InitialDirectory = TypeFolder(type) };
            if (ofd.ShowDialog() != true)
            {
                return null;
            }
            return ToAsset(ofd.FileName, type);
        }

        /// <summary>
        /// As OpenFile for several files; an empty list when cancelled.
        /// </summary>
        public string[] OpenMultipleFiles(GTTFileType type)
        {
            OpenFileDialog ofd = new OpenFileDialog() { Filter = Filter(type), InitialDirectory = TypeFolder(type), Multiselect = true };
            if (ofd.ShowDialog() != true)
            {
                return new string[0];
            }
            return Array.ConvertAll(ofd.FileNames, f => ToAsset(f, type));
        }

        /// <summary>
        /// Asks for the name of a new file of the type, which always lands in the assets (in the
        /// type's folder when chosen elsewhere). The file is not created. Returns its asset name,
        /// or null when cancelled.
        /// </summary>
        public string SaveFile(GTTFileType type, string name)
        {
            SaveFileDialog sfd = new SaveFileDialog() { Filter = Filter(type), InitialDirectory = TypeFolder(type), FileName = name };
            if (sfd.ShowDialog() != true)
            {
                return null;
            }
            if (sfd.FileName.StartsWith(AssetRoot + "\\", StringComparison.OrdinalIgnoreCase))
            {
                return sfd.FileName.Substring(AssetRoot.Length);
            }
            return "\\" + FolderName(type) + "\\" + Path.GetFileName(sfd.FileName);
        }

        /// <summary>
        /// Copies the files the user picks into the assets' folder for the kind.
        /// </summary>
        public void ImportFile(ImportFileType type)
        {
            GTTFileType fileType = type == ImportFileType.Images ? GTTFileType.Image : type == ImportFileType.Fonts ? GTTFileType.Font : GTTFileType.Script;
            OpenMultipleFiles(fileType);
        }

        /// <summary>
        /// Lets the user pick a project file; returns its path, or null when cancelled.
        /// </summary>
        public string LoadExistingProject()
        {
            OpenFileDialog ofd = new OpenFileDialog() { Filter = ProjectFilter };
            return ofd.ShowDialog() == true ? ofd.FileName : null;
        }

        /// <summary>
        /// The asset name of a picked file. A file already under AssetRoot keeps its place;
        /// another is copied (over an older copy) into the type's folder.
        /// </summary>
        string ToAsset(string file, GTTFileType type)
        {
            if (file.StartsWith(AssetRoot + "\\", StringComparison.OrdinalIgnoreCase))
            {
                return file.Substring(AssetRoot.Length);
            }
            string name = "\\" + FolderName(type) + "\\" + Path.GetFileName(file);
            Directory.CreateDirectory(TypeFolder(type));
            File.Copy(file, GetLocalAssetFileName(name), true);
            return name;
        }

        string TypeFolder(GTTFileType type)
        {
            return AssetRoot + "\\" + FolderName(type);
        }

        static string FolderName(GTTFileType type)
        {
            switch (type)
            {
                case GTTFileType.Image:
                    return "Images";
                case GTTFileType.Font:
                    return "Fonts";
                case GTTFileType.Script:
                    return "Scripts";
                case GTTFileType.Nineslice:
                    return "NineSlices";
                default:
                    return "Animations";
            }
        }

        static string Filter(GTTFileType type)
        {
            switch (type)
            {
                case GTTFileType.Image:
                    return "Image Files|*.bmp;*.jpg;*.png;*.gif";
                case GTTFileType.Font:
                    return "Font Files|*.ttf;*.otf";
                case GTTFileType.Script:
                    return "Script Files|*.txt";
                case GTTFileType.Nineslice:
                    return "Nine-Slice File|*.nsl";
                default:
                    return "Animation File|*.ani";
            }
        }
    }
}
