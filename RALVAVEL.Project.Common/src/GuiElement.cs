using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.Script;

namespace RALVAVEL.Project.Common
{
    public delegate void OnPropChangeDelegate(object sender, string name);

    /// <summary>
    /// Base of every element on a screen. It is placed on the design canvas, drawn by the theme
    /// styles through its State and RenderPass, and saved with its screen by XamlWriter. The
    /// build runs AllocateResources, GenerateResources and GenerateInitCode on it, in that order.
    /// </summary>
    public class GuiElement : Control, IGetGuiElement
    {
        public static readonly DependencyProperty ParentScreenProperty = DependencyProperty.Register("ParentScreen", typeof(Screen), typeof(GuiElement), new PropertyMetadata(null));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Screen ParentScreen
        {
            get { return (Screen)GetValue(ParentScreenProperty); }
            set { SetValue(ParentScreenProperty, value); }
        }

        // Left and Top are the element's Canvas.Left and Canvas.Top, so dragging on the canvas
        // and setting them here are the same thing.
        public static readonly DependencyProperty LeftProperty = Canvas.LeftProperty.AddOwner(typeof(GuiElement), new FrameworkPropertyMetadata(0.0));
        public double Left
        {
            get { return (double)GetValue(LeftProperty); }
            set { SetValue(LeftProperty, value); }
        }

        public static readonly DependencyProperty TopProperty = Canvas.TopProperty.AddOwner(typeof(GuiElement), new FrameworkPropertyMetadata(0.0));
        public double Top
        {
            get { return (double)GetValue(TopProperty); }
            set { SetValue(TopProperty, value); }
        }

        public static readonly DependencyProperty ElementNameProperty = DependencyProperty.Register("ElementName", typeof(string), typeof(GuiElement), new PropertyMetadata(null));
        public string ElementName
        {
            get { return (string)GetValue(ElementNameProperty); }
            set { SetValue(ElementNameProperty, value); }
        }

