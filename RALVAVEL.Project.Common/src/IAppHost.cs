namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Defines what a gui app hosting module must support
    /// </summary>
    public interface IAppHost
    {
        /// <summary>
        /// Adds a script to the list of resources.
        /// </summary>
        /// <param name="Filename">Script Filename</param>
        void AddScript(string Filename);

        /// <summary>
        /// Adds an animation to the list of resources.
        /// </summary>
        /// <param name="Filename">Animation Filename</param>
        void AddAnimation(string Filename);

        /// <summary>
        /// Adds an nineslice to the list of resources.
        /// </summary>
        /// <param name="Filename">Nineslice Filename</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "Nineslice", Justification = "This is the agreed upon type name.")]
        void AddNineSlice(string Filename);
    }
}
