namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Provides an interface that can choose to lock the aspect ratio when resizing via drag handles.
    /// </summary>
    public interface IAspectLockProvider
    {
        /// <summary>
        /// Used to determine if the selected elment's aspect ratio should be locked.
        /// </summary>
        /// <returns>Bool</returns>
        bool LockAspectRatio();
    }
}
