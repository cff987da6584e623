namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the different ways that the designer can render an image for use as a background.
    /// </summary>
    public enum eImageAlignment
    {
        /// <summary>
        /// Justify image to the left.
        /// </summary>
        Left,

        /// <summary>
        /// Justify image to the right.
        /// </summary>
        Right,

        /// <summary>
        /// Justify image to the top.
        /// </summary>
        Top,

        /// <summary>
        /// Justify image to the bottom.
        /// </summary>
        Bottom,

        /// <summary>
        /// Justify image to center.
        /// </summary>
        Center
    }
}
