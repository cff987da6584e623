namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// A trace's type (eTraceType, low bits) and direction (eTraceDirection, bits 4 to 6) in one
    /// value, as the trace converters read it. Bar (0) also stands for the BottomLeft direction.
    /// </summary>
    public enum eTraceTypeandDirection
    {
        Bar = 0,
        Line = 1,
        Step = 2,
        Box = 3,
        LeftUp = 16,
        TopRight = 32,
        RightDown = 48,
        BottomRight = 64,
        LeftDown = 80,
        TopLeft = 96,
        RightUp = 112
    }
}
