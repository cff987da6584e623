namespace RALVAVEL.Project.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Defines a canvas group.
    /// </summary>
    public interface IGuiGroup
    {
        /// <summary>
        /// Retrieve the children elements
        /// </summary>
        /// <returns>List of child gui elements.</returns>
        List<GuiElement> GetChildren();

        /// <summary>
        /// Display name of the group.
        /// </summary>
        string GroupName { get; }
    }
}
