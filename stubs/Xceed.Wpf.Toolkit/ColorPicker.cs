// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): a drop-down colour picker listing AvailableColors and the standard colours.
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Xceed.Wpf.Toolkit
{
    public class ColorPicker : Control
    {
        /// <summary>
        /// This stub lists every public static property of Colors in a fixed private list; in
        /// Xceed, StandardColors is a public, settable dependency property.
        /// </summary>
        static readonly ObservableCollection<ColorItem> StandardColors = new ObservableCollection<ColorItem>(
            typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Select(p => new ColorItem((Color)p.GetValue(null, null), p.Name)));

        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register("SelectedColor", typeof(Color?), typeof(ColorPicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        static readonly DependencyPropertyKey SelectedColorTextPropertyKey = DependencyProperty.RegisterReadOnly("SelectedColorText", typeof(string), typeof(ColorPicker), new PropertyMetadata(""));
        public static readonly DependencyProperty SelectedColorTextProperty = SelectedColorTextPropertyKey.DependencyProperty;

        /// <summary>
        /// AvailableColors defaults to null here, so PART_AvailableColors shows only what a binding
        /// supplies; Xceed's ColorPicker fills it by default with the known named colours.
        /// </summary>
        public static readonly DependencyProperty AvailableColorsProperty = DependencyProperty.Register("AvailableColors", typeof(ObservableCollection<ColorItem>), typeof(ColorPicker),
            new PropertyMetadata(null));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(ColorPicker),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsOpenChanged));

        public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent("SelectedColorChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Color?>), typeof(ColorPicker));
        public static readonly RoutedEvent OpenedEvent = EventManager.RegisterRoutedEvent("Opened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ColorPicker));
        public static readonly RoutedEvent ClosedEvent = EventManager.RegisterRoutedEvent("Closed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ColorPicker));

        static ColorPicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPicker), new FrameworkPropertyMetadata(typeof(ColorPicker)));
        }

        public Color? SelectedColor
        {
            get { return (Color?)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public string SelectedColorText
        {
            get { return (string)GetValue(SelectedColorTextProperty); }
        }

        public ObservableCollection<ColorItem> AvailableColors
        {
            get { return (ObservableCollection<ColorItem>)GetValue(AvailableColorsProperty); }
            set { SetValue(AvailableColorsProperty, value); }
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<Color?> SelectedColorChanged
        {
            add { AddHandler(SelectedColorChangedEvent, value); }
            remove { RemoveHandler(SelectedColorChangedEvent, value); }
        }

        public event RoutedEventHandler Opened
        {
            add { AddHandler(OpenedEvent, value); }
            remove { RemoveHandler(OpenedEvent, value); }
        }

        public event RoutedEventHandler Closed
        {
            add { AddHandler(ClosedEvent, value); }
            remove { RemoveHandler(ClosedEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var standard = GetTemplateChild("PART_StandardColors") as Selector;
            if (standard != null)
            {
                standard.ItemsSource = StandardColors;
                standard.SelectionChanged += Palette_SelectionChanged;
            }
            var available = GetTemplateChild("PART_AvailableColors") as Selector;
            if (available != null)
            {
                available.SelectionChanged += Palette_SelectionChanged;
            }
        }

        void Palette_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = ((Selector)sender).SelectedItem as ColorItem;
            if (item == null)
            {
                return;
            }
            // Clear the list's selection so that picking the same colour again still counts.
            ((Selector)sender).SelectedItem = null;
            SelectedColor = item.Color;
            IsOpen = false;
        }

        static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ColorPicker)d;
            var color = (Color?)e.NewValue;
            picker.SetValue(SelectedColorTextPropertyKey, picker.ColorName(color));
            picker.RaiseEvent(new RoutedPropertyChangedEventArgs<Color?>((Color?)e.OldValue, color, SelectedColorChangedEvent));
        }

        static void OnIsOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = (ColorPicker)d;
            picker.RaiseEvent(new RoutedEventArgs((bool)e.NewValue ? OpenedEvent : ClosedEvent, picker));
        }

        /// <summary>
        /// The name of a listed colour, else the colour's #AARRGGBB text.
        /// </summary>
        string ColorName(Color? color)
        {
            if (color == null)
            {
                return "";
            }
            var named = (AvailableColors ?? new ObservableCollection<ColorItem>()).Concat(StandardColors).FirstOrDefault(c => c.Color == color && !string.IsNullOrEmpty(c.Name));
            return named != null ? named.Name : color.Value.ToString();
        }
    }
}
