/*
 * Holds a bindable reference to a GUI element by name only, along with an observable collection of
 * such references.
 */
using System.Windows;
using System.Windows.Controls;

namespace RALVAVEL.Project.Common
{
    public class GuiElementRef : DependencyObject
    {
        /// <summary>
        /// The default is null, so a reference made with the parameterless constructor names no
        /// element until ElementName is set.
        /// </summary>
        public static readonly DependencyProperty ElementNameProperty = DependencyProperty.Register("ElementName", typeof(string), typeof(GuiElementRef), new PropertyMetadata(null));
   
        public string ElementName
        {
            get { return (string)GetValue(ElementNameProperty); }
            set { SetValue(ElementNameProperty, value); }
        }

        public GuiElementRef()
        {

        }

        public GuiElementRef(string name)
        {
            this.ElementName = name;
        }
    }

    public class GuiElementRefCollection : System.Collections.ObjectModel.ObservableCollection<GuiElementRef>
    {

    }
}
