namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the horizontal alignment setting for text elements.
    /// </summary>
    public enum eTextHorizontalAlignment
    {
        /// <summary>
        /// Horizontal left justification of text
        /// </summary>
        Left,

        /// <summary>
        /// Horizontal right justification of text
        /// </summary>
        Right,

        /// <summary>
        /// Horizontal center justification of text
        /// </summary>
        Center
    }
}
