/*
 * Shows the children of a design canvas's screen as a tree and lets the user select, reorder,
 * group, delete and duplicate them. Setting Designer hooks the canvas and screen events, and each
 * add, delete, group change or child reorder rebuilds the whole tree through BuildTree. BuildTree
 * makes one node per screen child, tagged with that element, then nests group members under their
 * group node. Selection flows both ways: picking a node pushes its element into the canvas, and a
 * canvas selection change marks the node whose tag matches. Context menus fill their group
 * submenus on opening and hand a GroupContext to the click handlers through MenuItem.Tag.
 */
using RALVAVEL.Project.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ListView = System.Windows.Controls.ListView;
using MessageBox = System.Windows.MessageBox;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using TreeView = System.Windows.Controls.TreeView;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for DocumentOutlineV2.xaml
    /// </summary>
    public partial class DocumentOutlineV2 : UserControl
    {
        public DocumentOutlineV2()
        {
            // Creates the named XAML parts used below, such as NodeTree, Delete and Duplicate;
            // nothing else is set up until Designer is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Pair that a group menu item acts on: the element to move and the group to add it to or
        /// remove it from. ContextMenu_Opened stores one in each such menu item's Tag, and the
        /// click handlers read it back.
        /// </summary>
        private class GroupContext
        {
            public GuiElement Element;
            public GuiElement Group;
        }

        /// <summary>
        /// Has no change callback, so setting it only stores the value; tree selection writes it
        /// and the send-to-back and bring-to-front handlers read it.
        /// </summary>
        public static readonly DependencyProperty SelectedElementProperty = DependencyProperty.Register(
            "SelectedElement", typeof (GuiElement), typeof (DocumentOutlineV2), new PropertyMetadata(default(GuiElement)));

        /// <summary>
        /// DesignerChanged runs on every change of this value and is what wires the control to a
        /// canvas and builds the first tree.
        /// </summary>
        public static readonly DependencyProperty DesignerProperty = DependencyProperty.Register(
            "Designer", typeof (DesignCanvas), typeof (DocumentOutlineV2), new PropertyMetadata(default(GuiElement), DesignerChanged));

        public DesignCanvas Designer
        {
            get { return (DesignCanvas) GetValue(DesignerProperty); }
            set { SetValue(DesignerProperty, value); }
        }

        /// <summary>
        /// Detaches every handler from the old canvas before attaching to the new one, so a
        /// replaced canvas no longer triggers rebuilds or selection updates in this control.
        /// </summary>
        void HandleDesignerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                Console.WriteLine("New Design {0}", e.NewValue.ToString());
            }

            DesignCanvas oldcanvas = e.OldValue as DesignCanvas;
            DesignCanvas newcanvas = e.NewValue as DesignCanvas;

            if (oldcanvas != null)
            {
                oldcanvas.OnItemAdded -= canvas_OnItemsChanged;
                oldcanvas.OnItemDeleted -= canvas_OnItemsChanged;
                oldcanvas.OnGroupChange -= canvas_OnItemsChanged;
                oldcanvas.OnSelectionChanged -= newcanvas_OnSelectionChanged;

                if (oldcanvas.Screen != null)
                {
                    oldcanvas.Screen.OnChildOrderChanged -= Screen_OnChildOrderChanged;
                }
            }

            if (newcanvas != null)
            {
                newcanvas.OnItemAdded += canvas_OnItemsChanged;
                newcanvas.OnItemDeleted += canvas_OnItemsChanged;
                newcanvas.OnGroupChange += canvas_OnItemsChanged;
                // Reordering the screen's children also rebuilds the tree, because node order
                // follows the order of Screen.Children.
                newcanvas.Screen.OnChildOrderChanged += Screen_OnChildOrderChanged;
                newcanvas.OnSelectionChanged += newcanvas_OnSelectionChanged;
            }

            // The tree is bound to the new canvas and rebuilt from its screen; BuildTree returns
            // at once when Designer is null.
            NodeTree.DataContext = Designer;
            BuildTree();
        }

        /// <summary>
        /// The tree is rebuilt to match the new child order, then the canvas is told to redraw.
        /// </summary>
        private void Screen_OnChildOrderChanged(object sender)
        {
            BuildTree();
            Designer.ForceCanvasUpdate();
        }

        /// <summary>
        /// Walks the whole node tree recursively, nested group members included, and sets
        /// IsSelected on every node, so the matching node is marked and all others are cleared.
        /// </summary>
        private void HighlightItems(ItemCollection col, object value)
        {
            foreach (var o in col)
            {
                TreeViewItem item = o as TreeViewItem;

                // Tags are compared by reference. The root Screen node has no Tag, so with a null
                // value it is the node that matches.
                item.IsSelected = item.Tag == value;

                if (item.Items != null)
                {
                    HighlightItems(item.Items, value);
                }
                
            }
            
        }

        /// <summary>
        /// Runs when the canvas selection changes, keeping the tree's highlighted node in step with
        /// the canvas.
        /// </summary>
        private void newcanvas_OnSelectionChanged(object sender, UIElement newElement)
        {            
            if (NodeTree.Items != null)
            {
                HighlightItems(NodeTree.Items, newElement);
            }

            GuiElement element = newElement as GuiElement;

            if (element != null)
            {
                
                // Duplicate is shown only for copyable elements; when the new selection is not a
                // GuiElement the button keeps its previous visibility.
                Duplicate.Visibility = element.CanCopy ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Searches only the direct children of Root, not nested nodes, and returns the first node
        /// whose Tag is e by reference, or null. Because nested nodes are skipped, a member already
        /// moved under its group is not found again.
        /// </summary>
        private TreeViewItem FindNode(ItemCollection Root, GuiElement e)
        {
            for (int i = 0; i < Root.Count; i++)
            {
                TreeViewItem item = Root[i] as TreeViewItem;
                if (item != null)
                {
                    if (item.Tag == e)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Moves every top-level node whose element belongs to Parent's group under
        /// Parent. Returns true if any node moved, and the caller must then restart its enumeration
        /// of Root.
        /// </summary>
        private bool ReorderTree(ItemCollection Root, TreeViewItem Parent)
        {
            bool retVal = false;


            // Only a node tagged with a GuiGroup can take children; for any other node nothing
            // moves and false is returned.
            GuiGroup group = Parent.Tag as GuiGroup;

            if (group != null)
            {
                // Intersect keeps the order of Screen.Children. Each member is inserted at index
                // 0, so later members end up above earlier ones. For members A then B, the group
                // shows B over A, matching the reversed order of the top level.
                foreach (GuiElement guiElement in Designer.Screen.Children.Intersect(group.GetChildren()))
                {
                    var item = FindNode(Root, guiElement);

                    if (item != null)
                    {
                        Root.Remove(item);
                        Parent.Items.Insert(0, item);
                        retVal = true;
                    }

                }

            }

            return retVal;

        }

        /// <summary>
        /// Scans the canvas's Children, not Screen.Children, for the first IGuiGroup that lists e
        /// among its children, and returns null when none does. An element listed by several groups
        /// reports only the first.
        /// </summary>
        private IGuiGroup FindGroup(GuiElement e)
        {
            foreach (var z in Designer.Children)
            {
                IGuiGroup group = z as IGuiGroup;

                if (group != null)
                {
                    if (group.GetChildren().Contains(e))
                    {
                        return group;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the tree from scratch on every call: clears it, adds a Screen root, adds one
        /// node per screen child with its context menu, then nests grouped nodes under their
        /// groups.
        /// </summary>
        private void BuildTree()
        {
            if (Designer == null)
                return;

            NodeTree.Items.Clear();

            TreeViewItem Root = new TreeViewItem();
            Root.Header = "Screen";
            Root.IsExpanded = true;

            NodeTree.Items.Add(Root);
            List<TreeViewItem> items = new List<TreeViewItem>();
            foreach (GuiElement z in Designer.Screen.Children)
            {
                // Removing before adding leaves exactly one handler per element, however many
                // times the tree is rebuilt.
                z.PropertyChanged -= Element_PropertyChanged;
                z.PropertyChanged += Element_PropertyChanged;

                TreeViewItem Node = new TreeViewItem();
                Node.DataContext = z;

                // Only elements that implement IGTT25ObjectProvider get an ID suffix. ElementName
                // "Button1", Description "Button" and ID 7 give the header "Button1 (Button
                // ID:7)".
                IGTT25ObjectProvider objectProvider = z as IGTT25ObjectProvider;
                var id = "";
                if (objectProvider != null)
                {
                    id = " ID:" + objectProvider.GetGTT25ObjectID();
                }
                Node.Header = z.ElementName + " (" + z.Description +  id + ")";

               // Marks or clears the name conflict border and tooltip on this node.
               UpdateNameConflicts(z, Node);


               
                
                Node.IsExpanded = true;
                Node.Tag = z;
                
                // Each node gets its own menu, and the order of the Add calls below fixes the
                // indexes ContextMenu_Opened uses: add-to-group at 4, remove-from-group at 5,
                // save-as-widget at 6.
                Node.ContextMenu = new ContextMenu();
                Node.ContextMenu.ContextMenuOpening += ContextMenu_ContextMenuOpening;
                Node.ContextMenu.Opened += ContextMenu_Opened;

                var item = new MenuItem() {Header = "Add to group"};
                var removeitem = new MenuItem() { Header = "Remove from group" };
                removeitem.Click += RemoveGroupMenu_Click;
                var sendback = new MenuItem() {Header = "Send to back"};
                sendback.Click += SendBack_Click;
                var sendtofront = new MenuItem() {Header = "Bring to front"};
                sendtofront.Click += SendFront_Click;

                // Copy and Paste carry the routed application commands instead of click handlers.
                var copy = new MenuItem() { Header = "Copy", Command = ApplicationCommands.Copy };
                var paste = new MenuItem() { Header = "Paste" , Command = ApplicationCommands.Paste };

                var saveitem = new MenuItem() { Header = "Save as Widget" };
                saveitem.Click += save_Click;
                saveitem.Visibility = Visibility.Collapsed;

                Node.ContextMenu.Items.Add(sendback);
                Node.ContextMenu.Items.Add(sendtofront);
                Node.ContextMenu.Items.Add(copy);
                Node.ContextMenu.Items.Add(paste);
                Node.ContextMenu.Items.Add(item);
                Node.ContextMenu.Items.Add(removeitem);
                Node.ContextMenu.Items.Add(saveitem);

                // Inserting at index 0 reverses the order of Screen.Children, so for children A,
                // B, C the tree shows C, B, A.
                Root.Items.Insert(0,Node);

                // Restores the canvas's selection on the new node after a rebuild, because the old
                // nodes were discarded.
                if (z == Designer.SelectedElement)
                {
                    Node.IsSelected = true;
                }
                
            }

            // Grouped elements start as top-level nodes and are moved under their group
            // node here. ReorderTree changes Root.Items while it is being enumerated, so the
            // foreach breaks after any move and the pass starts over. Each move takes nodes out of
            // Root.Items, so the loop ends once nothing is left to move.
            var run_more = true;

            while (run_more)
            {
                run_more = false;
                foreach (var item in Root.Items)
                {
                    TreeViewItem Node = (TreeViewItem)item;
                    GuiElement z = Node.Tag as GuiElement;
                    if (z != null)
                    {
                        // The types are compared exactly, so subclasses of GuiGroup
                        // are never nested.
                        if (z.GetType() == typeof(GuiGroup))
                        {
                            run_more = ReorderTree(Root.Items, Node);

                            if (run_more)
                            {
                                break;
                            }
                        }
                    }

                        
                }
            }
            
        }

        /// <summary>
        /// When the element reports a name conflict, collects the IDs of every screen child with
        /// the same ElementName, the element itself included, and shows them in a red 3 pixel
        /// border and tooltip, such as "Name Conflict! Ids:3,8". Otherwise it clears the tooltip
        /// and sets the thickness to 0, which hides any red brush left from before.
        /// </summary>
        private void UpdateNameConflicts(GuiElement z, TreeViewItem Node)
        {
            if (z.HasNameconflict)
            {
                List<string> names = new List<string>();
                foreach (GuiElement zz in Designer.Screen.Children.Where(x=>x.ElementName == z.ElementName))
                {
                    IGTT25ObjectProvider objectProvider = zz as IGTT25ObjectProvider;

                    names.Add(objectProvider.GetGTT25ObjectID().ToString());
                }
                Node.BorderBrush = new SolidColorBrush(Colors.Red);
                Node.BorderThickness = new Thickness(3);
                Node.ToolTip = "Name Conflict! Ids:" + String.Join(",", names);
            }
            else
            {
                Node.ToolTip = "";
                Node.BorderThickness = new Thickness(0);
            }
        }

        /// <summary>
        /// Acts on this control's SelectedElement, which only tree selection sets, then asks the
        /// canvas to redraw.
        /// </summary>
        private void SendFront_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedElement != null)
            {
                Designer.Screen.MoveToFront(SelectedElement, true);
                Designer.ForceCanvasUpdate();
            }
        }

        /// <summary>
        /// Same as SendFront_Click, but moves the selected element to the back.
        /// </summary>
        private void SendBack_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedElement!=null)
            {
                Designer.Screen.SendtoBack(SelectedElement, true);
                Designer.ForceCanvasUpdate();
            }
            
        }

        /// <summary>
        /// Reacts only to ElementName changes. Renaming one element can create or clear conflicts
        /// on others, so conflict marks are rechecked on every top-level node. The header is
        /// rewritten on the matching node, whether it is at the top level or one level down under a
        /// group.
        /// </summary>
        private void Element_PropertyChanged(object sender, string name)
        {

            if (name == "ElementName")
            {
                if (NodeTree.Items.Count > 0)
                {
                    // Items[0] is the Screen root that BuildTree always adds first.
                    TreeViewItem root = NodeTree.Items[0] as TreeViewItem;

                    foreach (TreeViewItem z in root.Items)
                    {

                        var z1 = z.Tag as GuiElement;

                        if (z1 != null)
                        {
                            UpdateNameConflicts(z1, z);
                        }
 
                        if (z.Tag == sender)
                        {
                            var s = sender as GuiElement;
                            z.Header = s.ElementName + " (" + s.Description + ")";
                        }
                        foreach (TreeViewItem c in z.Items)
                        {
                            if (c.Tag == sender)
                            {
                                var s = sender as GuiElement;
                                c.Header = s.ElementName + " (" + s.Description + ")";
                            }
                        }
                        
                    }
                }
                
            }
        }

       

        /// <summary>
        /// The Tag was filled by ContextMenu_Opened. After removal the rebuild puts the element's
        /// node back at the top level.
        /// </summary>
        private void RemoveGroupMenu_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            if (item != null)
            {
                GroupContext ctx = item.Tag as GroupContext;

                if (ctx != null)
                {
                    (ctx.Group as GuiGroup).RemoveElement(ctx.Element);
                    BuildTree();
                }
            }
        }

        /// <summary>
        /// Fills the group submenus each time a node's menu opens, so they reflect the groups that
        /// exist at that moment. PlacementTarget is the node the menu belongs to. An element that
        /// already belongs to a group is offered only removal. An element outside any group is
        /// offered every GuiGroup on the screen, while a group itself gets no add choices.
        /// </summary>
        private void ContextMenu_Opened(object sender, RoutedEventArgs routedEventArgs)
        {
            ContextMenu item = sender as ContextMenu;

            if (item != null)
            {
                UIElement target = item.PlacementTarget;
                var mi2 = target as TreeViewItem;

                // Group membership is looked up in the canvas's Children through FindGroup.
                IGuiGroup group = FindGroup((GuiElement) mi2.Tag);

                MenuItem addmenu = item.Items[4] as MenuItem;
                MenuItem removemenu = item.Items[5] as MenuItem;
                MenuItem saveWidgetMenu = item.Items[6] as MenuItem;

                //remove all old  submenus
                addmenu.Items.Clear();
                // Clearing first stops submenu entries from piling up over repeated openings.
                removemenu.Items.Clear();

                var hasButtons = false;
                if (group != null)
                {
                    //Remove Menu
                   

                    GuiElement element = mi2.Tag as GuiElement;

                    if (element != null)
                    {
                        // Group is null when the found IGuiGroup is not a GuiGroup, and then the
                        // remove item stays hidden.
                        GroupContext removectx = new GroupContext() {Group = group as GuiGroup, Element = element};
                        removemenu.Tag = removectx;

                        if (removectx.Group != null)
                        {
                            hasButtons = true;   
                        }
                    }
                }
                else
                {
                    // The is test also matches GuiGroup subclasses, so no group node is offered
                    // the add submenu.
                    if (!(mi2.Tag is GuiGroup))
                    {
                        foreach (GuiElement zz in Designer.Screen.Children)
                        {
                            GuiGroup targetGroup = zz as GuiGroup;


                            if (targetGroup != null)
                            {
                                // One entry per GuiGroup child of the screen, labelled with its
                                // GroupName; two groups G1 and G2 give two entries, and no groups
                                // leaves the submenu hidden.
                                MenuItem gnamemenu = new MenuItem() {Header = targetGroup.GroupName};
                                GroupContext ctx = new GroupContext()
                                {Group = targetGroup, Element = mi2.Tag as GuiElement};
                                gnamemenu.Tag = ctx;
                                addmenu.Items.Add(gnamemenu);
                                gnamemenu.Click += add_Click;
                            }
                        }
                    }
                }

                if (mi2.Tag.GetType() == typeof (GuiGroup))
                {
                    GuiGroup g = mi2.Tag as GuiGroup;

                }

                //if there is anything to add or remove them show the menu otherwise collapse the menu 
                addmenu.Visibility = addmenu.Items.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                // The remove item shows only when a GuiGroup was found for the element.
                removemenu.Visibility = hasButtons ? Visibility.Visible : Visibility.Collapsed;

            }
        }

        /// <summary>
        /// Acts only when the menu item's Tag is a GuiGroup. The file path is the asset manager's
        /// base path, then the Widgets folder, then the group name with ".xml", so a group named
        /// "Header" is saved as Widgets\Header.xml under that base on Windows.
        /// </summary>
        private void save_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            if (item != null)
            {
                GuiGroup group = item.Tag as GuiGroup;

                if (group != null)
                {
                    var widgetPath = ((AssetManager) Application.Current.Resources["AssetManager"]).GetBasePath() + (Path.DirectorySeparatorChar + "Widgets" + Path.DirectorySeparatorChar + group.GroupName + ".xml");

                    Widgetbox.SaveWidget(group, widgetPath);
                }
            }
        }

        /// <summary>
        /// Creates a new group, then takes the last entry of Screen.Children as the group for the
        /// element in the menu item's GroupContext, adds the element to it and rebuilds the tree.
        /// </summary>
        private void create_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            if (item != null)
            {
                CreateGroup();

                GroupContext ctx = item.Tag as GroupContext;

                //fake out the group
                ctx.Group = Designer.Screen.Children[Designer.Screen.Children.Count - 1];
                
                if (ctx != null)
                {
                    (ctx.Group as GuiGroup).AddElement(ctx.Element);
                    BuildTree();
                }
                
            }
        }

        /// <summary>
        /// Adds the element to the group chosen in the submenu; the rebuild then nests its node
        /// under that group.
        /// </summary>
        private void add_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;

            if (item!=null)
            {
                GroupContext ctx = item.Tag as GroupContext;

                if (ctx!=null)
                {
                    (ctx.Group as GuiGroup).AddElement(ctx.Element);
                    BuildTree();
                }
            }
        }

        private void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {

        }

        public GuiElement SelectedElement
        {
            get { return (GuiElement) GetValue(SelectedElementProperty); }
            set { SetValue(SelectedElementProperty, value); }
        }

        /// <summary>
        /// Any add, delete or group change on the canvas rebuilds the whole tree; the element
        /// argument is not used.
        /// </summary>
        void canvas_OnItemsChanged(DesignCanvas sender, UIElement element)
        {
            BuildTree();
        }

        /// <summary>
        /// Static because PropertyMetadata takes a static callback; it forwards to the instance
        /// whose Designer changed.
        /// </summary>
        static void DesignerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DocumentOutlineV2 item = d as DocumentOutlineV2;
            item.HandleDesignerChange(d, e);
        }

        /// <summary>
        /// A node tagged with an element selects it both here and on the canvas and shows Delete,
        /// and Duplicate when the element can be copied. The untagged Screen root hides both
        /// buttons. With no Designer nothing changes.
        /// </summary>
        private void NodeTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItem Node = e.NewValue as TreeViewItem;

            if (Node != null)
            {
                
                GuiElement item = Node.Tag as GuiElement;

                if (Designer != null)
                {
                    if (item != null)
                    {
                        SelectedElement = item;
                        Designer.SelectedElement = SelectedElement;
                        Delete.Visibility = Visibility.Visible;
                        Duplicate.Visibility = item.CanCopy ? Visibility.Visible : Visibility.Collapsed;
                    }
                    else
                    {
                        Delete.Visibility = Visibility.Collapsed;
                        Duplicate.Visibility = Visibility.Collapsed;
                    }
                }
              
            }

           
        }

        /// <summary>
        /// Writes the selected node's header to the console.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            TreeViewItem item = NodeTree.SelectedItem as TreeViewItem;
            Console.WriteLine(item.Header.ToString());
        }

        /// <summary>
        /// Writes each screen child's index, name and group to the console, followed by a separator
        /// line; the move handlers call it before and after each move.
        /// </summary>
        private void Dump()
        {
            int zzz = 0;
            foreach (GuiElement zz in Designer.Screen.Children)
            {
                System.Console.WriteLine("{0} {1} {2}", zzz++,zz.ElementName, FindGroup(zz));
            }
            System.Console.WriteLine("------");
        }

        /// <summary>
        /// Moves the canvas's selected element to a lower index in Screen.Children. A grouped
        /// element is sent back only if it is not already the lowest-indexed member of its group.
        /// An ungrouped element moves down one slot, skipping grouped elements. Afterwards the
        /// tree, screen and theme are refreshed.
        /// </summary>
        private void UpButton_Click(object sender, RoutedEventArgs e)
        {
            Dump();
            GuiElement me = (GuiElement) (object) Designer.SelectedElement;
            IGuiGroup mygroup = FindGroup(me);
            bool resort = false;
            if (mygroup != null)
            {
                var filtered_screen = mygroup.GetChildren();

                // MinIndex is the lowest Screen.Children index among the group's members.
                var MinIndex = filtered_screen.Select(x => Designer.Screen.Children.IndexOf(x)).Min();


                filtered_screen = mygroup.GetChildren();
                var MaxIndex = filtered_screen.Select(x => Designer.Screen.Children.IndexOf(x)).Max();

                var MyIndex = Designer.Screen.Children.IndexOf(me);

                if (MyIndex > MinIndex)
                {
                    Designer.Screen.SendtoBack((GuiElement)Designer.SelectedElement, false);
                    resort = true;
                }
            }
            else
            {
                // Start one slot lower and walk down past grouped elements. The loop stops at
                // index 0 without testing it. For [A, M, B] with M grouped and B selected, slot 1
                // is skipped and B moves to 0, giving [B, A, M].
                var index = Designer.Screen.Children.IndexOf(me);

                if (index > 0)
                {
                    //start one down
                    var newIndex = index - 1;

                    //skip past any groups
                    for (; newIndex > 0; newIndex--)
                    {
                        GuiElement item = Designer.Screen.Children[newIndex];

                        if (FindGroup(item) == null)
                        {
                            break;
                        }
                    }

                    Designer.Screen.Children.Move(index, newIndex);
                    resort = true;
                }
            }

            // When the moved element is itself a group, its members are moved one by one, in
            // reverse screen order, to just after the group. This keeps them as a block right
            // behind it in their original order: [X, G, Y, M1, M2] becomes [X, G, M1, M2, Y].
            if (resort)
            {
                //if we are group, the item below  could be in the group block,  in which case we told
                //it to move, we realy want to keep moving up
                IGuiGroup group = me as IGuiGroup;
                if (group != null)
                {
                    var childrenList = Designer.Screen.Children.Intersect(group.GetChildren()).Reverse().ToList();

                    foreach (var guiElement in childrenList)
                    {
                        var fromIndex = Designer.Screen.Children.IndexOf(guiElement);
                        var toIndex = Designer.Screen.Children.IndexOf(me);
                        Designer.Screen.Children.Move(fromIndex, toIndex + 1);
                    }
                }
                
            }
            
            // After the tree is rebuilt, setting Screen to null and back makes the canvas load the
            // reordered screen again. The canvas's resources are then replaced with the theme
            // named by the screen's parent.
            BuildTree();
            var z = Designer.Screen;
            Designer.Screen = null;
            Designer.Screen = z;
            ThemeManager themman = (ThemeManager)FindResource("ThemeManager");


           
            Designer.Resources = themman.GetTheme(Designer.Screen.Parent.Theme);

            Dump();

        }

        /// <summary>
        /// Mirror of UpButton_Click toward higher indexes. A grouped element is brought to the
        /// front only if it is not the highest-indexed member of its group. An ungrouped element
        /// moves to the next higher slot that holds an ungrouped element. If no such slot exists,
        /// nothing moves.
        /// </summary>
        private void DownButton_Click(object sender, RoutedEventArgs e)
        {
            bool resort = false;
            Dump();
            GuiElement me = (GuiElement) (object) Designer.SelectedElement;
            IGuiGroup mygroup = FindGroup(me);

            if (mygroup != null)
            {
                var filtered_screen = mygroup.GetChildren();

                var MinIndex = filtered_screen.Select(x => Designer.Screen.Children.IndexOf(x)).Min();


                filtered_screen = mygroup.GetChildren();
                var MaxIndex = filtered_screen.Select(x => Designer.Screen.Children.IndexOf(x)).Max();

                var MyIndex = Designer.Screen.Children.IndexOf(me);

                if (MyIndex < MaxIndex)
                {
                    Designer.Screen.MoveToFront((GuiElement) (object) Designer.SelectedElement, false);
                    resort = true;
                }
            }
            else
            {

                var index = Designer.Screen.Children.IndexOf(me);

                // IndexOf gives -1 for an element missing from the screen, and the last element
                // has no slot above it; in both cases nothing moves.
                if (index >= 0 && index < Designer.Screen.Children.Count-1)
                {
                    //start one up
                    var newIndex = index + 1;
                    bool found = false;
                    //skip past any groups
                    for (; newIndex < Designer.Screen.Children.Count; newIndex++)
                    {
                        GuiElement item = Designer.Screen.Children[newIndex];

                        if (FindGroup(item) == null)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        Designer.Screen.Children.Move(index, newIndex);
                        resort = true;
                    }
                    
                }
            }

            if (resort)
            {
                //if we are group, the item below  could be in the group block,  in which case we told
                //it to move, we realy want to keep moving up
                IGuiGroup group = me as IGuiGroup;
                if (group != null)
                {
                    // Members are moved to the group's current index in reverse screen order. For
                    // [G, M1, M2, A] with G moved to the end, giving [M1, M2, A, G], the two moves
                    // yield [A, G, M1, M2], so the members end up directly after the group in
                    // their original order.
                    var childrenList = Designer.Screen.Children.Intersect(group.GetChildren()).Reverse().ToList();

                    foreach (var guiElement in childrenList)
                    {
                        var fromIndex = Designer.Screen.Children.IndexOf(guiElement);
                        var toIndex = Designer.Screen.Children.IndexOf(me);
                        Designer.Screen.Children.Move(fromIndex, toIndex);
                    }
                }
            }
            
            // Same refresh as after an up move: rebuild the tree, reload the screen on the canvas
            // and reapply the theme.
            BuildTree();
            var z = Designer.Screen;
            Designer.Screen = null;
            Designer.Screen = z;
            ThemeManager themman = (ThemeManager)FindResource("ThemeManager");



            Designer.Resources = themman.GetTheme(Designer.Screen.Parent.Theme);

            Dump();



        }

       
       

        

        /// <summary>
        /// Adds an empty group; the canvas's add event then rebuilds the tree.
        /// </summary>
        private void AddGroup_Click(object sender, RoutedEventArgs e)
        {
            CreateGroup();
        }

        

        /// <summary>
        /// Deletes the canvas's selected element; the tree is rebuilt from the canvas's delete
        /// event.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            Designer.DeleteItem((GuiElement) (object) Designer.SelectedElement);
        }

        /// <summary>
        /// Copies the canvas's selected element, then pastes it right away.
        /// </summary>
        private void Duplicate_Click(object sender, RoutedEventArgs e)
        {
            Designer.CopyElement((GuiElement)(object)Designer.SelectedElement);
            Designer.DoPaste();
        }

        /// <summary>
        /// New groups are always named "Group" and sized 64 by 32, and PostLoad runs before the
        /// group is added to the canvas.
        /// </summary>
        void CreateGroup()
        {
           GuiGroup element = new GuiGroup();

            element.ElementName = "Group";
            element.Width = 64;
            element.Height = 32;
        
            element.PostLoad();

            Designer.AddInternalChild(element);
        }
       
    }
        
}
