using System.Collections.Generic;
using System.IO;
using System.Windows;
using RALVAVEL.Project.Common;

namespace RenmeNo
{
    /// <summary>
    /// The templates offered for a new project: the empty project, then every project file in the
    /// application's Templates folder.
    /// </summary>
    public class GTTTemplateCollection : List<GTTTemplate>
    {
        public GTTTemplateCollection()
        {
            Add(new GTTTemplate() { Description = "Empty Project" });

            AssetManager assets = (AssetManager)Application.Current.Resources["AssetManager"];
            string folder = assets.GetBasePath() + Path.DirectorySeparatorChar + "Templates";
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.gtt"))
                {
                    Add(new GTTTemplate() { Description = Path.GetFileNameWithoutExtension(file), FileName = file });
                }
            }
        }
    }
}
