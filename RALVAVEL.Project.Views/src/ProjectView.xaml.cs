/*
 * A project panel that expects a GTTProject as its DataContext and passes that context on to the
 * inner PView element. Context-menu handlers take the Screen from the clicked MenuItem's
 * DataContext. They can raise OnScreenEdit, remove the screen from its parent project, or make a
 * screen's text box editable for renaming. Adding a screen builds a new one named Screen1, Screen2
 * and so on, using the first name not already in the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALVAVEL.Project.Common;
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Views
{
    public partial class ProjectView : System.Windows.Controls.UserControl
    {
        public event OnScreenEditDelegate OnScreenEdit;

        public ProjectView()
            : base()
        {
            InitializeComponent();
            this.DataContextChanged+=new DependencyPropertyChangedEventHandler(ProjectView_DataContextChanged);
    
        }

        /// <summary>
        /// Each DataContext change is copied onto PView, so it always shows the same project as
        /// this control.
        /// </summary>
        void ProjectView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            PView.DataContext = DataContext;
        }

        private void MenuItem_Edit_Sceen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var mu = sender as System.Windows.Controls.MenuItem;
            if (mu != null)
            {
                var screen = mu.DataContext as Screen;
                if (screen != null)
                {
                    // Nothing happens unless a subscriber is attached; the view itself does not
                    // open an editor.
                    if (OnScreenEdit != null)
                        OnScreenEdit(screen);
                }
            }
        }

        private void DeleteScreen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var mu = sender as System.Windows.Controls.MenuItem;
            if (mu != null)
            {
                var screen = mu.DataContext as Screen;
                if (screen != null)
                {
                    // The screen's own Parent project is used, so removal works without going
                    // through this control's DataContext.
                    screen.Parent.Screens.Remove(screen);
                }
            }
        }

        private void ScreenRename_Click(object sender, RoutedEventArgs e)
        {
            // This walks MenuItem to ContextMenu to Popup to the TextBox the menu was opened on.
            // Any other arrangement leaves a null in the chain and throws.
            var mu = sender as System.Windows.Controls.MenuItem;
            var cm = mu.Parent as System.Windows.Controls.ContextMenu;
            var po = cm.Parent as System.Windows.Controls.Primitives.Popup;
            var tb = po.PlacementTarget as System.Windows.Controls.TextBox;
            tb.IsReadOnly = false;
            tb.Focus();
            System.Console.WriteLine("X");
        }

        private void AddScreen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            Screen nuScreen = new Screen();
            nuScreen.Name = GetUniqueScreenName();
            // The DataContext must be a GTTProject, or this cast throws. Parent is set before the
            // screen joins Screens, so it already points back when it is added.
            GTTProject proj = (GTTProject)DataContext;
            nuScreen.Parent = proj;
            proj.Screens.Add(nuScreen);
        }

        private string GetUniqueScreenName()
        {
            int namenum = 1;
            string basename = "Screen";
            GTTProject proj = (GTTProject)DataContext;
            // Counting starts at 1, so if Screen1 and Screen2 exist the loop stops at 3 and
            // returns Screen3.
            while (proj.ScreenList.Contains(basename + namenum.ToString()))
            {
                namenum++;
            }
            return basename + namenum.ToString();
        }
    }
}
