/*
 * A WPF canvas that shows the elements of one Screen for editing: it renders the screen when the
 * Screen property changes, and lets the user select, drag, nudge, regroup, delete, copy and paste
 * elements, and drop new ones from toolbox or widget data. Two input paths keep separate state:
 * the preview mouse handlers wired in the constructor use _isDown, _isDragging and _startPoint,
 * while the public Handle* methods use MouseDown, LastPoint and StartDrag. Edits go into both the
 * Screen model (Children, groups, names, object IDs) and this canvas's Children, and many end with
 * ForceCanvasUpdate, which rebuilds the canvas from the model. Selection always passes through the
 * SelectedElement setter, which moves the adorner and context menu and raises OnSelectionChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.IO;
using RALVAVEL.Project.Common;
using System.Text.RegularExpressions;
using System.Windows.Data;
using System.ComponentModel;
using System.Windows.Markup;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Windows.Threading;

namespace RALVAVEL.Project.Controls
{
    public class DesignCanvas : Canvas
    {
        /// <summary>
        /// Adorner layer of the current selection, kept so the setter can strip that element's
        /// adorners when the selection changes; it stays null until something is first selected.
        /// </summary>
        private AdornerLayer aLayer;
        /// <summary>
        /// Set by the preview left-button handler when a child is pressed and cleared by
        /// StopDragging; _isDragging turns true only after the pointer has moved past the system
        /// drag threshold.
        /// </summary>
        private bool _isDown;
        private bool _isDragging;
        private UIElement _selectedElement;
        /// <summary>
        /// Bounds of the selected element taken at the moment it was selected; Escape with no
        /// button held restores position and size from it.
        /// </summary>
        Rect _AdornedStartRect;
        /// <summary>
        /// Pointer position at the preview press; together with _originalLeft and _originalTop it
        /// fixes the grab offset for the whole drag.
        /// </summary>
        Point _startPoint;

        double _originalLeft;
        double _originalTop;

        /// <summary>
        /// Kept as a field so a right-click can enable or disable Copy according to the selection's
        /// CanCopy.
        /// </summary>
        MenuItem CopyMenu;
        public event SelectionChangedDelegate OnSelectionChanged;
        public event DesignCanvasItemDelegate OnItemAdded;
        public event DesignCanvasItemDelegate OnItemDeleted;
        public event DesignCanvasItemDelegate OnGroupChange;
        /// <summary>
        /// Gates Ctrl+Z and Ctrl+Y in HandleKeyDown; while it is false those keys are still marked
        /// handled but Undo and Redo are not called.
        /// </summary>
        bool EnableUndo = false;

        public Screen Screen
        {

            get { return (Screen)GetValue(ScreenProperty); }
            set { SetValue(ScreenProperty, value);}
        }

        /// <summary>
        /// Rebuilds the canvas for a newly assigned screen; clearing first means a null or
        /// non-Screen value leaves the canvas empty.
        /// </summary>
        void HandleScreenChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Children.Clear();
            if(e.NewValue is Screen)
            {
                Screen s = e.NewValue as Screen;
                // The screen adds its own elements to this canvas; the design render pass is set
                // only after they exist.
                s.ToCanvas(this,null);
                s.SetRenderPass(eRenderPass.Design);
            }
        }

        /// <summary>
        /// Static callback required by the dependency property registration; it forwards to the
        /// instance so the work can touch Children.
        /// </summary>
        static void OnScreenChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DesignCanvas dc = d as DesignCanvas;
            dc.HandleScreenChange(d, e);
        }

        /// <summary>
        /// One menu shared by the canvas and whichever element is selected; the selection setter
        /// moves it onto the new element.
        /// </summary>
        ContextMenu itemContextMenu;

        public UIElement SelectedElement
        {
            get
            {
                return this._selectedElement;
            }

            set
            {
                // Undo what the previous selection received: its context menu and every adorner on
                // it, so only one element ever shows resize handles.
                if (_selectedElement != null)
                {
                    // We must eliminate the hookup of the 
                    // context menu for this element before we switch it out
                    GuiElement ge = _selectedElement as GuiElement;
                    if (ge != null)
                    {
                        ge.ContextMenu = null;
                    }

                    if (aLayer != null)
                    {
                        Adorner[] Adorners = aLayer.GetAdorners(_selectedElement);
                        if (Adorners != null)
                        {
                            foreach (Adorner A in Adorners)
                                aLayer.Remove(A);
                        }
                    }
                }
                // Assign before the attach steps so FocusTimer and event listeners see the new
                // selection.
                _selectedElement = value;
                if (value != null)
                {
                    GuiElement ge = value as GuiElement;
                    if (ge != null)
                    {
                        ge.ContextMenu = itemContextMenu;
                        // Recorded here so Escape can undo moves and resizes made since this
                        // element was selected.
                        _AdornedStartRect = ge.GetRect();
                    }

                    // The layer is looked up per element and kept in aLayer so the next selection
                    // change can remove this adorner.
                    aLayer = AdornerLayer.GetAdornerLayer(value);
                    aLayer.Add(new ResizingAdorner(value));
                    // We set the timer to go off 50ms after the element is selected -
                    // the set then causes the item to get the focus so the keyboard events
                    // will work
                    this.FocusTimer.Enabled = true;
                    // HandleMouseDown sets MouseDown before it changes selection, so this reset
                    // means a press that picks a new element does not move it; a second press on
                    // the already selected element does.
                    MouseDown = false;
                }
                // Raised with null too, so listeners also learn of deselection.
                if (OnSelectionChanged != null)
                {
                    OnSelectionChanged(this, value);
                }

            }
        }

        /// <summary>
        /// Changing Screen runs OnScreenChange, which clears and re-renders the canvas.
        /// </summary>
        public static readonly DependencyProperty ScreenProperty = DependencyProperty.Register("Screen", typeof(Screen), typeof(DesignCanvas), new PropertyMetadata(null, new System.Windows.PropertyChangedCallback(OnScreenChange)));
        /// <summary>
        /// Grid tile size and line spacing used by MakeGridBackground, defaulting to a 200-unit
        /// tile with a line every 5 units.
        /// </summary>
        public static readonly DependencyProperty GridWidthProperty = DependencyProperty.Register("GridWidth", typeof(float), typeof(DesignCanvas), new PropertyMetadata((float)200.0));
        public static readonly DependencyProperty GridStepProperty = DependencyProperty.Register("GridStep", typeof(float), typeof(DesignCanvas), new PropertyMetadata((float)5.0));


        public float GridWidth
        {
            get { return (float)GetValue(GridWidthProperty); }
            set { SetValue(GridWidthProperty, value); }
        }

        public float GridStep
        {
            get { return (float)GetValue(GridStepProperty); }
            set { SetValue(GridStepProperty, value); }
        }

        /// <summary>
        /// Pointer position as "(x,y)" text, updated by HandleMouseMove only while the pointer is
        /// inside the screen's size.
        /// </summary>
        public static readonly DependencyProperty MouseLocationProperty = DependencyProperty.Register("MouseLocation", typeof(string), typeof(DesignCanvas), new PropertyMetadata("(0,0)"));

        public string MouseLocation
        {
            get { return (string)GetValue(MouseLocationProperty); }
            set { SetValue(MouseLocationProperty, value); }
        }


        /// <summary>
        /// Builds one square tile of GridWidth with grid lines every GridStep and returns it as a
        /// brush that repeats the tile.
        /// </summary>
        DrawingBrush MakeGridBackground()
        {
            DrawingGroup dg = new DrawingGroup();
            SolidColorBrush background = new SolidColorBrush(Color.FromArgb(255, 30, 30, 30));
            this.SetBinding(SolidColorBrush.ColorProperty, new Binding() { Path = new PropertyPath("BackgroundColor"), Source = Screen, Mode = BindingMode.OneWay });
            SolidColorBrush sbGridBackground = new SolidColorBrush(Color.FromArgb(255, 170, 170, 170));

            // A 0.1-wide pen keeps the grid faint against the dark fill.
            Pen pGrid = new Pen(sbGridBackground, 0.1);
            Pen pLine = new Pen(Brushes.Blue, 0);
            GuidelineSet gs = new GuidelineSet();
            gs.GuidelinesX.Add(0);
            gs.GuidelinesY.Add(1);
            using (DrawingContext dc = dg.Append())
            {
                // Fill the whole tile first so the lines draw on top of it.
                dc.DrawRectangle(background, null, new Rect(0, 0, GridWidth, GridWidth));
                // Each step draws one vertical and one horizontal line, so with the defaults dx
                // runs 0, 5 … 195, giving 40 lines each way; GridStep must be positive for the
                // loop to end.
                for (double dx = 0; dx < GridWidth; dx += GridStep)
                {
                    dc.DrawLine(pGrid, new Point(dx + 1, 0),  new Point(dx + 1, GridWidth));
                    dc.DrawLine(pGrid, new Point(0,      dx + 1),  new Point(GridWidth, dx + 1));
                }
            }

            DrawingBrush db = new DrawingBrush();

            // An absolute viewport the size of one tile with Tile mode repeats the tile at its
            // real size over whatever the brush fills.
            db.Viewport = new Rect(0, 0, GridWidth, GridWidth);
            db.ViewportUnits = BrushMappingMode.Absolute;
            db.TileMode = TileMode.Tile;
            db.Drawing = dg;
            return db;
        }

        /// <summary>
        /// The submenus of these two items are rebuilt on every right-click by
        /// HandleMouseRightButtonDown.
        /// </summary>
        private MenuItem AddGroupMenu = new MenuItem() { Header = "Add to group" };
        private MenuItem RemoveGroupMenu = new MenuItem() { Header = "Remove from group" };

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so its handler has to reach
        /// the element through its Dispatcher.
        /// </summary>
        private System.Timers.Timer FocusTimer = new System.Timers.Timer(50);
        /// <summary>
        /// LastPoint is the pointer at HandleMouseDown and StartDrag the selection's Left and Top
        /// at that moment; HandleObjectMove and the Escape handler read them.
        /// </summary>
        private Point LastPoint = new Point();
        private Point StartDrag = new Point();

        public DesignCanvas()
        {
            ClipToBounds = false;
            FocusTimer.Elapsed += FocusTimer_Elapsed;
            Focusable = true;
            AllowDrop = true;
            this.Loaded += new RoutedEventHandler(DesignCanvas_Loaded);
            SolidColorBrush background = new SolidColorBrush();
            background.Color = System.Windows.Media.Colors.Purple;
            // Bound through this canvas's Screen property, so the background follows whichever
            // screen is assigned and its BackgroundColor.
            BindingOperations.SetBinding(background, SolidColorBrush.ColorProperty, new Binding() { Path = new PropertyPath("Screen.BackgroundColor"), Source = this, Mode = BindingMode.OneWay });
            this.Background = background;

            // Handle the drag and drop cases for this canvas
            this.MouseLeftButtonUp += new MouseButtonEventHandler(DragFinishedMouseHandler);
            this.MouseMove += new MouseEventHandler(DesignCanvas_MouseMove);
            this.MouseLeave += new System.Windows.Input.MouseEventHandler(DesignCanvas_MouseLeave);
            this.PreviewKeyDown += new KeyEventHandler(DesignCanvas_PreviewKeyDown);
            this.DragEnter += new DragEventHandler(DesignCanvas_DragEnter);
            this.Drop += new DragEventHandler(DesignCanvas_Drop);
            // The preview press lets the canvas select the pressed child before that child sees
            // the event.
            this.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(DesignCanvas_PreviewMouseLeftButtonDown);
            this.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(DragFinishedMouseHandler);

            itemContextMenu = new ContextMenu();

            MenuItem sendToBackMenu = new MenuItem() { Header = "Send to back" };
            sendToBackMenu.Click += sendToBackMenu_Click;

            MenuItem bringToFrontMenu = new MenuItem() { Header = "Bring to front" };
            bringToFrontMenu.Click += bringToFrontMenu_Click;

            CopyMenu = new MenuItem() { Header = "Copy", Command = ApplicationCommands.Copy };
            MenuItem PasteMenu = new MenuItem() { Header = "Paste", Command = ApplicationCommands.Paste };

            itemContextMenu.Items.Add(sendToBackMenu);
            itemContextMenu.Items.Add(bringToFrontMenu);
            itemContextMenu.Items.Add(CopyMenu);
            itemContextMenu.Items.Add(PasteMenu);
            itemContextMenu.Items.Add(AddGroupMenu);
            itemContextMenu.Items.Add(RemoveGroupMenu);
            // The canvas itself also gets the menu, so a right-click on empty space shows it too.
            this.ContextMenu = itemContextMenu;

            Focusable = true;
        }

        /// <summary>
        /// Gives keyboard focus to the selected element so the key handlers act on it.
        /// </summary>
        private void FocusTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (_selectedElement != null)
            {
                GuiElement ge = _selectedElement as GuiElement;
                if (ge != null)
                {
                    // Invoke at Send priority runs Focus on the element's UI thread before other
                    // queued work.
                    ge.Dispatcher.Invoke(DispatcherPriority.Send, new Action(()=> ge.Focus()));
                    // The timer stops only after focusing a GuiElement; with no selection, or a
                    // selection that is not a GuiElement, it keeps firing every 50 ms.
                    this.FocusTimer.Enabled = false;
                }
            }
        }

        void DesignCanvas_Loaded(object sender, RoutedEventArgs e)
        {

        }


        /// <summary>
        /// Escape has two meanings: during a HandleMouseDown press it returns the element to where
        /// that press found it; otherwise it restores the bounds recorded when the element was
        /// selected.
        /// </summary>
        void DesignCanvas_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && MouseDown == true)
            {

                if (_selectedElement != null)
                {

                    // StartDrag was filled by HandleMouseDown from the element's Left and Top.
                    Canvas.SetTop(SelectedElement, this.StartDrag.Y);
                    Canvas.SetLeft(SelectedElement, this.StartDrag.X);

                    StopDragging();
                    e.Handled = true;
                    MouseDown = false;
                }
            }
            else
                if (e.Key == Key.Escape && MouseDown == false)
                {
                    if (_selectedElement != null)
                    {
                        // Position and size both come from _AdornedStartRect, undoing
                        // resize-adorner changes as well as moves.
                        Canvas.SetTop(SelectedElement, _AdornedStartRect.Top);
                        Canvas.SetLeft(SelectedElement, _AdornedStartRect.Left);
                        GuiElement ge = _selectedElement as GuiElement;
                        ge.Width = _AdornedStartRect.Width;
                        ge.Height = _AdornedStartRect.Height;
                        e.Handled = true;
                    }
                }
        }

        void DesignCanvas_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Z-order lives in the Screen model, so the canvas is rebuilt afterwards to show the new
        /// order.
        /// </summary>
        void bringToFrontMenu_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedElement != null)
            {
                Screen.MoveToFront((GuiElement)SelectedElement, true);
                this.ForceCanvasUpdate();
            }
        }

        void sendToBackMenu_Click(object sender, RoutedEventArgs e)
        {
            if (_selectedElement != null)
            {
                Screen.SendtoBack((GuiElement)SelectedElement, true);
                this.ForceCanvasUpdate();
            }
            
        }

        /// <summary>
        /// Scans only the screen's top-level children for groups and returns the first one
        /// containing elm, or null when elm is not a GuiElement or no group holds it.
        /// </summary>
        GuiGroup FindGroup(UIElement elm)
        {
            foreach(GuiElement e in Screen.Children)
            {
                GuiGroup g = e as GuiGroup;
                if (g != null)
                {

                    GuiElement ge = elm as GuiElement;
                    if(ge != null)
                    {
                        if (g.Contains(ge))
                            return g;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Same scan as FindGroup but only answers whether a holding group exists.
        /// </summary>
        bool IsInGroup(UIElement elm)
        {
            foreach (GuiElement e in Screen.Children)
            {
                GuiGroup g = e as GuiGroup;
                if (g != null)
                {

                    if (g.Contains(elm as GuiElement))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Rebuilds the group submenus for the current selection before the context menu opens.
        /// </summary>
        public void HandleMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Cleared first so entries from earlier right-clicks do not pile up.
            AddGroupMenu.Items.Clear();
            RemoveGroupMenu.Items.Clear();
            if (SelectedElement != null)
            {
                // We can only copy the element if it can paste itself
                CopyMenu.IsEnabled = ((GuiElement)SelectedElement).CanCopy;

                // Groups are not offered for nesting, as in the outline; a group inside a group
                // inside it would move itself without end.
                if(!IsInGroup(SelectedElement) && !(SelectedElement is GuiGroup))
                {
                    // Every top-level group other than the selection itself is offered as a
                    // target.
                    foreach(GuiElement ge in Screen.Children)
                    {
                        if (ge is GuiGroup && ge != SelectedElement)
                        {
                            // WPF menu headers treat a single underscore as an access-key marker,
                            // so doubling it makes "Panel_1" show as written; the Tag carries the
                            // element and group the click needs.
                            MenuItem GroupElementItem = new MenuItem() { Header = ge.ElementName.Replace("_", "__"), Tag = new GroupContext() { Element = SelectedElement as GuiElement, Group = ge } };
                            GroupElementItem.Click += GroupItem_Click;
                            AddGroupMenu.Items.Add(GroupElementItem);
                        }
                    }
                }
                else
                {
                    // Swap to the remove group menu option
                    GuiGroup g = FindGroup(SelectedElement);
                    // A group that sits in no other group gets no removal entry, so both submenus
                    // end up empty for it.
                    if (g != null)
                    {
                        MenuItem RemovalGroupElement = new MenuItem() { Header = g.ElementName.Replace("_", "__"), Tag = new GroupContext() { Element = SelectedElement as GuiElement, Group = g } };
                        RemovalGroupElement.Click += RemovalGroupItem_Click;
                        RemoveGroupMenu.Items.Add(RemovalGroupElement);
                    }
                }
            }
            // Empty submenus are collapsed instead of shown disabled.
            AddGroupMenu.Visibility = AddGroupMenu.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            RemoveGroupMenu.Visibility = RemoveGroupMenu.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        // Context object for the groupmenu...
        class GroupContext
        {
            /// <summary>
            /// The element to move and the group it joins or leaves, captured when the menu entry
            /// is built.
            /// </summary>
            public GuiElement Element;
            public GuiElement Group;
        }

        /// <summary>
        /// Takes the element out of the group named by the clicked entry, then raises OnGroupChange
        /// with the element.
        /// </summary>
        void RemovalGroupItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            if (mi != null)
            {
                GroupContext gc = mi.Tag as GroupContext;
                (gc.Group as GuiGroup).RemoveElement(gc.Element);
                if (OnGroupChange != null)
                    OnGroupChange(this, gc.Element);
            }
        }

        /// <summary>
        /// Adds the element to the group named by the clicked entry, then raises OnGroupChange so
        /// listeners can reflect the new child.
        /// </summary>
        void GroupItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            if (mi != null)
            {
                GroupContext gc = mi.Tag as GroupContext;
                (gc.Group as GuiGroup).AddElement(gc.Element);
                // We have to notify the property explorer of the new child

                if (OnGroupChange != null)
                    OnGroupChange(this, gc.Element);
            }
        }


        /// <summary>
        /// Full rebuild: the screen first detaches its elements from this canvas, the remaining
        /// children are cleared, then the screen re-adds everything and sets the design pass;
        /// Screen must not be null.
        /// </summary>
        public void ForceCanvasUpdate()
        {
            Screen.EmptyCanvas(this);
            this.Children.Clear();
            Screen.ToCanvas(this, Screen.Parent);
            Screen.SetRenderPass(eRenderPass.Design);
        }

        /// <summary>
        /// Accepts two data formats in order: "ToolBoxControl" creates one new element,
        /// "WidgetControl" inserts a set of elements wrapped in a new group.
        /// </summary>
        public void DesignCanvas_Drop(object sender, DragEventArgs e)
        {
            object o = e.Data.GetData("ToolBoxControl");
            ToolBoxElement toolElement = o as ToolBoxElement;
            if (toolElement != null)
            {
                // ElementType needs a public parameterless constructor and must be a GuiElement,
                // or the cast throws.
                GuiElement ge = (GuiElement)Activator.CreateInstance(toolElement.ElementType);
                GuiElementFactory gef = ge as GuiElementFactory;

                //To perform some actions when an item is dropped onto a canvas
                ge.ParentScreen = Screen;

                // ParentScreen is set before OnDrop so the element can consult its screen; a false
                // return cancels the drop with nothing added.
                if (ge.OnDrop())
                {

                    // Fixed starting size of 128 by 64 for every toolbox drop.
                    ge.Width = 128;
                    ge.Height = 64;
                    ge.ParentScreen = Screen;

                    // Spaces become underscores, so "Text Box" gives "Text_Box", and the literal
                    // suffix is removed.
                    ge.PreferedName = toolElement.Description.Replace(" ", "_").Replace("_(RALVAVEL2.5)", "");
                    // The element joins the model and the canvas before it is placed at the drop
                    // point as its top-left corner.
                    Screen.BindToGuiElement(ge);
                    Screen.Children.Add(ge);
                    this.Children.Add(ge);

                    Canvas.SetLeft(ge, e.GetPosition(this).X);
                    Canvas.SetTop(ge, e.GetPosition(this).Y);
                  

                    // Each object the provider reports gets a fresh ID from the project, narrowed
                    // to ushort.
                    IGTT25CompositeObjectProvider ogp = ge.GetGtt25ObjectProvider();

                    if (ogp != null)
                    {
                        for (int i = 0; i < ogp.ObjectCount(); i++)
                        {
                            ogp.SetGTT25ObjectID(i, (ushort)Screen.Parent.GetNew25ID());
                        }
                    }

                    
                    // Hooks run after placement and IDs: PostDrop, then PostCreation with the
                    // toolbox SubType for factory elements, then MakeName with no base name.
                    ge.PostDrop();

                    if (gef != null)
                    {
                        gef.PostCreation(toolElement.SubType);
                    }
                    this.Screen.MakeName(ge, null);

                    if (OnItemAdded != null)
                        OnItemAdded(this, ge);

                    // Selecting before the rebuild gives the new element the adorner, context menu
                    // and focus timer.
                    SelectedElement = ge;
                    this.ForceCanvasUpdate();
                }
                return;
            }

            o = e.Data.GetData("WidgetControl");
            WidgetboxElement widgetElement = o as WidgetboxElement;
            if (widgetElement != null)
            {
                // The wrapper group is created here; the widget's own group serves only as a
                // source of settings.
                GuiGroup group = (GuiGroup)Activator.CreateInstance(typeof(GuiGroup));
                // First pass copies settings from any child whose exact type is GuiGroup; with
                // several such children the last one wins, and the new group's Elements and
                // ElementRefs start empty.
                foreach (GuiElement g in widgetElement.Children)
                {
                    if (g.GetType() == typeof(GuiGroup))
                    {
                        group.ParentScreen = this.Screen;
                        group.Theme = Screen.Parent.Theme;
                        group.ElementName = this.Screen.GetUniqueElementName(g.ElementName);
                        group.Elements = new List<GuiElement>();
                        group.ElementRefs = new GuiElementRefCollection();
                    }
                }
                // Second pass takes every non-group child itself, not a copy, gives it this
                // screen, the project theme, a unique name and fresh object IDs, and adds it to
                // the model, the canvas and the group.
                foreach (GuiElement g in widgetElement.Children)
                {
                    if (g.GetType() != typeof(GuiGroup))
                    {
                        GuiElement ge = g;
                        ge.ParentScreen = this.Screen;
                        ge.Theme = Screen.Parent.Theme;
                        ge.ElementName = this.Screen.GetUniqueElementName(ge.ElementName);
                        //To perform some actions when an item is dropped onto a canvas

                        IGTT25CompositeObjectProvider ogp = ge.GetGtt25ObjectProvider();

                        if (ogp != null)
                        {
                            for (int i = 0; i < ogp.ObjectCount(); i++)
                            {
                                ogp.SetGTT25ObjectID(i, (ushort)Screen.Parent.GetNew25ID());
                            }
                        }

                        Screen.Children.Add(ge);
                        this.Children.Add(ge);
                        group.AddElement(ge);

                    }
                }
                // Only the group is placed at the drop point; its members keep the Left and Top
                // they already carry.
                Screen.BindToGuiElement(group);
                Screen.Children.Add(group);
                this.Children.Add(group);
                Canvas.SetLeft(group, e.GetPosition(this).X);
                Canvas.SetTop(group, e.GetPosition(this).Y);

                if (OnItemAdded != null)
                    OnItemAdded(this, group);

                SelectedElement = group;
                this.ForceCanvasUpdate();
            }
        }

        void DesignCanvas_DragEnter(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.None;
        }
        /// <summary>
        /// Leaving the canvas ends any preview-path drag the same way as releasing the button.
        /// </summary>
        void DesignCanvas_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            StopDragging();
            e.Handled = true;
        }

        void DragFinishedMouseHandler(object sender, MouseButtonEventArgs e)
        {
            StopDragging();
            e.Handled = true;
        }

        /// <summary>
        /// Ends a preview-path drag and writes its net movement into history.
        /// </summary>
        void StopDragging()
        {
            if (_isDown)
            {
                _isDown = false;
                _isDragging = false;
                // Releases the capture taken when the drag threshold was crossed.
                this.ReleaseMouseCapture();

                // We must compute the multiple passes history entry
                if (DragElement != null && Screen.Parent != null)
                {
                    // History is re-enabled before recording, and the whole drag becomes two
                    // entries, Left then Top, from start to end values, e.g. Left 80 to 110,
                    // instead of one per mouse move.
                    Screen.Parent.SupressHistory = false;
                    Screen.Parent.FakeHistory((GuiElement)DragElement, GuiElement.LeftProperty, (int)OrgLeft,
                        (int)Canvas.GetLeft(DragElement));
                    Screen.Parent.FakeHistory((GuiElement)DragElement, GuiElement.TopProperty, (int)OrgTop, (int)Canvas.GetTop(DragElement));
                }
            }
        }

        /// <summary>
        /// Raised with the moved element after each snapped step of a preview-path drag.
        /// </summary>
        public delegate void ElementMoved(UIElement child);
        public event ElementMoved OnElementMoved;

        /// <summary>
        /// Element and start position of the drag, read by StopDragging to write history.
        /// </summary>
        private UIElement DragElement;
        private double OrgLeft;
        private double OrgTop;
        /// <summary>
        /// Pressed state of the Handle* path, set by HandleMouseDown and cleared by HandleMouseUp,
        /// the selection setter and Escape.
        /// </summary>
        bool MouseDown;

        void DesignCanvas_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A drag is:
            // We get a mouse down over a object:
            //       Both mousedown and selected (Set by down handler) are set, but the drag hasn't begun
            // We move it around:
            //       The left and top are updated on the guielement - and the canvas updates it from there.
            // Until ...
            // We let up the mouse..
            if (_isDown)
            {
                // A press has been recorded but no drag yet: check whether the pointer has moved
                // far enough to count as one.
                if ((_selectedElement != null) && (_isDragging == false))
                {
                    // Is the mouse movement greater than the tolerance range - meaning there's significant deviation
                    // in the position - which indicates a drag...

                    Point NewLocation = e.GetPosition(this);
                    // A drag starts only when movement exceeds the system minimum on either axis,
                    // so small jitters during a click leave the element in place.
                    if ((Math.Abs(NewLocation.X - _startPoint.X) >
                                 SystemParameters.MinimumHorizontalDragDistance) ||
                        (Math.Abs(e.GetPosition(this).Y - _startPoint.Y) >
                                 SystemParameters.MinimumVerticalDragDistance))
                    {
                        // Record the start position for history, capture the mouse so moves
                        // outside the canvas still arrive, and suppress history so intermediate
                        // positions are not recorded.
                        DragElement = _selectedElement;
                        OrgTop = Canvas.GetTop(SelectedElement);
                        OrgLeft = Canvas.GetLeft(SelectedElement);

                        _isDragging = true;
                        this.CaptureMouse();
                        if (Screen.Parent != null)
                        {
                            Screen.Parent.SupressHistory = true;
                        }
                    }
                }
                if (_isDragging == true)
                {
                    if (_selectedElement != null)
                    {
                        Point position = Mouse.GetPosition(this);
                        // Subtracting the grab offset keeps the element under the same point of
                        // the pointer: press at 100 with original Left 80 gives offset 20, so the
                        // pointer at 133 yields Left 113.
                        int Left = (int)(position.X - (_startPoint.X - _originalLeft)  );
                        int Top = (int)(position.Y - (_startPoint.Y - _originalTop)  );

                        // Integer division snaps to 5 units regardless of GridStep: 113 becomes
                        // 110, and negatives truncate toward zero, so -7 becomes -5.
                        Left = (Left) / 5 * 5;
                        Top = (Top) / 5 * 5;

                        Canvas.SetTop(SelectedElement, Top);
                        Canvas.SetLeft(SelectedElement, Left);

                        // Copied to a local so the null check and the call see the same delegate.
                        ElementMoved move = OnElementMoved;
                        if (move != null)
                        {
                            move(this.SelectedElement);
                        }
                    }
                    else
                    {
                        // If the selection was cleared mid-drag the drag simply ends.
                        _isDragging = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the screen's top-level elements whose rectangles contain the point, in
        /// Screen.Children order, reordered so any group comes before its hit children.
        /// </summary>
        private List<GuiElement> ElementHitTest(Point location)
        {
            List<GuiElement> Hits = new List<GuiElement>();
            VisualTreeHelper.HitTest(this, location);

            foreach (GuiElement e in Screen.Children)
            {

                if (e.GetRect().Contains(location) == true)
                {
                    Hits.Add(e);
                }
            }

            // Repeats until no group sits after one of its hit children; such a group is moved to
            // the index of its last hit child, so Hits [A, G] with G holding A becomes [G, A] and
            // Hits.Last() then picks the child.
            bool Swapped = true;
            while (Swapped == true)
            {
                Swapped = false;
                for (int i = 0; i < Hits.Count; i++)
                {
                    GuiGroup g = Hits[i] as GuiGroup;
                    if (g != null)
                    {
                        int MaxIndex = -1;
                        foreach (GuiElement ch in g.GetChildren())
                        {
                            if (Hits.IndexOf(ch) > MaxIndex)
                                MaxIndex = Hits.IndexOf(ch);
                        }
                        if (MaxIndex != -1)
                        {
                            if (MaxIndex < Hits.IndexOf(g))
                            {
                                Hits.Remove(g);
                                Hits.Insert(MaxIndex, g);
                                Swapped = true;
                            }
                        }
                    }
                    // Scanning restarts after each move because the indexes have shifted.
                    if (Swapped)
                        break;
                }
            }
            return Hits;
        }



        /// <summary>
        /// Moves the selection while MouseDown is set and updates MouseLocation; the bounds check
        /// needs Screen.Parent.
        /// </summary>
        public void HandleMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            e.Handled = true;

            if (MouseDown)
            {
                HandleObjectMove(e.GetPosition(this));
            }
            // X must be strictly positive while Y may be 0, and both must lie within the screen's
            // width and height.
            if ((e.GetPosition(this).X > 0) && (e.GetPosition(this).Y >= 0) && (e.GetPosition(this).X <= Screen.Parent.ScreenWidth) && (e.GetPosition(this).Y <= Screen.Parent.ScreenHeight))
            {
                MouseLocation = "(" + (int)e.GetPosition(this).X + "," + (int)e.GetPosition(this).Y + ")";
            }
        }

        /// <summary>
        /// Offsets the element from its press position by how far the pointer has moved since the
        /// press: StartDrag (40,40), press at (100,100), pointer at (112,95) gives Left 52 and Top
        /// 35.
        /// </summary>
        private void HandleObjectMove(Point NewLocation)
        {
            Vector delta = NewLocation - LastPoint;
            if (_selectedElement != null)
            {
                GuiElement ge = _selectedElement as GuiElement;
                if (ge != null)
                {
                    // We do this indirect - the canvas will pick up the change and move the
                    // canvas element..
                    ge.Left = (int)(StartDrag.X + delta.X);
                    ge.Top = (int)(StartDrag.Y + delta.Y);
                }

            }
        }

        /// <summary>
        /// Truncating integer snap: 17 with quant 5 gives 15; quant 1 returns the value unchanged;
        /// quant must not be zero.
        /// </summary>
        private int Quantize(int value, int quant)
        {
            return value / quant * quant;
        }

        /// <summary>
        /// Arrow keys nudge the selected GuiElement; Delete removes it; Ctrl+Z and Ctrl+Y go to the
        /// project's undo and redo; nothing happens without a GuiElement selected.
        /// </summary>
        public void HandleKeyDown(object p, KeyEventArgs e)
        {
            GuiElement ge = _selectedElement as GuiElement;

            int step = 1;
            // Only the left Ctrl or Shift key switches to 5-unit steps, while the undo and redo
            // checks accept either Ctrl.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.LeftShift))
                step = 5;
            if (ge != null)
            {
                switch (e.Key)
                {
                    case Key.Left:
                        {
                            // Moving and then snapping keeps the element on the step grid: Left 12
                            // with step 5 becomes 7 and then 5.
                            ge.Left = Quantize((int)ge.Left - step, step);
                            e.Handled = true;
                        }
                        break;
                    case Key.Right:
                        {
                            ge.Left = Quantize((int)ge.Left + step, step);
                            e.Handled = true;
                        }
                        break;
                    case Key.Up:
                        {
                            ge.Top = Quantize((int)ge.Top - step, step);
                            e.Handled = true;
                        }
                        break;
                    case Key.Down:
                        {
                            ge.Top = Quantize((int)ge.Top + step, step);
                            e.Handled = true;
                        }
                        break;
                    case Key.Delete:
                        {
                            // Delete selected element
                            if (SelectedElement != null)
                            {
                                this.DeleteItem((GuiElement)SelectedElement);

                            }
                            e.Handled = true;
                            break;
                        }
                    // Z and Y are marked handled even without Ctrl, so they never reach other
                    // handlers while a GuiElement is selected.
                    case Key.Z:
                        {
                            // Invoke undo
                            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                            {
                                if (EnableUndo == true && Screen != null)
                                {
                                    Screen.Parent.Undo();
                                }
                            }
                            e.Handled = true;
                            break;
                        }
                    case Key.Y:
                        // Invoke redo
                        {
                            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                            {
                                if (EnableUndo == true && Screen != null)
                                {
                                    Screen.Parent.Redo();
                                }
                            }
                            e.Handled = true;
                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Removes an element from its group, the model and the canvas, unless the element vetoes
        /// it in PreDelete.
        /// </summary>
        public void DeleteItem(GuiElement elm)
        {
            // A false PreDelete leaves everything as it was, selection included.
            if (elm.PreDelete() == false)
            {
                // This can happen if a guiElement has refused to be deleted.
            }
            else
            {
                // Group membership is dropped first so the group no longer refers to the element
                // when PostDelete runs.
                GuiGroup group = FindGroup(elm);
                if (group != null)
                {
                    group.RemoveElement(elm);
                }
                elm.PostDelete();
                Screen.Children.Remove(elm);
                this.Children.Remove(elm);
                if (OnItemDeleted != null)
                    OnItemDeleted(this, elm);
                // Clearing the selection also removes the adorner and context menu from the
                // deleted element.
                SelectedElement = null;
            }
        }

        /// <summary>
        /// Only ends the Handle* move; unlike StopDragging it writes no history.
        /// </summary>
        public void HandleMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.MouseDown = false;
        }

        /// <summary>
        /// Selection rules on press: a press outside the current selection selects the topmost hit,
        /// with child elements after their groups; Ctrl on the selection cycles through the stacked
        /// hits.
        /// </summary>
        public void HandleMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            MouseDown = true;
            e.Handled = true;
            LastPoint = e.GetPosition(this);
            List<GuiElement> Hits = ElementHitTest(e.GetPosition(this));
            if (_selectedElement != null)
            {
                // The pressed point misses the current selection: deselect, then take the last hit
                // if there is one.
                if (Hits.Contains(_selectedElement) == false)
                {
                    SelectedElement = null;
                    if (Hits.Count > 0)
                        SelectedElement = Hits.Last();
                }
                else
                    // We need the left control to move the deep link
                    if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                    {
                        // Cycling wraps around: with 3 hits and the selection at index 2, the next
                        // index is (2+1)%3 = 0.
                        int idx = Hits.IndexOf((GuiElement)_selectedElement);
                        idx = (idx + 1) % Hits.Count;
                        SelectedElement = Hits[idx];

                    }
            }
            else if (Hits.Count > 0)
                SelectedElement = Hits.Last();

            // The move starts from the final selection's Left and Top, after any change above.
            if (_selectedElement != null)
            {
                GuiElement g = (GuiElement)_selectedElement;

                this.StartDrag = new Point(g.Left, g.Top);
            }
        }
        /// <summary>
        /// Starts a preview-path press on whatever child was under the pointer and selects it.
        /// </summary>
        private void DesignCanvas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            System.Console.WriteLine(e.GetPosition(this));
            if (e.Source != this)
            {
                _isDown = true;
                _startPoint = e.GetPosition(this);
                SelectedElement = e.Source as UIElement;
                // The element's canvas coordinates at the press provide the grab offset used
                // during the drag.
                _originalLeft = Canvas.GetLeft(SelectedElement);
                _originalTop = Canvas.GetTop(SelectedElement);

                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds an element that arrives without a drop (such as a paste) under a fresh name, if its
        /// OnDrop accepts.
        /// </summary>
        internal void AddInternalChild(GuiElement C)
        {
            C.ParentScreen = Screen;
            if (C.OnDrop())
            {

                C.ParentScreen = Screen;
                Screen.BindToGuiElement(C);
                Screen.Children.Add(C);
                String BaseName = C.ElementName;

                // Strips a trailing number from the name so MakeName can number it anew:
                // "Label_12" gives base "Label", and the greedy first group makes "a_b_3" give
                // "a_b".
                Regex regex = new Regex("(.+)_([0-9]+)");
                Match m = regex.Match(C.ElementName);
                if (m.Groups.Count == 3)
                {
                    BaseName = m.Groups[1].ToString();
                }
                Screen.MakeName(C, BaseName);
                // The canvas gets the element after naming, then the whole canvas is rebuilt from
                // the model.
                this.Children.Add(C);

                if (OnItemAdded != null)
                    OnItemAdded(this, C);

        
                this.ForceCanvasUpdate();
            }
        }

        /// <summary>
        /// Adds a deserialized element 10 units right and below its copied position, selects it and
        /// gives it fresh object IDs.
        /// </summary>
        public void PasteObject(Object z)
        {
            GuiElement g = z as GuiElement;
            if (g != null)
            {
                g.Left = g.Left + 10;
                g.Top = g.Top + 10;
                AddInternalChild(g);
                this.SelectedElement = g;

                // New IDs are assigned after OnPostPaste, so the pasted copy does not keep the
                // copied element's IDs.
                IGTT25CompositeObjectProvider ogp = g.GetGtt25ObjectProvider();

                g.OnPostPaste();
                if (ogp != null)
                {
                    for (int i = 0; i < ogp.ObjectCount(); i++)
                    {
                        ogp.SetGTT25ObjectID(i, (ushort)Screen.Parent.GetNew25ID());
                    }
                }
            }
        }

        /// <summary>
        /// Puts a copyable element on the clipboard as XAML text under the "RALVAVELObject" format.
        /// </summary>
        public void CopyElement(GuiElement gz)
        {
            if (null != gz)
            {
                if (gz.CanCopy == true)
                {
                    string themeName = gz.Theme;

                    // Need to forcibly clear the current theme..
                    gz.Resources = new ResourceDictionary();
                    // The element is saved with an empty resource dictionary so the theme's
                    // resources are not written into the markup.
                    string xamlString = System.Windows.Markup.XamlWriter.Save(gz);

                    // The theme is restored by name from the ThemeManager resource; FindResource
                    // throws if that resource cannot be found.
                    gz.Resources = ((ThemeManager)this.FindResource("ThemeManager")).GetTheme(gz.Theme);
                    System.Windows.Clipboard.SetData("RALVAVELObject", xamlString);
                }
                else
                {
                    // A non-copyable element clears the clipboard, so an earlier copy cannot be
                    // pasted afterwards.
                    System.Windows.Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Reads the "RALVAVELObject" format and creates an object from it only if IsPastableMarkup
        /// accepts the text.
        /// </summary>
        public void DoPaste()
        {
            Object o = System.Windows.Clipboard.GetData("RALVAVELObject");
            if (o != null && IsPastableMarkup(o as String))
            {
                MemoryStream s = new MemoryStream();
                // The string is written into a stream as UTF-16 bytes and rewound so XamlReader
                // reads it from the start.
                byte[] strBytes = Encoding.Unicode.GetBytes(o as String);
                s.Write(strBytes, 0, strBytes.Length);
                s.Seek(0, SeekOrigin.Begin);
                object z = System.Windows.Markup.XamlReader.Load(s);
                s.Close();
                s.Dispose();
                // PasteObject ignores anything that did not load as a GuiElement.
                PasteObject(z);
            }
        }

        /// <summary>
        /// Another program can put any markup under the clipboard format, so it is read only when
        /// every object in it is of the model's own types, a media value, a plain value, a resource
        /// dictionary without a Source, or a markup extension of WPF; no x:FactoryMethod or
        /// x:Arguments may call code.
        /// </summary>
        private static bool IsPastableMarkup(string xaml)
        {
            // Covers both an absent clipboard value and one that was not a string, since the
            // caller passes o as String.
            if (xaml == null)
                return false;
            // The WPF schema context resolves types and members the same way XamlReader.Load will.
            using (var reader = new System.Xaml.XamlXmlReader(new StringReader(xaml), XamlReader.GetWpfSchemaContext()))
            {
                while (reader.Read())
                {
                    // Member starts are checked before objects, so a forbidden directive is
                    // rejected wherever it appears in the tree.
                    if (reader.NodeType == System.Xaml.XamlNodeType.StartMember
                        && (reader.Member == System.Xaml.XamlLanguage.FactoryMethod || reader.Member == System.Xaml.XamlLanguage.Arguments
                            || (reader.Member.DeclaringType != null && reader.Member.DeclaringType.UnderlyingType == typeof(ResourceDictionary) && reader.Member.Name == "Source")))
                        return false;
                    // Only object starts need a type check; values and other members pass through.
                    if (reader.NodeType != System.Xaml.XamlNodeType.StartObject)
                        continue;
                    // A type the schema context cannot map to a CLR type is rejected rather than
                    // assumed harmless.
                    Type t = reader.Type.UnderlyingType;
                    if (t == null)
                        return false;
                    // For example, a SolidColorBrush passes as a media type and a Binding as a WPF
                    // markup extension, while a Button passes none of the tests, so markup
                    // containing one is rejected.
                    bool allowed = t.Assembly == typeof(GuiElement).Assembly || t.IsPrimitive || t.IsEnum || t == typeof(string)
                        || (t.Assembly == typeof(Brush).Assembly && t.Namespace.StartsWith("System.Windows.Media"))
                        || t == typeof(ResourceDictionary)
                        || (typeof(MarkupExtension).IsAssignableFrom(t) && (t.Assembly == typeof(MarkupExtension).Assembly || t.Assembly == typeof(FrameworkElement).Assembly));
                    if (!allowed)
                        return false;
                }
            }
            // Reached only when every node in the markup passed both checks.
            return true;
        }
    }
}
