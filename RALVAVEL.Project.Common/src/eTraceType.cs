namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Defines the different types of 'oscilloscope' style traces.
    /// </summary>
    public enum eTraceType
    {
        /// <summary>
        /// Bar
        /// </summary>
        Bar = 0,

        /// <summary>
        /// Line
        /// </summary>
        Line = 1,

        /// <summary>
        /// Step
        /// </summary>
        Step = 2,

        /// <summary>
        /// Box
        /// </summary>
        Box = 3,

        /// <summary>
        /// NineSlice
        /// </summary>
        NineSlice = 4
    }
}
