// Stand-in for the host program of the GTTCore plug-in: composes GTTCore.dll with MEF, shows its tabs and toolbar buttons, and a File menu for its script window.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows.Forms;
using GTTInterfaces;

namespace GTTHost
{
    public class HostForm : Form, IGTTGui
    {
        [ImportMany]
        IEnumerable<IGTTProjectTab> Tabs = null;
        [ImportMany]
        IEnumerable<IGTTToolbarButton> Buttons = null;
        [Import]
        IGTTCommandScriptWindow ScriptWindow = null;

        Dictionary<Type, TabPage> _Pages = new Dictionary<Type, TabPage>();

        public HostForm()
        {
            Text = "GTT Host";
            Width = 900;
            Height = 600;
            // The host exports itself as IGTTGui and its container, both imported by the plug-in.
            var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "GTTCore.dll"));
            var batch = new CompositionBatch();
            batch.AddExportedValue<IGTTGui>(this);
            batch.AddExportedValue(container);
            batch.AddPart(this);
            container.Compose(batch);

            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (IGTTProjectTab tab in Tabs.OrderBy(t => t.Order))
            {
                TabPage page = new TabPage(tab.Title);
                Control ctrl = tab.Initialize();
                ctrl.Dock = DockStyle.Fill;
                page.Controls.Add(ctrl);
                tabs.TabPages.Add(page);
                _Pages[tab.GetType()] = page;
            }
            ToolStrip bar = new ToolStrip();
            foreach (IGTTToolbarButton b in Buttons.OrderBy(x => x.PreferedPlace))
            {
                IGTTToolbarButton button = b;
                ToolStripButton tsb = new ToolStripButton(button.ToolTip, button.Icon.ToBitmap(), (s, e) => button.Activate());
                tsb.ToolTipText = button.ToolTip;
                bar.Items.Add(tsb);
            }
            // File menu: Open and Save As show the plug-in's own dialogs, Save asks only for a new script.
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("File");
            file.DropDownItems.Add("New", null, (s, e) => ScriptWindow.New());
            file.DropDownItems.Add("Open...", null, (s, e) => ScriptWindow.Open());
            file.DropDownItems.Add("Save", null, (s, e) => ScriptWindow.Save());
            file.DropDownItems.Add("Save As...", null, (s, e) => ScriptWindow.SaveAs());
            menu.Items.Add(file);
            MainMenuStrip = menu;
            Controls.Add(tabs);
            Controls.Add(bar);
            Controls.Add(menu);
        }

        public TabPage GetTab(Type tabType)
        {
            return _Pages[tabType];
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new HostForm());
        }
    }
}
