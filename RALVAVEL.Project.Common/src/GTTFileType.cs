namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Definition of file types associated with elements in the GUI Designer.
    /// </summary>
    public enum GTTFileType
    {
        /// <summary>
        /// Image Files
        /// </summary>
        Image,
        /// <summary>
        /// Font Files
        /// </summary>
        Font,
        /// <summary>
        /// Script Files
        /// </summary>
        Script,
        /// <summary>
        /// Nine-Slice Files.
        /// </summary>
        Nineslice,
        /// <summary>
        /// Animation Files.
        /// </summary>
        Animation
    }
}
