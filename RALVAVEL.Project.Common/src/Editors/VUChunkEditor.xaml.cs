/*
 * Code-behind for a control whose DataContext is a VuBlockCollection of VUMeterDataChunk rows. Row
 * buttons insert a new chunk after their own row, or remove it. Colour pickers load their palette
 * from the current project when they open. When they close, they add the most recently picked
 * colour to that project. The project is read through reflection from a public "Project" property
 * on the application's main window. _SelectedColour carries the colour from the change handler to
 * the close handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for VUChunkEditor.xaml
    /// </summary>
    public partial class VUChunkEditor : UserControl
    {
        public VUChunkEditor()
        {
            this.InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(VUChunkEditor_DataContextChanged);
        }

        void VUChunkEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Console.WriteLine("X");
        }

        /// <summary>
        /// The clicked button's DataContext is the row it belongs to.
        /// </summary>
        private void Add_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button b)
            {
                object sourceData = b.DataContext;

                if (sourceData != null)
                {
                    // The new chunk goes directly after the clicked one: a row at index 2 gets its
                    // new neighbour at index 3. If the row is not found, IndexOf gives -1 and the
                    // new chunk goes to index 0.
                    if (this.DataContext is VuBlockCollection SourceCollection)
                    {
                        // Add new item in Collection.
                        SourceCollection.Insert(SourceCollection.IndexOf(sourceData as VUMeterDataChunk) + 1, new VUMeterDataChunk());
                    }
                    
                }
            }
        }

        private void DeleteItem_Click(object sender, RoutedEventArgs e)
        {
            // Remove item from Collection.
            if (sender is Button b)
            {
                object sourceData = b.DataContext;

                if (sourceData != null)
                {
                    // Requiring Count > 1 keeps at least one chunk in the collection, so the last
                    // remaining row cannot be deleted.
                    if (this.DataContext is VuBlockCollection SourceCollection && SourceCollection.Count > 1)
                    {
                        // Remove item from Collection.
                        SourceCollection.Remove(sourceData as VUMeterDataChunk);
                    }

                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e)
        {
            var cc = sender as Xceed.Wpf.Toolkit.ColorPicker;

            // A picker cleared to no colour keeps the last colour chosen.
            if (cc.SelectedColor.HasValue)
                _SelectedColour = new Xceed.Wpf.Toolkit.ColorItem(cc.SelectedColor.Value, cc.SelectedColorText);
        }

        /// <summary>
        /// This field is shared by every picker on this control and is not cleared after closing. A
        /// later close with no new choice therefore passes the same colour to the project again.
        /// </summary>
        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;
        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                // Add Colour to project...
                var mw = System.Windows.Application.Current.MainWindow;
                var type = mw.GetType();
                // The main window must expose a public property named Project holding a
                // GTTProject. Otherwise GetProperty returns null, and the following GetValue call
                // or cast throws.
                var projprop = type.GetProperty("Project");

                var proj = (GTTProject)projprop.GetValue(System.Windows.Application.Current.MainWindow, null);

                proj.AddProjectColour(_SelectedColour);
            }

        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            var cc = sender as Xceed.Wpf.Toolkit.ColorPicker;

            var mw = System.Windows.Application.Current.MainWindow;
            var type = mw.GetType();
            var projprop = type.GetProperty("Project");

            var proj = (GTTProject)projprop.GetValue(System.Windows.Application.Current.MainWindow, null);


            // Each time a picker opens, its palette is replaced with the project's colour
            // collection.
            cc.AvailableColors = proj.ProjectColours;

        }
    }
}
