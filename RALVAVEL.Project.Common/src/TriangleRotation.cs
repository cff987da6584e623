namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Describes the rotation of a triangle segmented chevron.
    /// </summary>
    public enum TriangleRotation
    {
        /// <summary>
        /// Triangle pointing to the Up.
        /// </summary>
        Up = 0,

        /// <summary>
        /// Triangle pointing to the Down.
        /// </summary>
        Down = 180,

        /// <summary>
        /// Triangle pointing to the right.
        /// </summary>
        Right = 90,

        /// <summary>
        /// Triangle pointing to the left.
        /// </summary>
        Left = 270
    }
}
