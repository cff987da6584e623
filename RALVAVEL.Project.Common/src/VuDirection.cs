namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Vu Meter segment direction
    /// </summary>
    public enum VuDirection
    {
        /// <summary>
        /// Left to Right
        /// </summary>
        LeftToRight,

        /// <summary>
        /// Right to Left
        /// </summary>
        RightToLeft,

        /// <summary>
        /// Top to Bottom
        /// </summary>
        TopToBottom,

        /// <summary>
        /// Bottom to Top
        /// </summary>
        BottomToTop
    }
}
