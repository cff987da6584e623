namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Comparison of an event graph CMP node, written as a byte into its U8_COMPARE socket.
    /// </summary>
    public enum eEventNodeCompareType : byte
    {
        EQUAL,
        NOT_EQUAL,
        LESS
    }

    /// <summary>
    /// Type of an IF node's input, written as a byte into its U8_A_TYPE and U8_B_TYPE sockets.
    /// </summary>
    public enum eEventNodeSocketType : byte
    {
        BOOL,
        U32
    }
}
