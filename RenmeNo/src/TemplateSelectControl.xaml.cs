/*
 * A WPF control that lists project templates, filters them by a target display and keeps the
 * current template selection. The constructor loads every template into TemplateList, wraps it in
 * the default collection view and binds the control to itself. Setting TargetDisplay replaces the
 * view's filter and selects the "Empty Project" template again. Each change to SelectedTemplate
 * raises PropertyChanged so bindings through INotifyPropertyChanged also see it.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Data;

namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for TemplateSelectControl.xaml
    /// </summary>
    public partial class TemplateSelectControl : UserControl, INotifyPropertyChanged
    {
        public static readonly DependencyProperty TemplateListProperty = DependencyProperty.Register("TemplateList", typeof(ObservableCollection<GTTTemplate>), typeof(TemplateSelectControl), new PropertyMetadata());
        /// <summary>
        /// The callback on this property forwards each change to PropertyChanged.
        /// </summary>
        public static readonly DependencyProperty SelectedTemplateProperty = DependencyProperty.Register("SelectedTemplate", typeof(GTTTemplate), typeof(TemplateSelectControl), new PropertyMetadata(new PropertyChangedCallback(SelectedTemplatePropertyChanged)));
        public static readonly DependencyProperty FilteredTemplateViewProperty = DependencyProperty.Register("FilteredTemplateView", typeof(ICollectionView), typeof(TemplateSelectControl), new PropertyMetadata());
        /// <summary>
        /// The callback on this property rebuilds the view filter and resets the selection.
        /// </summary>
        public static readonly DependencyProperty TargetDisplayProperty = DependencyProperty.Register("TargetDisplay", typeof(string), typeof(TemplateSelectControl), new PropertyMetadata(new PropertyChangedCallback(TargetDisplayChanged)));

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given property name, and does nothing when there are no
        /// subscribers.
        /// </summary>
        void NotifySelectedTemplateChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        public ObservableCollection<GTTTemplate> TemplateList
        {
            get { return (ObservableCollection<GTTTemplate>)GetValue(TemplateListProperty); }
            set { SetValue(TemplateListProperty, value); }
        }

        public GTTTemplate SelectedTemplate
        {
            get { return (GTTTemplate)GetValue(SelectedTemplateProperty); }
            set { SetValue(SelectedTemplateProperty, value); }
        }

        public ICollectionView FilteredTemplateView
        {
            get { return (ICollectionView)GetValue(FilteredTemplateViewProperty); }
            set { SetValue(FilteredTemplateViewProperty, value); }
        }

        public string TargetDisplay
        {
            get { return (string)GetValue(TargetDisplayProperty); }
            set { SetValue(TargetDisplayProperty, value); }
        }

        public TemplateSelectControl()
        {
            this.InitializeComponent();
            // The list is copied from a new GTTTemplateCollection, so this control owns its own
            // ObservableCollection.
            TemplateList = new ObservableCollection<GTTTemplate>(new GTTTemplateCollection().ToList<GTTTemplate>());
            // The default view is shared by every binding to TemplateList, so changing its Filter
            // changes what they all show.
            FilteredTemplateView = CollectionViewSource.GetDefaultView(TemplateList);
            // The list starts unfiltered until TargetDisplay is set.
            FilteredTemplateView.Filter = o =>
            {
                return true;
            };
            //Default to empty project
            if (TemplateList.Count > 0)
            {
                // The loop does not stop at the first match, so if several templates are described
                // as "Empty Project", the last one is selected. If none match, SelectedTemplate
                // stays null.
                for (int i = 0; i < TemplateList.Count<GTTTemplate>(); i++)
                {
                    if(TemplateList[i].Description == "Empty Project")
                    {
                        this.SelectedTemplate = this.TemplateList[i];
                    }
                }
            }
            // Binding paths in the XAML resolve against this control's own properties.
            this.DataContext = this;
        }

        //When the list selection changes ensure it scrolls to the newly selected item
        private void TemplateListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Scrolling happens after each selection change, including changes made in code such
            // as the reset in TargetDisplayChanged.
            this.TemplateListView.ScrollIntoView(this.SelectedTemplate);
        }

        //Fire any dependancy changes when the Selected Template is changed
        static void SelectedTemplatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var templateSelectControl = d as TemplateSelectControl;
            // Only the name "SelectedTemplate" is raised, however the value changed.
            templateSelectControl.NotifySelectedTemplateChanged("SelectedTemplate");
        }

        //If the Target Display has changed lets filter the TemplateView on this. 
        static void TargetDisplayChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var templateSelectControl = d as TemplateSelectControl;
            if(templateSelectControl.TargetDisplay != null)
            {
                // The lambda reads TargetDisplay each time it runs. For example, with
                // TargetDisplay "X", a template is kept only when its ModelsSupported contains
                // "X".
                templateSelectControl.FilteredTemplateView.Filter = o =>
                {
                    GTTTemplate v = (GTTTemplate)o;
                    return v.ModelsSupported.Contains(templateSelectControl.TargetDisplay);
                };
            }
            else
            {
                // A null TargetDisplay restores the pass-all filter, so every template shows
                // again.
                templateSelectControl.FilteredTemplateView.Filter = o =>
                {
                    return true;
                };
            }
            //Default to empty project
            if (templateSelectControl.TemplateList.Count > 0)
            {
                // The search runs over the full TemplateList, not over the filtered view. As in
                // the constructor, the last "Empty Project" match wins.
                for (int i = 0; i < templateSelectControl.TemplateList.Count<GTTTemplate>(); i++)
                {
                    if (templateSelectControl.TemplateList[i].Description == "Empty Project")
                    {
                        templateSelectControl.SelectedTemplate = templateSelectControl.TemplateList[i];
                    }
                }
            }
        }
    }
}
