/*
 * Builds a tree of script commands from a module list, grouping them under category nodes, and
 * turns a chosen command into a script line. Commands with more than one parameter go through a
 * modal parameter dialog; others become a bare call. ExecuteScriptCommand and double-clicks emit
 * the line through OnScriptLineEmit, while DoScriptUI returns it. Dragging a node starts a drag
 * carrying a ScriptDropper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALVAVEL.ModuleCommands;
using System.Windows.Input;
using RALVAVEL.Project.Common;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Interaction logic for ScriptTree.xaml
    /// </summary>
    public partial class ScriptTree : UserControl
    {

        public delegate void OnCommandClickDelegate(ModuleCommand cmd);
        public event OnCommandClickDelegate OnCommandSelect;

        public delegate void OnScriptLineEmitDelegate(string str);
        public event OnScriptLineEmitDelegate OnScriptLineEmit;

        /// <summary>
        /// Returns the top-level node whose header text equals cat, or else creates, expands and
        /// appends one, so commands of the same group share a node.
        /// </summary>
        TreeViewItem FindCat(string cat)
        {
            foreach(object objitm in this.tv.Items)
            {
                TreeViewItem itm = objitm as TreeViewItem;
                if(itm != null)
                {
                    if (itm.Header.ToString() == cat)
                        return itm;
                }
                else
                {
                    Console.WriteLine("?");
                }

               
            }
            TreeViewItem newitm = new TreeViewItem();
            newitm.Header = cat;
            newitm.IsExpanded = true;
            tv.Items.Add(newitm);
            return newitm;
        }

        /// <summary>
        /// Runs before the constructor body, so the list is loaded before the tree is filled; only
        /// its first module is read.
        /// </summary>
        ModuleList _mod = GTTModuleParser.GetModules("Modules.xml");

        public ScriptTree()
        {
            InitializeComponent();
            tv.BeginInit();
            foreach(var cmd in _mod[0].Commands)
            {
                // Grouped commands go under their category node and get the double-click handler;
                // ungrouped ones sit at the top level without it.
                if(cmd.Group != null)
                {
                    TreeViewItem tvitm = new TreeViewItem();
                    tvitm.Header = cmd.Name;
                    tvitm.ToolTip = cmd.DocLarge;
                    // The command rides in Tag so the double-click and drag handlers can recover
                    // it.
                    tvitm.Tag = cmd;
                    FindCat(cmd.Group).Items.Add(tvitm);

                    tvitm.MouseDoubleClick += new MouseButtonEventHandler(itm_MouseDoubleClick);
                }
                else
                {
                    TreeViewItem tvitm = new TreeViewItem();
                    tvitm.Header = cmd.Name;
                    tvitm.ToolTip = cmd.DocLarge;
                    tvitm.Tag = cmd;
                    tv.Items.Add(tvitm);

                }
            }
            tv.EndInit();
 
        }

        /// <summary>
        /// Drag payload naming the source tree and the dragged command.
        /// </summary>
        public class ScriptDropper
        {
            public ScriptTree sender;
            public ModuleCommand cmd;
        }

        /// <summary>
        /// Set once a drag starts and cleared on a move with the left button up, so one press
        /// starts only one drag.
        /// </summary>
        bool _Dragging = false;


         private void ScriptTree_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed && !_Dragging)
            {
                TreeViewItem item = Common.Helpers.FindAnchestor<TreeViewItem>((DependencyObject)e.OriginalSource);
                if (item != null)
                {
                    // Category nodes carry no Tag, so cmd is null when one of them is dragged.
                    ModuleCommand cmd = item.Tag as ModuleCommand;
                    ScriptTree.ScriptDropper d = new ScriptTree.ScriptDropper();
                    d.sender = this;
                    d.cmd = cmd;

                    DataObject data = new DataObject("Control", d);

                    // DoDragDrop returns only when the drag ends, so _Dragging is set after the
                    // drop.
                    DragDrop.DoDragDrop(this, data, DragDropEffects.Move);
                    _Dragging = true;
                }
            }


            if (e.LeftButton == MouseButtonState.Released)
            {
                _Dragging = false;
            }
        }

      /// <summary>
      /// With more than one parameter, ScriptParameterWindow's result is emitted only if the user
      /// confirms; otherwise the line is the name plus "();", so a command Stop gives "Stop();".
      /// </summary>
      public void  ExecuteScriptCommand(ModuleCommand cmd)
        {
            if (cmd.Parameters.Count > 1)
            {
                ScriptParameterWindow window = new ScriptParameterWindow(cmd);
                window.SizeToContent = SizeToContent.WidthAndHeight;
                window.ShowDialog();
                if (window.DialogResult == true)
                    if (OnScriptLineEmit != null)
                        OnScriptLineEmit((window.ScriptResult));
            }
            else
            {
                if (OnScriptLineEmit != null)
                    OnScriptLineEmit(cmd.Name + "();");
            }
        }



        /// <summary>
        /// Same choice as ExecuteScriptCommand, but the line comes back in Result; returns false
        /// only when the dialog is not confirmed, leaving Result empty.
        /// </summary>
        public bool DoScriptUI(ModuleCommand cmd, out string Result)
        {
            Result = "";
      
            if (cmd.Parameters.Count > 1)
            {
                ScriptParameterWindow window = new ScriptParameterWindow(cmd);
                window.SizeToContent = SizeToContent.WidthAndHeight;
                window.ShowDialog();
                if (window.DialogResult == true)
                {
                     Result = (window.ScriptResult);
                     return true;
                 }

            }
            else
            {
                Result = cmd.Name + "();";
                  return true;
            }
            return false;
        }

        void itm_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // sender is the grouped leaf node the handler was attached to.
            TreeViewItem node = sender as TreeViewItem;
            ModuleCommand cmd = node.Tag as ModuleCommand;
            ExecuteScriptCommand(cmd);
        }
    }
}
