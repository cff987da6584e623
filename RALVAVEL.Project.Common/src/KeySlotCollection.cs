/*
 * Keeps every KeySlot it holds linked back to this collection, and keeps each slot's up and down
 * action lists pointing at the owning Screen. Slots added after the Screen is set pick it up on
 * insert, and setting the Screen later pushes it to the slots already present.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace RALVAVEL.Project.Common
{
    public class KeySlotCollection : ObservableCollection<KeySlot>
    {
        private Screen _Parent = null;

        /// <summary>
        /// The base call comes first, so CollectionChanged handlers run before new slots get their
        /// links. NewItems is null for a Reset, so Clear links nothing, and removed slots are left
        /// unchanged.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            if (e.NewItems != null)
            {
                foreach (KeySlot item in e.NewItems)
                {
                    item.ParentCollection = this;

                    item.OnUpAction.Parent = _Parent;
                    item.OnDownAction.Parent = _Parent;
                }
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Screen Parent
        {
            get { return _Parent; }
            set
            {
                // The Screen can be set only once. A second, different value, including null,
                // throws, while setting the same Screen again passes and reapplies it to every
                // slot.
                if (_Parent != null && _Parent != value)
                {
                    throw new Exception("Parent already set");
                }
                foreach (KeySlot ks in this)
                {
                    ks.OnDownAction.Parent = value;
                    ks.OnUpAction.Parent = value;
                }

                _Parent = value;
            }
        }
    }


}
