using System;
using RALVAVEL.Commands;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public class Docs
        {
            public Docs()
            {
            }
        }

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

        public delegate void KeypressDelegate(Driver sender, byte key, KeyPressType keypressType);

        public delegate void TouchDelegate(Driver sender, TouchReturn touch);

        /// <summary>
        /// Carries the command that was timed and its duration in milliseconds.
        /// </summary>
        public delegate void OnProfilerDataDelegate(Driver sender, eCommands command, double durationInMilliSeconds);
    }
}
