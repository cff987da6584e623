namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Defines the methods a control must implement to retrieve
    /// the gui element object from it.
    /// </summary>
    public interface IGetGuiElement
    {
        /// <summary>
        /// Retrieves the GUI Element that describes the control
        /// </summary>
        /// <returns>Assoicated GuiElement.</returns>
        GuiElement GetGuiElement();
    }
}
