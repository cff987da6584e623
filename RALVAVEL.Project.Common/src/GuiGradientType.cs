namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Gradient generation types
    /// </summary>
    public enum GuiGradientType
    {
        /// <summary>
        /// Graident generated is a linear gradient.
        /// </summary>
        Linear,

        /// <summary>
        /// Gradient is a radial gradient.
        /// </summary>
        Radial
    }
}
