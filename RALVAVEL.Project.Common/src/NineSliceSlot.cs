/*
 * Holds one nine-slice slot entry as a DependencyObject with three bindable settings: a Generated
 * flag, an integer slot ID and a file name.
 */
using System.Windows;

namespace RALVAVEL.Project.Common
{
    public class NineSliceSlot : DependencyObject
    {
        public static readonly DependencyProperty GeneratedProperty = DependencyProperty.Register("Generated", typeof(bool), typeof(NineSliceSlot), new PropertyMetadata(false));
        public bool Generated
        {
            get { return (bool)GetValue(GeneratedProperty); }
            set { SetValue(GeneratedProperty, value); }
        }

        /// <summary>
        /// SlotID reads -1 until it is assigned. FileName has no registered default and reads null.
        /// </summary>
        public static readonly DependencyProperty SlotIDProperty = DependencyProperty.Register("SlotID", typeof(int), typeof(NineSliceSlot), new PropertyMetadata(-1));
        public int SlotID
        {
            get { return (int)GetValue(SlotIDProperty); }
            set { SetValue(SlotIDProperty, value); }
        }

        public static readonly DependencyProperty FileNameProperty = DependencyProperty.Register("FileName", typeof(string), typeof(NineSliceSlot));
        public string FileName
        {
            get { return (string)GetValue(FileNameProperty); }
            set { SetValue(FileNameProperty, value); }
        }
    }
}
