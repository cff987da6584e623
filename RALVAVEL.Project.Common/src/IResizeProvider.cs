namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Provides an interface that allows for disabling of element resizing.
    /// </summary>
    public interface IResizeProvider
    {
        /// <summary>
        /// Determines if the element can be resized or not.
        /// </summary>
        /// <returns>Resize setting.</returns>
        bool CanResize();
    }
}
