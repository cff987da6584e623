using System;

namespace RALVAVEL
{
    public abstract partial class Driver
    {
        public class ScriptsGroup
        {
            private Driver _Parent;
            public ScriptsGroup(Driver Parent)
            {
                _Parent = Parent;
            }

            /// <summary>
            /// Run Script: 254 93 Script(ASCII String), as the project report lists it. No reply is
            /// awaited.
            /// </summary>
            public void RunScript(String Script)
            {
                // Holding the lock keeps the prefix and script of one call together against other
                // calls on this same ScriptsGroup.
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms, 0);
                    builder.Write(0xFE, 0x5D);
                    // The script string is the whole payload after the two-byte 0xFE 0x5D prefix.
                    builder.WriteAsciiString(Script);
                    _Parent.Write(builder.ToArray());
                }
            }
        }

        /// <summary>
        /// This group holds only its parent and sends no commands of its own.
        /// </summary>
        public class BitmapsGroup
        {
            private Driver _Parent;
            public BitmapsGroup(Driver Parent)
            {
                _Parent = Parent;
            }
        }

        public partial class GraphsGroup
        {
            private Driver _Parent;
            public GraphsGroup(Driver Parent)
            {
                _Parent = Parent;
            }

            public partial class GetTraceMinMaxReturn
            {
                public Int16 Min;
                public Int16 Max;
            }
        }
    }
}
