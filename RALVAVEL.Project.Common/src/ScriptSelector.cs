using System.Windows.Controls;

namespace RALVAVEL.Project.Common.Editors
{
    /// <summary>
    /// Picks the script a key runs: the name of a script of the project, typed or chosen.
    /// </summary>
    public class ScriptSelector : ComboBox
    {
        public ScriptSelector()
        {
            IsEditable = true;
        }
    }
}
