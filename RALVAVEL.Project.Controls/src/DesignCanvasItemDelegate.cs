namespace RALVAVEL.Project.Controls
{
    using System.Windows;

    /// <summary>
    /// Raised by the DesignCanvas when an element is added, deleted or changes group.
    /// </summary>
    /// <param name="sender">
    /// The canvas.
    /// </param>
    /// <param name="element">
    /// The element concerned.
    /// </param>
    public delegate void DesignCanvasItemDelegate(DesignCanvas sender, UIElement element);
}
