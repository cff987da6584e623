using System.Collections.Generic;

namespace RenmeNo
{
    /// <summary>
    /// A starting point for a new project, offered by TemplateSelectControl.
    /// </summary>
    public class GTTTemplate
    {
        public string Description { get; set; }

        /// <summary>
        /// Target displays the template is made for; TemplateSelectControl hides the template when
        /// its TargetDisplay is not in this list.
        /// </summary>
        public List<string> ModelsSupported { get; set; }

        /// <summary>
        /// The project file the new project is loaded from; null for the empty project.
        /// </summary>
        public string FileName { get; set; }

        public GTTTemplate()
        {
            ModelsSupported = new List<string>();
        }

        public override string ToString()
        {
            return Description;
        }
    }
}