        /// <summary>
        /// "(Project Default)" or no theme leaves the element with the resources of the canvas it
        /// is drawn on; a named theme gives the element that theme's dictionary.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.Register("Theme", typeof(string), typeof(GuiElement), new PropertyMetadata(null, ThemeChanged));
        public string Theme
        {
            get { return (string)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }

        // "Up", "Down", "Fill" or "Idle": the look the theme draws.
        public static readonly DependencyProperty StateProperty = DependencyProperty.Register("State", typeof(string), typeof(GuiElement), new PropertyMetadata("Idle"));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string State
        {
            get { return (string)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public static readonly DependencyProperty RenderPassProperty = DependencyProperty.Register("RenderPass", typeof(eRenderPass), typeof(GuiElement), new PropertyMetadata(eRenderPass.Design));
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public eRenderPass RenderPass
        {
            get { return (eRenderPass)GetValue(RenderPassProperty); }
            set { SetValue(RenderPassProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Description { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string IconPath { get; set; }

        /// <summary>
        /// Base of the name Screen.MakeName gives a new element.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PreferedName { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanCopy
        {
            get { return true; }
        }

        /// <summary>
        /// True when another element of the same screen has the same name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool HasNameconflict
        {
            get { return ParentScreen != null && ParentScreen.Children.Count(x => x.ElementName == ElementName) > 1; }
        }

        public event OnPropChangeDelegate PropertyChanged;

        public GuiElement()
        {
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e.Property.Name);
            }
        }

        /// <summary>
        /// The design canvas's context menu, put on the selected element, is not part of the
        /// element: it is left out of the saved, copied or duplicated XAML.
        /// </summary>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            return dp != ContextMenuProperty && base.ShouldSerializeProperty(dp);
        }

        private static void ThemeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GuiElement ge = (GuiElement)d;
            ThemeManager tm = Application.Current == null ? null : Application.Current.TryFindResource("ThemeManager") as ThemeManager;
            if (tm != null)
            {
                ge.Resources = tm.GetTheme(ge.Theme) ?? new ResourceDictionary();
            }
        }

        #region hooks
        /// <summary>
        /// Called when the element is dropped on a canvas; false refuses the drop.
        /// </summary>
        public virtual bool OnDrop()
        {
            return true;
        }

        public virtual void PostDrop()
        {
        }

        public virtual void PostLoad()
        {
        }

        public virtual void PreSave()
        {
        }

        public virtual void OnPostPaste()
        {
        }

        /// <summary>
        /// False keeps the element from being deleted.
        /// </summary>
        public virtual bool PreDelete()
        {
            return true;
        }

        public virtual void PostDelete()
        {
        }
        #endregion

        #region editors
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UserControl Editor
        {
            get { return new UserControl(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UserControl EventEditor
        {
            get { return new UserControl(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual UserControl LinkEditor
        {
            get { return new UserControl(); }
        }
        #endregion

        #region build
        public virtual bool AllocateResources(GTTProject project, Screen screen)
        {
            return true;
        }

        public virtual bool GenerateResources(GTTProject project, Screen screen)
        {
            return true;
        }

        public virtual bool GenerateInitCode(GTTProject project, Screen screen, ScriptWriter script)
        {
            return true;
        }
        #endregion

        public Rect GetRect()
        {
            return new Rect(Left, Top, Width, Height);
        }

        /// <summary>
        /// Name of the bitmap rendered for one source image of this element, e.g. "Anim1_walk.bmp".
        /// Global bitmaps drop the element name, so every element using "walk.png" shares one.
        /// </summary>
        public string ImageName(Screen screen, string imageName, bool global)
        {
            string name = Path.GetFileNameWithoutExtension(imageName) + ".bmp";
            return global ? name : ElementName + "_" + name;
        }

        public GuiElement GetGuiElement()
        {
            return this;
        }

        public virtual bool Active()
        {
            return true;
        }

        /// <summary>
        /// The element's object IDs as a composite: itself when it is one, a one-object view when
        /// it is an IGTT25ObjectProvider, otherwise null.
        /// </summary>
        public IGTT25CompositeObjectProvider GetGtt25ObjectProvider()
        {
            if (this is IGTT25CompositeObjectProvider)
                return (IGTT25CompositeObjectProvider)this;
            if (this is IGTT25ObjectProvider)
                return new SingleObjectProvider((IGTT25ObjectProvider)this);
            return null;
        }

        public void Write25PropDocs(TextWriter writer)
        {
            IGTT25ObjectProvider provider = this as IGTT25ObjectProvider;
            if (provider == null)
                return;
            foreach (ObjectDocumentationTag tag in provider.GetDocumentationTags())
            {
                // A property ID is named <object type>_<property>; its bytes are in that type's table,
                // ScriptWriter.<object type>Impl.GetPropertyDocs.
                Type table = typeof(ScriptWriter).GetNestedType(tag.PropertyID.ToString().Split('_')[0] + "Impl");
                Documentation doc = (Documentation)table.GetMethod("GetPropertyDocs").Invoke(null, new object[] { tag.PropertyID, false, tag.ObjectID });
                writer.WriteLine("\t\t" + tag.PropertyID + ": " + string.Join(" ", doc.Parameters.Select(x => x.Description)));
            }
        }

        public void Write25MethodDocs(TextWriter writer)
        {
            IGTT25ObjectProvider provider = this as IGTT25ObjectProvider;
            if (provider == null)
                return;
            foreach (MethodDocumentationTag tag in provider.GetMethodTags())
            {
                Documentation doc = Driver.Docs.GetMethodDocs(tag.Command, tag.ObjectID);
                writer.WriteLine("\t\t" + tag.Command + ": " + string.Join(" ", doc.Parameters.Select(x => x.Description)));
            }
        }

        /// <summary>
        /// Shows a single-object element through the composite interface.
        /// </summary>
        private class SingleObjectProvider : IGTT25CompositeObjectProvider
        {
            private IGTT25ObjectProvider _Provider;

            public SingleObjectProvider(IGTT25ObjectProvider provider)
            {
                _Provider = provider;
            }

            public GuiElement GetGuiElement() { return _Provider.GetGuiElement(); }
            public int ObjectCount() { return 1; }
            public bool Active(int index) { return _Provider.Active(); }
            public void SetGTT25ObjectID(int index, ushort value) { _Provider.SetGTT25ObjectID(value); }
            public ushort GetGTT25ObjectID(int index) { return _Provider.GetGTT25ObjectID(); }
            public string GTT25SubObjectName(int index) { return _Provider.GetGuiElement().ElementName; }
            public List<ObjectDocumentationTag> GetDocumentationTags(int index) { return _Provider.GetDocumentationTags(); }
            public List<MethodDocumentationTag> GetMethodTags(int index) { return _Provider.GetMethodTags(); }
        }
    }
}
