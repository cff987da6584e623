namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Direction of an axis' ticks. MaxSpan_Positive is the default of a new axis.
    /// </summary>
    public enum eBargraphOrientation
    {
        Up,
        Down,
        Left,
        Right,
        MaxSpan_Positive
    }
}
