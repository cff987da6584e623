/*
 * Keeps a group's members two ways: Elements holds the live objects and ElementRefs holds their
 * names, and only the names are saved. AddElement and RemoveElement update both lists, and PreSave
 * rebuilds the names from the live list. PostLoad turns saved names back into elements of the
 * parent screen, so ParentScreen and the screen's Children must be set first. Changes to Left or
 * Top are passed on to every member as the same offset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Project.Common.Editors;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Groups elements of a screen so they move together: moving the group moves its members by the
    /// same amount. The members are saved by name (ElementRefs) and found again after loading.
    /// </summary>
    public class GuiGroup : GuiElement, IGuiGroup
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<GuiElement> Elements { get; set; }

        public GuiElementRefCollection ElementRefs { get; set; }

        public string GroupName
        {
            get { return ElementName; }
        }

        private GuiGroupEditor _Editor;

        public override UserControl Editor
        {
            get
            {
                // Built once and reused, so later calls return the same editor bound to this
                // group.
                if (this._Editor == null)
                {
                    this._Editor = new GuiGroupEditor();
                    this._Editor.DataContext = this;
                }
                return _Editor;
            }
        }

        public GuiGroup()
        {
            Description = "Group";
            Elements = new List<GuiElement>();
            ElementRefs = new GuiElementRefCollection();
        }

        public List<GuiElement> GetChildren()
        {
            return Elements;
        }

        public bool Contains(GuiElement element)
        {
            return Elements.Contains(element);
        }

        public void AddElement(GuiElement element)
        {
            // Checked by reference, so adding the same element twice leaves one entry in each
            // list.
            if (!Elements.Contains(element))
            {
                Elements.Add(element);
                ElementRefs.Add(new GuiElementRef(element.ElementName));
            }
        }

        public void RemoveElement(GuiElement element)
        {
            Elements.Remove(element);
            // Every reference with the element's name is removed. ToList copies them first,
            // because removing from ElementRefs while the query still enumerates it would fail.
            foreach (GuiElementRef r in ElementRefs.Where(x => x.ElementName == element.ElementName).ToList())
            {
                ElementRefs.Remove(r);
            }
        }

        /// <summary>
        /// Names can change after an element joins, so the references are rebuilt before saving.
        /// </summary>
        public override void PreSave()
        {
            ElementRefs = new GuiElementRefCollection();
            foreach (GuiElement e in Elements)
            {
                ElementRefs.Add(new GuiElementRef(e.ElementName));
            }
        }

        public override void PostLoad()
        {
            if (ParentScreen != null)
            {
                // Matched by name, leaving out the group itself, so every child with a listed name
                // joins. Without a parent screen, Elements is left as it was.
                Elements = ParentScreen.Children.Where(x => x != this && ElementRefs.Any(r => r.ElementName == x.ElementName)).ToList();
            }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if ((e.Property == LeftProperty || e.Property == TopProperty) && Elements != null)
            {
                // For example, Left going from 10 to 25 gives 15, which is added to each member's
                // Left.
                double delta = (double)e.NewValue - (double)e.OldValue;
                foreach (GuiElement element in Elements)
                {
                    if (e.Property == LeftProperty)
                        element.Left += delta;
                    else
                        element.Top += delta;
                }
            }
        }
    }
}
