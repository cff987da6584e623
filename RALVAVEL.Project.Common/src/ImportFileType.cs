namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// The kinds of file AssetManager.ImportFile copies into the project's assets.
    /// </summary>
    public enum ImportFileType
    {
        Images,
        Fonts,
        Scripts
    }
}
