using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The sender is the chunk whose property changed, also when the collection passes the event
    /// on.
    /// </summary>
    public delegate void OnItemChangedDelegate(object sender);

    /// <summary>
    /// One run of equal blocks of a VU meter: how many, their lit colour and their unlit colour
    /// (ManageOff lets the meter work the unlit colour out itself).
    /// </summary>
    public class VUMeterDataChunk : DependencyObject
    {
        /// <summary>
        /// A new chunk holds one block until NumberOfBlocks is set.
        /// </summary>
        public static readonly DependencyProperty NumberOfBlocksProperty = DependencyProperty.Register("NumberOfBlocks", typeof(int), typeof(VUMeterDataChunk), new PropertyMetadata(1));
        public int NumberOfBlocks
        {
            get { return (int)GetValue(NumberOfBlocksProperty); }
            set { SetValue(NumberOfBlocksProperty, value); }
        }

        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("Color", typeof(Color), typeof(VUMeterDataChunk), new PropertyMetadata(Colors.Lime));
        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public static readonly DependencyProperty ColorOffProperty = DependencyProperty.Register("ColorOff", typeof(Color), typeof(VUMeterDataChunk), new PropertyMetadata(Colors.Black));
        public Color ColorOff
        {
            get { return (Color)GetValue(ColorOffProperty); }
            set { SetValue(ColorOffProperty, value); }
        }

        public static readonly DependencyProperty ManageOffProperty = DependencyProperty.Register("ManageOff", typeof(bool), typeof(VUMeterDataChunk), new PropertyMetadata(true));
        public bool ManageOff
        {
            get { return (bool)GetValue(ManageOffProperty); }
            set { SetValue(ManageOffProperty, value); }
        }

        public event OnItemChangedDelegate OnItemChanged;

        /// <summary>
        /// Runs for every dependency property change on the chunk and does not say which property
        /// changed. Listeners are told after the base handling has run.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (OnItemChanged != null)
            {
                OnItemChanged(this);
            }
        }
    }

    /// <summary>
    /// The chunks of a VU meter. Besides the collection changes it raises OnItemChanged when a
    /// chunk it holds is edited.
    /// </summary>
    public class VuBlockCollection : ObservableCollection<VUMeterDataChunk>
    {
        public event OnItemChangedDelegate OnItemChanged;

        /// <summary>
        /// Handlers are moved before the base raises CollectionChanged, so a listener reacting to
        /// an add already gets edits of the new chunk. A Replace carries both lists, so the old
        /// chunk is detached and the new one attached.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                // Each item is cast to VUMeterDataChunk, the element type of this collection.
                foreach (VUMeterDataChunk chunk in e.OldItems)
                {
                    chunk.OnItemChanged -= ItemChanged;
                }
            }
            if (e.NewItems != null)
            {
                foreach (VUMeterDataChunk chunk in e.NewItems)
                {
                    chunk.OnItemChanged += ItemChanged;
                }
            }
            base.OnCollectionChanged(e);
        }

        /// <summary>
        /// Passes on the chunk as sender, not this collection.
        /// </summary>
        private void ItemChanged(object sender)
        {
            if (OnItemChanged != null)
            {
                OnItemChanged(sender);
            }
        }
    }
}
