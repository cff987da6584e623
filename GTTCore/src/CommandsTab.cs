/*
 * Supplies the Commands tab, with Order 1. Its content is the shared script window imported
 * through MEF, and its command tree is filled when the tab is initialized.
 */
using GTTInterfaces;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Windows.Forms;


namespace GTTCore
{
    [Export(typeof(IGTTProjectTab))]
    class CommandsTab : IGTTProjectTab
    {
        #region GUI Members
        public string Title
        {
            get
            {
                return "Commands";
            }
        }

        public int Order
        {
            get
            {
                return 1;
            }

        }
        #endregion Members

        [Import()]
        CompositionContainer ParentContainer;


        [Import()]
        IGTTCommandScriptWindow _Gui
        {
            get;
            set;
        }

        public UserControl Initialize()
        {
            // Relies on the imported window being a CommandsGui, since InitTree belongs to that
            // class; InitTree runs on each call.
            CommandsGui gui = _Gui as CommandsGui;
            gui.InitTree();
            return gui;
        }
    }
}
