namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the ways that the designer generates bar and line graphs.
    /// </summary>
    public enum ePlotStyle
    {
        /// <summary>
        /// Line plot style
        /// </summary>
        Line,

        /// <summary>
        /// Bar plot style
        /// </summary>
        Bar
    }
}
