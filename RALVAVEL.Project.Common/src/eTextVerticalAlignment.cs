namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the vertical alignment setting for text elements.
    /// </summary>
    public enum eTextVerticalAlignment
    {
        /// <summary>
        /// Vertical top justification of text
        /// </summary>
        Top,

        /// <summary>
        /// Vertical bottom justification of text
        /// </summary>
        Bottom,

        /// <summary>
        /// Vertical center justification of text
        /// </summary>
        Center
    }
}
