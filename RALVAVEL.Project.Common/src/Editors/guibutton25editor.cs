/*
 * Empty Windows Forms user control whose constructor only runs the designer's initialization.
 */
using System.Windows.Forms;

namespace RALVAVEL.Project.Common.Editors
{
    public partial class GuiButton25Editor : UserControl
    {
        public GuiButton25Editor()
        {
            InitializeComponent();
        }
    }
}
