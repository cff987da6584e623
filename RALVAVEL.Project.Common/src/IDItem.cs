/*
 * A bindable entry holding a numeric ID, a description, and a flag for whether the ID is
 * available. It defaults to ID 0, an empty description, and not available.
 */
using System.Windows;

namespace RALVAVEL.Project.Common
{
    public class IDItem : DependencyObject
    {
        public static readonly DependencyProperty AvailableProperty = DependencyProperty.Register("Available", typeof(bool), typeof(IDItem), new PropertyMetadata(false));
        public bool Available
        {
            get { return (bool)GetValue(AvailableProperty); }
            set { SetValue(AvailableProperty, value); }
        }


        public static readonly DependencyProperty IDProperty = DependencyProperty.Register("ID", typeof(int), typeof(IDItem), new PropertyMetadata(0));
        public int ID
        {
            get { return (int)GetValue(IDProperty); }
            set { SetValue(IDProperty, value); }
        }

        public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(IDItem), new PropertyMetadata(""));
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }

        /// <summary>
        /// Lists and text boxes that show the item without a template display only the ID number.
        /// </summary>
        public override string ToString()
        {
            return ID.ToString();
        }
    }
}
