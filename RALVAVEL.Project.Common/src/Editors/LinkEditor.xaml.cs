/*
 * A WPF editor for a screen's list of links. At construction it scans every loaded assembly for
 * subclasses of GTTLink that carry a DescriptionAttribute, and lists them in a combo box with the
 * Type kept in each item's Tag. The list being edited is the LinkList control's DataContext, cast
 * to GTTLinkList, and the buttons move, delete or append links in it. The colour picker handlers
 * share _SelectedColour: the change handler records the pick, and closing the picker adds that
 * colour to the project reached through this control's DataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace RALVAVEL.Project.Common.Editors
{
	/// <summary>
	/// Interaction logic for LinkEditor.xaml
	/// </summary>
	public partial class LinkEditor : UserControl
	{
        public LinkEditor()
		{
			this.InitializeComponent();
            // cboItems is created by InitializeComponent, so the combo can only be filled after
            // it.
            FillItemCombo();
		}
		void FillItemCombo()
		{
			// Types of an assembly that cannot be loaded are skipped; any other exception while
			// scanning stops the scan and leaves the combo with whatever was added before it.
			try
			{
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (Type type in GetLoadableTypes(assembly))
                    {
						if (type.IsSubclassOf(typeof(GTTLink)) )
                        {
							// GetCustomAttributes(true) includes inherited attributes, so a
							// subclass without its own description can show its base's text; only
							// the first attribute of exactly DescriptionAttribute type is used.
							var descriptionAttr = type.GetCustomAttributes(true).Where(x => x.GetType() == typeof(DescriptionAttribute)).FirstOrDefault() as DescriptionAttribute;
							// The test is case-sensitive and matches "Deprecated" anywhere in the
							// text; types without a description are never listed.
							if (descriptionAttr != null && !descriptionAttr.Description.Contains("Deprecated"))
							{
								ComboBoxItem I = new ComboBoxItem();
								I.Content = descriptionAttr.Description;
								// Add_Click reads the Type back from Tag to create the new link.
								I.Tag = type;
								cboItems.Items.Add(I);
							}
						}
                    }
                }

                if (cboItems.Items.Count > 0)
                {
                    // Preselecting the first entry gives Add_Click a selection whenever any type
                    // was found.
                    cboItems.SelectedIndex = 0;
                }
				
			}
			catch
            {

            }
		}

		private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				// Types holds null for each type that failed to load, so only the loadable ones
				// are kept.
				return ex.Types.Where(t => t != null);
			}
		}


		/// <summary>
		/// Moving an item up the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void MoveUp_Click(object sender, RoutedEventArgs e)
        {
            if (LinkList.SelectedItem != null)
            {
                GTTLink item = LinkList.SelectedItem as GTTLink;
                GTTLinkList lstItems = LinkList.DataContext as GTTLinkList;
                // Math.Max clamps at index 0: an item at 3 moves to 2, and the first item becomes
                // Move(0, 0) and stays put.
                int newIndex = Math.Max(lstItems.IndexOf(item) - 1, 0);
                lstItems.Move(lstItems.IndexOf(item), newIndex);
            }
        }

		/// <summary>
		/// Moving an item down the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        void MoveDown_Click(object sender, RoutedEventArgs e)
        {
            if (LinkList.SelectedItem != null)
            {
                GTTLink item = LinkList.SelectedItem as GTTLink;
                GTTLinkList lstItems = LinkList.DataContext as GTTLinkList;
                // Clamping to Count() - 1 keeps the last item in place; with 5 items, the item at
                // index 4 stays at 4.
                int newIndex = Math.Min(lstItems.IndexOf(item) + 1, lstItems.Count() - 1);
                lstItems.Move(lstItems.IndexOf(item), newIndex);
            }
        }


		/// <summary>
		/// Deleting an item from the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void DeleteItem_Click(object sender, RoutedEventArgs e)
        {
            if (LinkList.SelectedItem != null)
            {
                GTTLink item = LinkList.SelectedItem as GTTLink;
                GTTLinkList lstItems = LinkList.DataContext as GTTLinkList;
                lstItems.Remove(item);
            }
        }

		/// <summary>
		/// Adding a new item to the end of the list
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void Add_Click(object sender, RoutedEventArgs e)
        {
            GTTLinkList lstItems = LinkList.DataContext as GTTLinkList;
            ComboBoxItem typeItem = cboItems.SelectedItem as ComboBoxItem;
            // Activator.CreateInstance needs a public parameterless constructor on the chosen
            // type; GTTLinkList assigns the screen and project when the new link is added.
            GTTLink newItem = (GTTLink)Activator.CreateInstance(typeItem.Tag as Type);
            lstItems.Add(newItem);
        }

        private Xceed.Wpf.Toolkit.ColorItem _SelectedColour;

        void ColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color?> e)
        {
            Xceed.Wpf.Toolkit.ColorPicker cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            // A cleared picker stores null, and the value is held until the picker closes.
            _SelectedColour = cp.SelectedColor.HasValue ? new Xceed.Wpf.Toolkit.ColorItem(cp.SelectedColor.Value, cp.SelectedColorText) : null;
        }


        private void ColorPicker_Opened(object sender, RoutedEventArgs e)
        {
            Xceed.Wpf.Toolkit.ColorPicker cp = sender as Xceed.Wpf.Toolkit.ColorPicker;
            GTTLinkList ll = this.DataContext as GTTLinkList;
            // ll.Parent is the owning Screen and its Parent is the project, whose colour list
            // becomes the picker's palette.
            cp.AvailableColors = ll.Parent.Parent.ProjectColours;
        }

        private void ColorPicker_Closed(object sender, RoutedEventArgs e)
        {
            GTTLinkList ll = this.DataContext as GTTLinkList;
            // The colour recorded by ColorPicker_SelectedColorChanged is handed to the project on
            // close.
            ll.Parent.Parent.AddProjectColour(_SelectedColour);
        }
    }
}
