/*
 * Building an instance scans the Styles folder beside the running executable and parses each file
 * except Default.xaml as a XAML resource dictionary. Each dictionary that has a ThemeName entry is
 * registered under that name, and GetTheme looks dictionaries up by it. Both name lists are
 * static, so a new instance replaces them for all callers, while the name-to-dictionary map
 * belongs to the instance. ThemeNames begins with "(Project Default)", which has no dictionary, so
 * GetTheme returns null for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Windows;
using System.Windows.Markup;

namespace RALVAVEL.Project.Common
{
    public class ThemeManager
    {
        /// <summary>
        /// List of Theme Names
        /// </summary>
        public static List<string> ThemeNames { get; set; }

        /// <summary>
        /// List of project-capable Theme Names
        /// </summary>
        public static List<string> ProjectThemeNames { get; set; }

        /// <summary>
        /// Keyed by each dictionary's ThemeName value. A later file with the same ThemeName
        /// overwrites the earlier dictionary here, though the name then appears twice in the lists.
        /// </summary>
        Dictionary<string, ResourceDictionary> _Themes = new Dictionary<string, ResourceDictionary>();

        public ResourceDictionary GetTheme(string themeName)
        {
            // A null name, or any name not registered, gives null instead of throwing.
            if (themeName != null && _Themes.Keys.Contains(themeName))
                return _Themes[themeName];
            else
                return null;
        }

        /// <summary>
        /// Joins the executable's folder, the Styles subfolder and the bare file name, then parses
        /// that file as XAML. Gives null when no such file exists.
        /// </summary>
        ResourceDictionary LoadTheme(string themeName)
        {
            string BaseDir = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            string ThemePath = BaseDir + "\\Styles\\" + themeName;
            if (File.Exists(ThemePath))
            {
                using (FileStream F = new FileStream(ThemePath, FileMode.Open, FileAccess.Read))
                {
                    return (ResourceDictionary)XamlReader.Load(F);
                }
            }
            else
            {
                return null;
            }
        }

        public ThemeManager()
        {
            try
            {
                string BaseDir = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                string StylesPath = BaseDir + "\\Styles\\";
                List<string> ThemeNamesTemp = new List<string>();
                ProjectThemeNames = new List<string>();
                ThemeNamesTemp.Add("(Project Default)");
                foreach (string F in Directory.GetFiles(StylesPath))
                {
                    // An error from one file is shown in a message box, and the scan moves on to
                    // the next file.
                    try
                    {
                        FileInfo Info = new FileInfo(F);
                        if (Info.Name != "Default.xaml")
                        {
                            ResourceDictionary Theme = LoadTheme(Info.Name);
                            var ThemeName = Theme["ThemeName"];
                            
                            if (ThemeName != null)
                            {
                                ThemeNamesTemp.Add((string)ThemeName);
                                ProjectThemeNames.Add((string)ThemeName);
                                _Themes[(string)ThemeName] = Theme;
                            }
                        }
                    }
                    catch (Exception E)
                    {
                        MessageBox.Show(E.ToString());
                    }
                }
                // Assigned only after the whole scan. If listing the folder fails, the empty catch
                // leaves ThemeNames as it was, while ProjectThemeNames is already a new empty
                // list.
                ThemeNames = ThemeNamesTemp;
            }
            catch
            {
            }
        }
    }
}
