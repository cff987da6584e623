using System.Collections.Generic;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Provides an interface for generating the UI to manage attribute settings of GTT 2.5 Core elements.
    /// </summary>
    public interface IGTT25AutoUI
    {
        /// <summary>
        /// Retrieves the list of child controls to create within created item.
        /// </summary>
        /// <returns>List of Automated UI controls to create.</returns>
        List<AutoUIOSetting> GetUIEditorItems();
    }

    /// <summary>
    /// Provides main UI type classifications.
    /// </summary>
    internal enum UISetting
    {
        /// <summary>
        /// Textbox
        /// </summary>
        TextBox,

        /// <summary>
        /// Dropdown
        /// </summary>
        DropDown
    }
}
