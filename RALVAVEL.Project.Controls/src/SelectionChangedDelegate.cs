namespace RALVAVEL.Project.Controls
{
    using System.Windows;

    /// <summary>
    /// Raised by the DesignCanvas when its selected element changes.
    /// </summary>
    /// <param name="sender">
    /// The canvas.
    /// </param>
    /// <param name="newElement">
    /// The newly selected element, or null when the selection is cleared.
    /// </param>
    public delegate void SelectionChangedDelegate(object sender, UIElement newElement);
}
