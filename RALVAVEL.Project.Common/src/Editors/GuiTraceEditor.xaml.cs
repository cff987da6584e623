/*
 * Code-behind for a WPF editor bound to a GuiTrace, which adds a debounced refresh to the usual
 * colour picker and text box handlers. A DispatcherTimer with a 100 ms interval is started in the
 * constructor, and each tick calls UpdatePreview once and stops the timer. Property changes on the
 * bound trace start the timer only when it is idle, so a burst of changes leads to a single
 * UpdatePreview call 100 ms after the first of them. The type combo box rejects the NineSlice
 * choice by stepping the selection back one place.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;
using System.Reflection;
using System.Windows.Threading;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Interaction logic for GuiTraceEditor.xaml
    /// </summary>
    public partial class GuiTraceEditor : UserControl
    {
        Xceed.Wpf.Toolkit.ColorItem _SelectedColour;
        System.Windows.Threading.DispatcherTimer dispatcherTimer = new DispatcherTimer();

        public GuiTraceEditor()
        {
            InitializeComponent();
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(GuiTraceEditor_DataContextChanged);
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            // Starting here schedules one UpdatePreview shortly after the editor is built.
            dispatcherTimer.Start();
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            GuiTrace element = this.DataContext as GuiTrace;
            element.RefreshRegionList();
        }

        void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            UpdatePreview();
            dispatcherTimer.Stop();
        }

        void GuiTraceEditor_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            GuiTrace trace = this.DataContext as GuiTrace;

            if (trace != null)
            {
                // Each new GuiTrace DataContext gets this handler attached; a DataContext that is
                // not a GuiTrace attaches nothing.
                trace.PropertyChanged += new GuiElement.OnPropChangeDelegate(par_PropertyChanged);
            }
        }

        void par_PropertyChanged(object sender, string name)
        {
            GuiTrace trace = this.DataContext as GuiTrace;

            if (trace == null)
            {
                return;
            }

            // Looks up the changed name as a public instance property; a name that matches no such
            // property is ignored.
            PropertyInfo info = trace.GetType().GetProperty(name, (BindingFlags.Instance | BindingFlags.Public));

            if (info != null)
            {

                // A property qualifies if its declaring type's name starts with Gui, or if it is
                // Width or Height whatever type declares it; Left and Top are then excluded, so a
                // Gui-declared Left is ignored while a Width from any base type passes.
                if (info.DeclaringType.Name.StartsWith("Gui") || name == "Width" || name == "Height")
                {

                    if (name != "Left" && name != "Top")
                    {

                        // Skipping Start while the timer runs keeps the first pending tick rather
                        // than pushing it back.
                        if (!dispatcherTimer.IsEnabled)
                        {
                            dispatcherTimer.Start();
                        }
                    }
                }
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            UpdatePreview();
        }

        private void UpdatePreview()
        {
        }

        private void typeCboBx_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (typeCboBx.SelectedValue != null)
            {
                if (typeCboBx.SelectedValue.ToString() == "NineSlice")
                {
                    MessageBox.Show("Nine slice trace is not implemented.", "Trace", MessageBoxButton.OK, MessageBoxImage.Information);
                    // Moves to the previous item, for example from index 3 to 2, and the resulting
                    // SelectionChanged sees a different value and passes; from index 0 the result
                    // is -1, which clears the selection.
                    this.typeCboBx.SelectedIndex -= 1;
                }
            }
        }

        private void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color?> e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            _SelectedColour = colorPicker.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(colorPicker.SelectedColor.Value, colorPicker.SelectedColorText) : null;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            if (_SelectedColour != null)
            {
                GuiTrace b = DataContext as GuiTrace;

                if (b.ParentScreen != null)
                {
                    b.ParentScreen.Parent.AddProjectColour(_SelectedColour);
                }
            }
        }

        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            Xceed.Wpf.Toolkit.ColorPicker colorPicker = sender as Xceed.Wpf.Toolkit.ColorPicker;

            GuiTrace b = DataContext as GuiTrace;
            if (b != null && b.ParentScreen != null)
            {
                colorPicker.AvailableColors = b.ParentScreen.Parent.ProjectColours;
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ClickCount == 3)
            {
                (sender as TextBox).SelectAll();
            }
        }
    }
}
