/*
 * Data holder for one toolbox entry: group, description, icon path, element type and subtype.
 */
using System;

namespace RALVAVEL.Project.Controls
{
    /// <summary>
    /// Represents a single element in a toolbox
    /// </summary>
    public class ToolBoxElement
    {
        public string Group { get; set; }
        public string Description { get; set; }
        public string IconPath { get; set; }
        public System.Type ElementType { get; set; }
        public string SubType { get; set; }
        /// <summary>
        /// Controls that display items by ToString show the description.
        /// </summary>
        public override string ToString()
        {
            return Description;
           
        }
    }
}
