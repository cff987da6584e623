/*
 * Keeps a list view in step with the children of a design canvas, and passes list selections back
 * to that canvas. Assigning the Designer property moves the add and delete event subscriptions
 * from the old canvas to the new one, then fills the list. Each later add or delete on the canvas
 * rebuilds the whole list. Picking an entry sets that element as the canvas's selected element.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for DocumentOutline.xaml
    /// </summary>
    public partial class DocumentOutline : UserControl
    {
        /// <summary>
        /// The change callback runs whenever a different canvas is assigned, from code or from a
        /// binding, and passes the change to the instance that owns it.
        /// </summary>
        public static readonly DependencyProperty DesignerProperty =
            DependencyProperty.Register("Designer", typeof(DesignCanvas), typeof(DocumentOutline), 
            new PropertyMetadata(null, new PropertyChangedCallback(DesignerChanged)));

        public DesignCanvas Designer
        {
            get { return (DesignCanvas)GetValue(DesignerProperty); }
            set { SetValue(DesignerProperty, value); }
        }


        public DocumentOutline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears and rebuilds every entry rather than patching it, so list order always follows
        /// the canvas's child order.
        /// </summary>
        void UpdateListView(DesignCanvas canvas)
        {
            lv.Items.Clear();
            foreach (GuiElement e in canvas.Children)
            {    
                DocumentOutlineItem doi = new DocumentOutlineItem() { Element = e };
                lv.Items.Add(doi);
            }
            Title.Text = Designer.Screen.Name;        
        }

        void HandleDesignerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DesignCanvas oldvalue = e.OldValue as DesignCanvas;
            DesignCanvas newvalue = e.NewValue as DesignCanvas;
            // Unhooking the old canvas stops it from still rebuilding this list after it is
            // replaced. A null on either side, as on first assignment or when clearing, skips that
            // half.
            if (oldvalue != null)
            {
                oldvalue.OnItemAdded -= new DesignCanvasItemDelegate(canvas_OnItemsChanged);
                oldvalue.OnItemDeleted -= new DesignCanvasItemDelegate(canvas_OnItemsChanged);
            }
            if (newvalue != null) 
            {
                newvalue.OnItemAdded += new DesignCanvasItemDelegate(canvas_OnItemsChanged);
                newvalue.OnItemDeleted += new DesignCanvasItemDelegate(canvas_OnItemsChanged);
                UpdateListView(newvalue);
            }
        }
        static void  DesignerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DocumentOutline d1 = d as DocumentOutline;
            d1.HandleDesignerChange(d, e);


        }

        /// <summary>
        /// Adds and deletes share this handler, and the element argument is ignored because a full
        /// rebuild covers both.
        /// </summary>
        void canvas_OnItemsChanged(DesignCanvas sender, UIElement element)
        {
            UpdateListView(Designer);            
        }


        public void SetContent(string s)
        {
        }

        private void lv_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (lv.SelectedItem != null)
            {
                Console.WriteLine("LV:{0}", lv.SelectedItem);
                DocumentOutlineItem item = lv.SelectedItem as DocumentOutlineItem;
                if (item != null)
                {
                    this.Designer.SelectedElement = item.Element;
                }
            }
        }
    }

    /// <summary>
    /// Wraps one canvas element as a list entry, and its text is the element's own ToString.
    /// </summary>
    class DocumentOutlineItem
    {
        public GuiElement Element { get; set; }
        public override string ToString()
        {
            return Element.ToString();
        }
    }

}
