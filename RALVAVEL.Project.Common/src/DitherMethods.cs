namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The ordered-dither maps DitherTools uses.
    /// </summary>
    public static class DitherMethods
    {
        /// <summary>
        /// The 4x4 Bayer matrix, values 0 to 15 out of 16.
        /// </summary>
        public static readonly DitherMethod Ordered4x4 = new DitherMethod()
        {
            Width = 4,
            Height = 4,
            DitherMap = new int[] { 0, 8, 2, 10, 12, 4, 14, 6, 3, 11, 1, 9, 15, 7, 13, 5 },
            Max = 16
        };
    }
}
