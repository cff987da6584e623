/*
 * Handles clicks on a settings panel whose DataContext must be a GTTProject. One handler picks a
 * script file through the AssetManager and stores its path as the project's start script; another
 * clears the loader screen index.
 */
namespace RALVAVEL.Project.Controls
{
    using RALVAVEL.Project.Common;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DisplaySettingsControl.xaml
    /// </summary>
    public partial class DisplaySettingsControl : UserControl
    {
        public DisplaySettingsControl()
        {
            this.InitializeComponent();
        }

        private void OutputSelect_Click(object sender, RoutedEventArgs e)
        {
        }

        private void ScriptSelect_Click(object sender, RoutedEventArgs e)
        {
            AssetManager assetManager = (AssetManager)Application.Current.FindResource("AssetManager");
            string path = assetManager.OpenFile(GTTFileType.Script);

            // A null path from OpenFile leaves the start script unchanged.
            if (path != null)
            {
                GTTProject project = (GTTProject)this.DataContext;
                project.ProjectStartScript = path;
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        private void ClearLoaderScreen_Click(object sender, RoutedEventArgs e)
        {
            GTTProject project = (GTTProject)this.DataContext;
            // Sets -1, an index no screen in a list can hold.
            project.LoaderScreenIndex = -1;
        }
    }
}
