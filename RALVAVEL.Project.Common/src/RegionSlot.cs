/*
 * Holds the settings of one slot (an integer ID, a rectangle, two byte values, two strings and a
 * flag) as WPF dependency properties, so each value supports data binding and change notification.
 * RegionSlotCollection is a list of these slots that raises change notifications when slots are
 * added, removed or replaced.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace RALVAVEL.Project.Common
{
    public class RegionSlot : DependencyObject
    {
        #region DependencyProperty

        /// <summary>
        /// Each property is registered once per type under the same name as its CLR wrapper. Until
        /// SetValue is called, reads return these defaults: 0, Rect.Empty, (byte)0, null and false.
        /// </summary>
        public static readonly DependencyProperty SlotIDProperty = DependencyProperty.Register("SlotID", typeof(int), typeof(RegionSlot), new PropertyMetadata(0));
        public static readonly DependencyProperty RegionProperty = DependencyProperty.Register("Region", typeof(Rect), typeof(RegionSlot), new PropertyMetadata(Rect.Empty));
        /// <summary>
        /// The default is cast to byte because registration checks that the default matches the
        /// property type; a plain 0 is an int and would make type initialization throw.
        /// </summary>
        public static readonly DependencyProperty UpBitmapProperty = DependencyProperty.Register("UpBitmap", typeof(byte), typeof(RegionSlot), new PropertyMetadata((byte)0));
        public static readonly DependencyProperty DownBitmapProperty = DependencyProperty.Register("DownBitmap", typeof(byte), typeof(RegionSlot), new PropertyMetadata((byte)0));
        public static readonly DependencyProperty UpScriptProperty = DependencyProperty.Register("UpScript", typeof(string), typeof(RegionSlot), new PropertyMetadata(null));
        public static readonly DependencyProperty DownScriptProperty = DependencyProperty.Register("DownScript", typeof(string), typeof(RegionSlot), new PropertyMetadata(null));
        public static readonly DependencyProperty GeneratedProperty = DependencyProperty.Register("Generated", typeof(bool), typeof(RegionSlot), new PropertyMetadata(false));

        #endregion

        /// <summary>
        /// The wrappers only forward to GetValue/SetValue, so bindings and styles that set the
        /// property directly never run code placed here.
        /// </summary>
        public int SlotID
        {
            get { return (int)GetValue(SlotIDProperty); }
            set { SetValue(SlotIDProperty, value); }
        }

        public Rect Region
        {
            // Until assigned this is Rect.Empty, whose Width and Height are negative infinity, so
            // size arithmetic on an unset region yields no usable number.
            get { return (Rect)GetValue(RegionProperty); }
            set { SetValue(RegionProperty, value); }
        }

        public byte UpBitmap
        {
            get { return (byte)GetValue(UpBitmapProperty); }
            set { SetValue(UpBitmapProperty, value); }
        }

        public byte DownBitmap
        {
            get { return (byte)GetValue(DownBitmapProperty); }
            set { SetValue(DownBitmapProperty, value); }
        }

        public string UpScript
        {
            get { return (string)GetValue(UpScriptProperty); }
            set { SetValue(UpScriptProperty, value); }
        }

        public string DownScript
        {
            get { return (string)GetValue(DownScriptProperty); }
            set { SetValue(DownScriptProperty, value); }
        }

        public bool Generated
        {
            get { return (bool)GetValue(GeneratedProperty); }
            set { SetValue(GeneratedProperty, value); }
        }
    }

    /// <summary>
    /// Adds no members; it gives the observable list of slots a non-generic type name.
    /// </summary>
    public class RegionSlotCollection : ObservableCollection<RegionSlot> 
    { 
    }
}
