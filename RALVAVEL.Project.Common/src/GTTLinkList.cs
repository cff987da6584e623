/*
 * An observable collection of links that passes its owning screen and project down to every
 * member. Setting Parent or ParentProject updates the links already held, and OnCollectionChanged
 * does the same for links added later, so each link shares the list's context. AllocateResources
 * and Generate forward to each link in list order.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common
{
    public class GTTLinkList : ObservableCollection<GTTLink>
    {

        protected Screen _Parent;

        protected GTTProject _ParentProject;

        /// <summary>
        /// Hidden keeps designer serialization from writing out this back-reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public GTTProject ParentProject
        {
            get
            {
                return _ParentProject;
            }
            set
            {
                _ParentProject = value;
                foreach (var link in this)
                {
                    link.SetParentProject(_ParentProject);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public Screen Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                _Parent = value;
                foreach (var link in this)
                {
                    link.SetParent(_Parent);
                }
                if (_Parent != null)
                {
                    // Setting a screen also sets the project to that screen's Parent, which pushes
                    // it to every link; a null screen leaves ParentProject unchanged.
                    ParentProject = _Parent.Parent;
                }
            }
        }

        public void AllocateResources()
        {
            foreach (var link in this)
            {
                link.AllocateResources();
            }
        }

        public void Generate(Screen screen, ScriptWriter script)
        {
            foreach (var link in this)
            {
                // Links write their script in list order, so the order set with the editor's move
                // buttons is the output order.
                link.Generate(screen, script);
            }
        }

        /// <summary>
        /// The screen and the project are assigned to added links here.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            // Removals carry no NewItems, so removed links keep the parents they had; a Move lists
            // the moved link again, which reassigns the same values.
            if (e.NewItems != null)
            {
                foreach (GTTLink l in e.NewItems)
                {
                    l.SetParent(this.Parent);
                    l.SetParentProject(this.ParentProject);
                }
            }
        }
    }
}
