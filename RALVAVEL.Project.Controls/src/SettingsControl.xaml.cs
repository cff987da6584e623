/*
 * Handles a settings panel whose DataContext is a GTTProject. The handlers store a chosen start
 * script path, clear the loader screen choice and untick related check boxes. When the panel
 * loads, they reveal the loader screen setting if the project shows C code.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for SettingsControl.xaml
    /// </summary>
    public partial class SettingsControl : System.Windows.Controls.UserControl
    {
        public SettingsControl()
        {
            this.InitializeComponent();
        }

        private void OutputSelect_Click(object sender, RoutedEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Sets the project starting script.
        /// </summary>
        private void ScriptSelect_Click(object sender, RoutedEventArgs e)
        {
            // AssetManager comes from the application resources; FindResource throws if no
            // resource has that key.
            var am = (AssetManager)Application.Current.FindResource("AssetManager");
            var scriptPath = am.OpenFile(GTTFileType.Script);

            // A null path leaves ProjectStartScript unchanged.
            if (null != scriptPath)
            {
                var project = (GTTProject)this.DataContext;
                project.ProjectStartScript = scriptPath;
            }

            return;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unticking this box also unticks the progress and loading screen boxes, so they do
            // not stay checked once it is cleared.
            ProgressCheckBox.IsChecked = false;
            this.LoadingScreenChkBx.IsChecked = false;
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            return;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            return;
        }

        private void ClearLoaderScreen_Click(object sender, RoutedEventArgs e)
        {
            GTTProject project = (GTTProject)this.DataContext;
            // The project from DataContext is changed in place, with -1 replacing whatever loader
            // screen index was set.
            project.LoaderScreenIndex = -1;
        }

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // DataContext must be a GTTProject by the time the control loads, or this cast
            // throws.
            GTTProject project = (GTTProject)this.DataContext;
            // When ShowCCode is false nothing is changed here, so the label and combo box keep the
            // visibility the XAML gives them.
            if (project.ShowCCode)
            {
                this.LoadScreenSettingLabel.Visibility = Visibility.Visible;
                this.LoadScreenSettingCboBx.Visibility = Visibility.Visible;
            }
        }
    }
}
