/*
 * Adds a toolbar button, with PreferedPlace 6, that deletes the selected script rows. Activate
 * finds the Commands tab through the imported GUI and calls DeleteRow on the tab's first control
 * if that control's type is exactly CommandsGui. For any other control the click does nothing.
 */
using System;
using GTTInterfaces;
using System.ComponentModel.Composition;
using System.Drawing;
using System.Windows.Forms;

namespace GTTCore
{
    [Export(typeof(IGTTToolbarButton))]
    public class DeleteButton : IGTTToolbarButton
    {
        [Import]
        public IGTTGui Gui;

        public double PreferedPlace
        {
            get
            {
                return 6;
            }
        }

        public string ToolTip
        {
            get
            {
                return "Delete Row(s)";
            }
        }

        public Icon Icon
        {
            get
            {
                return Resource1.document_close;
            }
        }
     

        public void Activate()
        {
            TabPage tab = Gui.GetTab(typeof(CommandsTab));
            Object content = tab.Controls[0];
            if (content.GetType() == typeof(CommandsGui))
            {
                CommandsGui gui = (CommandsGui)content;
                gui.DeleteRow();
            }
        }
    }
}
