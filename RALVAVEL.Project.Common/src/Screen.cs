using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALVAVEL.Project.Common
{
    public delegate void OnChildOrderChangedDelegate(object sender);

    /// <summary>
    /// One screen of a project. It holds its elements and draws them onto a canvas (the design
    /// canvas or one made by the project for a snapshot); it is saved with the project.
    /// </summary>
    public class Screen : DependencyObject
    {
        public static readonly DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(Screen), new PropertyMetadata(null));
        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        public static readonly DependencyProperty UserNotesProperty = DependencyProperty.Register("UserNotes", typeof(string), typeof(Screen), new PropertyMetadata(null));
        public string UserNotes
        {
            get { return (string)GetValue(UserNotesProperty); }
            set { SetValue(UserNotesProperty, value); }
        }

        public static readonly DependencyProperty BackgroundColorProperty = DependencyProperty.Register("BackgroundColor", typeof(Color), typeof(Screen), new PropertyMetadata(Colors.Black));
        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        public static readonly DependencyProperty FontWindowWidthProperty = DependencyProperty.Register("FontWindowWidth", typeof(int), typeof(Screen), new PropertyMetadata(0));
        public int FontWindowWidth
        {
            get { return (int)GetValue(FontWindowWidthProperty); }
            set { SetValue(FontWindowWidthProperty, value); }
        }

        public static readonly DependencyProperty FontWindowHeightProperty = DependencyProperty.Register("FontWindowHeight", typeof(int), typeof(Screen), new PropertyMetadata(0));
        public int FontWindowHeight
        {
            get { return (int)GetValue(FontWindowHeightProperty); }
            set { SetValue(FontWindowHeightProperty, value); }
        }

        // Thumbnail drawn by the project when DoPreviews is on.
        public static readonly DependencyProperty PreviewProperty = DependencyProperty.Register("Preview", typeof(ImageSource), typeof(Screen), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageSource Preview
        {
            get { return (ImageSource)GetValue(PreviewProperty); }
            set { SetValue(PreviewProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GTTProject Parent { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GuiElementCollection Children { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public KeySlotCollection Keys { get; private set; }

        public GTTActionList OnPreLoadAction { get; set; }

        public GTTActionList OnPostLoadAction { get; set; }

        public event OnChildOrderChangedDelegate OnChildOrderChanged;

        private eRenderPass _RenderPass = eRenderPass.Design;

        /// <summary>
        /// Setting the screen's pass sets it on every element too.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public eRenderPass RenderPass
        {
            get { return _RenderPass; }
            set { SetRenderPass(value); }
        }

        public Screen()
        {
            Children = new GuiElementCollection();
            Keys = new KeySlotCollection();
            OnPreLoadAction = new GTTActionList();
            OnPostLoadAction = new GTTActionList();
        }

        public void SetRenderPass(eRenderPass pass)
        {
            _RenderPass = pass;
            foreach (GuiElement e in Children)
            {
                e.RenderPass = pass;
            }
        }

        // The panel (e.g. the design canvas) each element was taken off by ToCanvas; EmptyCanvas puts it back.
        private Dictionary<GuiElement, Panel> _TakenFrom = new Dictionary<GuiElement, Panel>();

        /// <summary>
        /// Draws the screen on the canvas: its background colour and every element, in order. An
        /// element still on another canvas is taken off it first, and goes back there on EmptyCanvas.
        /// </summary>
        public void ToCanvas(Canvas canvas, GTTProject project)
        {
            canvas.Background = new SolidColorBrush(BackgroundColor);
            foreach (GuiElement e in Children)
            {
                Panel old = e.Parent as Panel;
                if (old != null && old != canvas)
                {
                    old.Children.Remove(e);
                    _TakenFrom[e] = old;
                }
                if (!canvas.Children.Contains(e))
                {
                    canvas.Children.Add(e);
                }
            }
        }

        public void EmptyCanvas(Canvas canvas)
        {
            foreach (GuiElement e in Children)
            {
                Panel home;
                bool onCanvas = canvas.Children.Contains(e);
                canvas.Children.Remove(e);
                if (onCanvas && _TakenFrom.TryGetValue(e, out home))
                {
                    home.Children.Add(e);
                }
                _TakenFrom.Remove(e);
            }
        }

        public void BindToGuiElement(GuiElement element)
        {
            element.ParentScreen = this;
            element.RenderPass = RenderPass;
        }

        public void MoveToFront(GuiElement element, bool notify)
        {
            Children.Move(Children.IndexOf(element), Children.Count - 1);
            if (notify && OnChildOrderChanged != null)
            {
                OnChildOrderChanged(this);
            }
        }

        public void SendtoBack(GuiElement element, bool notify)
        {
            Children.Move(Children.IndexOf(element), 0);
            if (notify && OnChildOrderChanged != null)
            {
                OnChildOrderChanged(this);
            }
        }

        /// <summary>
        /// The name itself when no element has it, else the first free "name_N".
        /// </summary>
        public string GetUniqueElementName(string name)
        {
            if (!Children.Any(x => x.ElementName == name))
            {
                return name;
            }
            return NextName(name);
        }

        /// <summary>
        /// Names the element "base_N" with the first N free on this screen. Without a base name its
        /// PreferedName, or else its type name, is used.
        /// </summary>
        public void MakeName(GuiElement element, string baseName)
        {
            if (baseName == null)
            {
                baseName = element.PreferedName ?? element.GetType().Name;
            }
            element.ElementName = null;
            element.ElementName = NextName(baseName);
        }

        private string NextName(string baseName)
        {
            int i = 1;
            while (Children.Any(x => x.ElementName == baseName + "_" + i))
            {
                i++;
            }
            return baseName + "_" + i;
        }
    }
}
