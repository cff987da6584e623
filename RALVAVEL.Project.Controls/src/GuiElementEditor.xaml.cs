/*
 * Shows, in the RootGui panel, the editor for whatever is selected on the DesignCanvas held in
 * Designer. Assigning Designer moves the selection subscription from the old canvas to the new one
 * and empties the panel. Each selection change then swaps in the selected GuiElement's Editor, or
 * a ScreenSettingsControl bound to the canvas's Screen.
 */
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for GuiElementEditor.xaml
    /// </summary>
    public partial class GuiElementEditor : UserControl
    {
        /// <summary>
        /// With a null default, DesignerChanged first runs when a canvas is assigned, and WPF skips
        /// it when the new value equals the old.
        /// </summary>
        public static readonly DependencyProperty DesignerProperty = DependencyProperty.Register("Designer",
                                                                                                typeof(DesignCanvas),
																								typeof(GuiElementEditor),
                                                                                                new PropertyMetadata(null,
                                                                                                                     DesignerChanged)
                                                                                                );

        private static void DesignerChanged(DependencyObject d,
                                            DependencyPropertyChangedEventArgs e)
        {

            var view = d as GuiElementEditor;

            view.HandleDesignerChange(d, e);
        }

        private void HandleDesignerChange(DependencyObject d,
                                          DependencyPropertyChangedEventArgs e)
        {
            DesignCanvas dcOld = e.OldValue as DesignCanvas;
            DesignCanvas dcNew = e.NewValue as DesignCanvas;

            if (dcOld != null)
            {
                // A new delegate instance still detaches the earlier one, since delegates with the
                // same target and method compare equal.
                dcOld.OnSelectionChanged -= new SelectionChangedDelegate(dcNew_OnSelectionChanged);
            }
            if (dcNew != null)
            {
                dcNew.OnSelectionChanged += new SelectionChangedDelegate(dcNew_OnSelectionChanged);
            }
            // Drops any editor from the previous canvas; the panel stays empty until the new
            // canvas raises its next selection change.
            this.RootGui.Children.Clear();
        }

        private void dcNew_OnSelectionChanged(object sender, UIElement newElement)
        {
            RootGui.Children.Clear();

            GuiElement element = newElement as GuiElement;

            // A null selection, a non-GuiElement or a GuiElement without an Editor falls through
            // to the screen settings; without a Designer the panel stays empty.
            if (element != null && element.Editor != null)
            {
                // We have an element, where a GuiElement is the base Element in the DesignCanvas
                // we will capture the editor and add it
                this.RootGui.Children.Add(element.Editor);
            }
            else if (this.Designer != null)
            {
                // By default, we show the screen settings
                var settingsControl = new ScreenSettingsControl();
                settingsControl.DataContext = Designer.Screen;

                this.RootGui.Children.Add(settingsControl);
            }
        }

        /// <summary>
        /// The Designer interface that we are using to bind to in an MVVM pattern
        /// </summary>
        public DesignCanvas Designer
        {
            get { return (DesignCanvas)GetValue(DesignerProperty); }
            set { SetValue(DesignerProperty, value); }
        }


        public GuiElementEditor()
        {
            InitializeComponent();
        }

    }
}
