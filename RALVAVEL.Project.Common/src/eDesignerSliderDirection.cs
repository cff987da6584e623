namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Different render directions for the sliders in the designer.
    /// </summary>
    internal enum eDesignerSliderDirection
    {
        /// <summary>
        /// Horizontal prvovides the user with a horizontal slider
        /// </summary>
        Horizontal,

        /// <summary>
        /// Vertical provides the user with a vertical slider
        /// </summary>
        Vertical
    }
}
