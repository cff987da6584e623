/*
 * A WPF control that links a colour picker to the colours of the Screen's parent project held in
 * its DataContext. Opening the picker loads that parent's ProjectColours, each selection change
 * stores the choice in a field, and closing passes that stored choice to the parent's
 * AddProjectColour.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Windows.Media.Effects;

using Xceed.Wpf.Toolkit;

using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScreenSettingsControl.xaml
    /// </summary>
    public partial class ScreenSettingsControl : UserControl
    {
        /// <summary>
        /// Colour last chosen in the picker, or null when the choice was cleared.
        /// </summary>
        private ColorItem _SelectedColour;

        public ScreenSettingsControl()
        {
            InitializeComponent( );
            this.DataContextChanged += new DependencyPropertyChangedEventHandler( ScreenEditor_DataContextChanged );
        }

        private void ScreenEditor_DataContextChanged( object sender, DependencyPropertyChangedEventArgs e )
        {
           
        }

        private void ColorPicker_SelectedColorChanged( object sender, RoutedPropertyChangedEventArgs<Nullable<Color>> e )
        {
            ColorPicker cp = sender as ColorPicker;
            // A cleared choice becomes null, so the next close adds nothing.
            _SelectedColour = cp.SelectedColor.HasValue ? new ColorItem( cp.SelectedColor.Value, cp.SelectedColorText ) : null;
        }

        private void ColorPicker_Closed( object sender, RoutedEventArgs e )
        {
            if( _SelectedColour != null )
            {
                // Without a Screen as DataContext the choice is dropped.
                Screen screen = this.DataContext as Screen;
                if( screen != null )
                {
                    screen.Parent.AddProjectColour( _SelectedColour );
                }
            }
        }

        private void ColorPicker_Opened( object sender, RoutedEventArgs e )
        {
            ColorPicker cp = sender as ColorPicker;
            Screen screen = this.DataContext as Screen;
            // The list is reassigned on every opening.
            cp.AvailableColors = screen.Parent.ProjectColours;
        }

    }
}
