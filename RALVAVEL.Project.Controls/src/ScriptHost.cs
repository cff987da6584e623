using System;
using System.Windows.Controls;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// The script text shown in the ScriptWindow. Lines emitted by the ScriptTree are appended
    /// through AddLine; the user can also edit the text directly.
    /// </summary>
    public class ScriptHost : TextBox
    {
        public ScriptHost()
        {
            AcceptsReturn = true;
            AcceptsTab = true;
            VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
            HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
        }

        /// <summary>
        /// Appends one script line, e.g. "Name(a,b);", and keeps it in view.
        /// </summary>
        public void AddLine(string line)
        {
            AppendText(line + Environment.NewLine);
            ScrollToEnd();
        }
    }
}
