using System;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        ///<summary>The keypress type argument of the KeypressDelegate</summary>
        public enum KeyPressType
        {
            /// <summary>
            /// Values are fixed explicitly, so code that casts a key state from a raw byte depends
            /// on these numbers staying the same.
            /// </summary>
            KeyPress   = 0,
            KeyRelease = 1,
            KeyRepeat  = 2,
        }
    }
}
