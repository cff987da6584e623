/*
 * Defines a font slot as a bindable object holding a slot number, a font file path and a point
 * size, along with an observable collection of slots for list binding.
 */
using System.Windows;

namespace RALVAVEL.Project.Common
{
    public class FontSlot : DependencyObject
    {
        /// <summary>
        /// Defaults apply until they are set: slot 0, an empty file path, and size 16.
        /// </summary>
        public static readonly DependencyProperty SlotIDProperty = DependencyProperty.Register("SlotID", typeof(int), typeof(FontSlot), new PropertyMetadata(0));
        public int SlotID
        {
            get { return (int)GetValue(SlotIDProperty); }
            set { SetValue(SlotIDProperty, value); }
        }


        public static readonly DependencyProperty FontFileProperty = DependencyProperty.Register("FontFile", typeof(string), typeof(FontSlot), new PropertyMetadata(""));
        public string FontFile
        {
            get { return (string)GetValue(FontFileProperty); }
            set { SetValue(FontFileProperty, value); }
        }

        public static readonly DependencyProperty FontSizeProperty = DependencyProperty.Register("FontSize", typeof(int), typeof(FontSlot), new PropertyMetadata(16));
        public int FontSize
        {
            get { return (int)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }
    }

    /// <summary>
    /// Adding or removing slots raises collection-change notifications to bound views. Changes to a
    /// slot's own properties are reported through the dependency property system.
    /// </summary>
    public class FontSlotCollection : System.Collections.ObjectModel.ObservableCollection<FontSlot>
    {

    }
}
