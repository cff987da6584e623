namespace RALVAVEL.Project.Views
{
    using RALVAVEL.Project.Common;

    /// <summary>
    /// The on screen edit delegate.
    /// </summary>
    /// <param name="sender">
    /// The sender.
    /// </param>
    public delegate void OnScreenEditDelegate(Screen sender);
}
