namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Defines the different directions supported by 'Oscilloscope' style traces.
    /// </summary>
    public enum eTraceDirection : int
    {
        /// <summary>
        /// Trace progresses from left to right and from bottom to top.
        /// </summary>
        BottomLeft = 0,

        /// <summary>
        /// Trace progresses from right to left and bottom top top.
        /// </summary>
        BottomRight = 64,

        /// <summary>
        /// Trace progresses from left to right and from top to bottom
        /// </summary>
        TopLeft = 96,

        /// <summary>
        /// Trace progresses from right to left and from top to bottom
        /// </summary>
        TopRight = 32,

        /// <summary>
        /// Trace progresses from bottom to top and from left to right
        /// </summary>
        LeftUp = 16,

        /// <summary>
        /// Trace progresses from bottom to top and from right to left
        /// </summary>
        LeftDown = 80,

        /// <summary>
        /// Trace progresses from right to left and from top to bottom.
        /// </summary>
        RightUp = 112,

        /// <summary>
        /// Trace progresses from right to left and from bottom to top.
        /// </summary>
        RightDown = 48
    }
}
