/*
 * A user control for building a script: the user moves commands from a tree of module commands
 * into an ordered list, then edits, reorders, deletes, loads and saves them. InitTree fills the
 * tree. Dragging or double-clicking a leaf wraps its ModuleCommand in a UserCommand and adds it to
 * Script. Script sets the order: UpdateListView rebuilds the list so that row i holds Script[i] in
 * its Tag, and the move and delete code changes both at the same index to keep them aligned. The
 * Shared creation policy makes MEF hand the same instance to every importer in a container.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Windows.Forms;
using RALVAVEL.ModuleCommands;
using GTTInterfaces;
using System.Collections.Generic;

namespace GTTCore
{
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IGTTCommandScriptWindow))]
    public partial class CommandsGui : UserControl, IGTTCommandScriptWindow
    {
        /// <summary>
        /// Holds the commands in script order; the list view is rebuilt from it after changes.
        /// </summary>
        public Script Script = new Script();
        private int _ItemIDX = -1;
        #region Constructors/Destructors


        public CommandsGui()
        {
            InitializeComponent();
        }
        #endregion


        /// <summary>
        /// Cancelling the dialog leaves the current script untouched.
        /// </summary>
        public void Open()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "GTT Script Files (*.gsf)|*.gsf|All files (*.*)|*.*";
            openFileDialog1.RestoreDirectory = true;
            if(openFileDialog1.ShowDialog()==DialogResult.OK)
            {
                Load(openFileDialog1.FileName);
                UpdateListView();
            }
        }

        public void Load(string s)
        {
            Script.Load(s);
            UpdateListView();
        }

        /// <summary>
        /// Clears the stored file name before saving, so Script.Save runs without the previous
        /// path; Save keeps it.
        /// </summary>
        public void SaveAs()
        {
            Script.FileName = null;
            Script.Save();
        }

        public void Save()
        {
            Script.Save();
        }

        /// <summary>
        /// Builds one node per backslash-separated segment and returns the leaf. For example,
        /// "Display\Text\Write" splits at the last backslash into "Display\Text" and "Write"; the
        /// recursion makes Display under TreeParent and Text under Display, then adds Write under
        /// Text.
        /// </summary>
        private TreeNode AddTreeNode(string text, TreeNode TreeParent)
        {
            int splitCharIndex = text.LastIndexOf('\\');
            if (splitCharIndex != -1)
            {
                string cutPart = text.Substring(0, splitCharIndex);
                // A path that starts with a backslash has an empty parent part, which is grouped
                // under a node named Module.
                if (cutPart == "")
                    cutPart = "Module";
                string followPart = text.Substring(splitCharIndex + 1);
                if (followPart == "Write ScratchPad")
                    Console.WriteLine("X");
                TreeNode NewParent = AddTreeNode(cutPart, TreeParent);
                return AddTreeNode(followPart, NewParent);

            }
            else
            {
                // Children are keyed by their text, so commands that share a path prefix share
                // group nodes, and a repeated leaf name returns the node already there.
                if (!TreeParent.Nodes.ContainsKey(text))
                {
                    return TreeParent.Nodes.Add(text, text);
                }
                else
                    return TreeParent.Nodes[text];
            }
        }

        public void InitTree()
        {
            ModuleList Mlist = GTTModuleParser.GetModules(); // "Modules.xml" default
            foreach (ModuleDefinition m in Mlist)
            {

                TreeNode tNode = treeView1.Nodes.Add(m.Description);
                
                foreach (ModuleCommand mc in m.Commands)
                {
                    string name = mc.DisplayName;
                    // Commands without a display name use their internal name as their tree path.
                    if (name == null)
                        name = mc.Name;
                    // Commands in a gtt25 group, and those whose display name contains Inactive
                    // Bitmap, are left out of the tree.
                    if (mc.Group.Contains("gtt25") || (mc.DisplayName != null && mc.DisplayName.Contains("Inactive Bitmap")))
                        continue;
                    TreeNode ChildNode = AddTreeNode(name, tNode);
                    // Only leaves carry a command in Tag, and group nodes keep a null Tag, which
                    // AddItemToScriptList uses to ignore them. If two commands map to the same
                    // path, the later one overwrites the Tag.
                    ChildNode.Tag = mc;
                }
                tNode.ExpandAll();
                treeView1.Sort();
            }

        }

        public void New()
        {
            Script.New();
            UpdateListView();
        }

         #region Drag Drop Functions

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag data is the TreeNode itself; listView1_DragDrop recognises it by its type
            // name.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

      

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                TreeNode n = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                this.AddItemToScriptList(n);
            }
            
            if (e.Data.GetDataPresent("System.Windows.Forms.ListViewItem", false))
            {
                // Drop coordinates arrive in screen space and are converted before hit-testing; il
                // is null when the drop lands below the last row.
                Point p = listView1.PointToClient(new Point(e.X, e.Y));
                ListViewItem il = listView1.GetItemAt(p.X, p.Y);
                // The selection is copied first because removing items changes SelectedItems.
                List<ListViewItem> lvil = new List<ListViewItem>();
                foreach (ListViewItem li in listView1.SelectedItems)
                    lvil.Add(li);
                // Dropping onto one of the dragged rows leaves everything as it was.
                if (il != null && lvil.Contains(il))
                    return;

                foreach (ListViewItem thislvi in lvil)
                {
                    listView1.Items.Remove(thislvi);
                    Script.Remove((UserCommand)thislvi.Tag);

                }
                if (il == null)
                {
                    foreach (ListViewItem thislvi in lvil)
                    {
                        Script.Add((UserCommand)thislvi.Tag);
                        listView1.Items.Add(thislvi);
                    }
                }
                else
                {
                    // Inserting each row before il keeps their order: with rows A and B dropped on
                    // C at index 2, A goes to 2, C moves to 3, then B goes to 3, giving A, B, C.
                    // Script.Insert runs first, so both lists use the same index.
                    foreach (ListViewItem thislvi in lvil)
                    {
                        Script.Insert(il.Index, (UserCommand)thislvi.Tag);
                        listView1.Items.Insert(il.Index, thislvi);
                    }
                }
                Console.WriteLine(il);
            }
        }

        /// <summary>
        /// A configurable command is added only if its parameter dialog returns OK; other commands
        /// are added at once.
        /// </summary>
        private void AddItemToScriptList(TreeNode n)
        {

            ModuleCommand mod = (ModuleCommand)n.Tag;
            if (mod == null) return;
            UserCommand uc = new UserCommand(mod);
            if (uc.Command.Configurable == true)
            {
                ParameterForm pf = new ParameterForm(uc);
                if (pf.ShowDialog() == DialogResult.OK)
                {
                    Script.Add(uc);
                }
            }
            else
            {
                Script.Add(uc);
            }
            UpdateListView();
        }

        /// <summary>
        /// Each row shows the command name, parameter string and raw command, and its Tag is the
        /// UserCommand itself, which the move code reads back.
        /// </summary>
        private void UpdateListView()
        {
            listView1.Items.Clear();
            for (int i = 0; i < Script.Count; i++)
            {
                string[] subitems = { Script[i].Command.Name, Script[i].GetParameterString(), Script[i].GetRawCommand() };
                ListViewItem lvi = new ListViewItem(subitems);
                lvi.Tag = Script[i];
                listView1.Items.Add(lvi);

            }
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            Console.WriteLine("T1DD");
        }

        #endregion

        /// <summary>
        /// Redraws the list whatever the dialog returns; commands that are not configurable are
        /// left alone.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem i = listView1.SelectedItems[0];
            UserCommand uc = (UserCommand)i.Tag;
            if (uc.Command.Configurable == true)
            {
                ParameterForm pf = new ParameterForm(uc);
                pf.ShowDialog();
                UpdateListView();
            }

        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        #region Delete Functions and Methods

        /// <summary>
        /// Always deletes at the first selected index, in both Script and the list view; removing a
        /// row drops it from SelectedIndices, so the loop ends when none remain. With rows 1 and 3
        /// selected, row 1 goes first, and the old row 3 becomes row 2 and goes next. Any exception
        /// stops the deletion and is swallowed.
        /// </summary>
        internal void DeleteRow()
        {
            try
            {
                while (listView1.SelectedIndices.Count > 0)
                {

                    Script.RemoveAt(listView1.SelectedIndices[0]);
                    listView1.Items.RemoveAt(listView1.SelectedIndices[0]);
                }


                UpdateListView();
            }
            catch
            {
            }
        }

        #endregion

        private void treeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeView1.SelectedNode != null)
                AddItemToScriptList(treeView1.SelectedNode);
        }

        private void listView1_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Delete key is handled.
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    DeleteRow();
                    break;
            }

        }

      
    }
}
