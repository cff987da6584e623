namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Different Render Passes that occur within the designer.
    /// </summary>
    public enum eRenderPass
    {
        /// <summary>
        /// The different objects that only get displayed in design mode.
        /// </summary>
        Design,

        /// <summary>
        /// Base item characteristics of the item
        /// </summary>
        BaseMap,

        /// <summary>
        /// Post-events added to the control.
        /// </summary>
        Control,

        /// <summary>
        /// Rendering of image backgrounds if applicable.
        /// </summary>
        Background
    }
}
