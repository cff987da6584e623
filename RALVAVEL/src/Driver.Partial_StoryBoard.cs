/*
 * Turns GTT25 reply packets for storyboard commands into objects that hold the echoed command ID
 * and a status code. The commands are setting values of several widths, animating values, start,
 * stop, setDuration, setLoops and beep. All thirteen classes share one constructor shape: throw
 * unless the outer Command byte is Comd250_GTT25, read a U16 ID from offset 0 of DataBuffer, then
 * read a U8 status from the index returned. None of them reads any further payload, and each
 * ToString prints the two fields under a bracketed header.
 */
using System;
using System.Text;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            #region Story Board


            /// <summary>
            /// SetValueU8 reply. The U8 in the name does not change the parse, which reads only the
            /// ID and the status.
            /// </summary>
            public class StoryBoard_SetValueU8Return
            {
                /// <summary>
                /// The echoed inner command ID. It is public and writable, and is set here only by
                /// the constructor.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_SetValueU8Return(GTTPacket packet)
                {
                    // payloadIndex starts at 0 and is passed through the out arguments, so each
                    // read begins where the previous one ended.
                    int payloadIndex = 0;
                    // A packet with a different outer command is refused here, before DataBuffer
                    // is touched.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The status is cast without validation. A value outside eStatusCode's named
                    // members is stored as its number.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // AppendFormat is called with no arguments, yet the literal is still parsed as
                    // a composite format, so a brace in the header would throw FormatException.
                    sb.AppendFormat("[StoryBoard_SetValueU8Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// SetValueU16 reply, parsed with the same calls as the U8 reply above.
            /// </summary>
            public class StoryBoard_SetValueU16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_SetValueU16Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // Swapping this read with the next would shift both fields, because the second
                    // read starts at the index the first one returns.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_SetValueU16Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// SetValueS16 reply. Although the name mentions a signed value, no signed read happens
            /// here.
            /// </summary>
            public class StoryBoard_SetValueS16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_SetValueS16Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // After this read payloadIndex is not used again, so any bytes beyond the
                    // status are ignored.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // The labels match the other storyboard replies, so text from different
                    // replies differs only in the header line.
                    sb.AppendFormat("[StoryBoard_SetValueS16Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// SetValueU32 reply. Neither field depends on the width of the value that was sent.
            /// </summary>
            public class StoryBoard_SetValueU32Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_SetValueU32Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // This throws a plain System.Exception, so callers cannot catch the
                        // mismatch by a narrower exception type.
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The status is a single U8 placed after the ID. If eStatusCode has a wider
                    // underlying type, the cast widens the byte without changing its value.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_SetValueU32Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Start reply. The constructor does not inspect the status, so a failure code is
            /// stored like a success and left for the caller to test.
            /// </summary>
            public class StoryBoard_StartReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_StartReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The inner ID is expected at the very start of DataBuffer; no length or
                    // header is skipped before it.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    // For a reply whose ID and status have names, this builds three lines: the
                    // header, then the ID name and the status name after padded labels, each line
                    // ending in \n.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_StartReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Stop reply. It parses like the Start reply, and the two are told apart only by type
            /// and header text.
            /// </summary>
            public class StoryBoard_StopReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_StopReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    // Reading packet.Command means a null argument raises NullReferenceException
                    // here rather than the exception below.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_StopReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// AnimateValueU8 reply. No animation parameters are copied into this object.
            /// </summary>
            public class StoryBoard_AnimateValueU8Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_AnimateValueU8Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // The U16 read gives the command ID the device answered with. It is stored
                    // without being compared to any expected command.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_AnimateValueU8Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// AnimateValueS16 reply with the same two fields. The S16 in its name has no effect on
            /// parsing.
            /// </summary>
            public class StoryBoard_AnimateValueS16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_AnimateValueS16Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // Passing payloadIndex through out keeps the offsets in one variable: a field
                    // added after the status would take one more read starting from this same
                    // index.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    // Each call builds new text from the current field values, so later changes to
                    // the public fields appear in the output.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_AnimateValueS16Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// SetValueString reply. The string that was sent is neither echoed nor read here.
            /// </summary>
            public class StoryBoard_SetValueStringReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_SetValueStringReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // Both enum casts accept any number, and an ID with no named member prints as
                    // digits in ToString.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_SetValueStringReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Beep reply. Like the others it holds only the ID and the status, set once by the
            /// constructor.
            /// </summary>
            public class StoryBoard_BeepReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_BeepReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        // The message is fixed and does not name the command byte received, so a
                        // log shows only that the outer command was wrong.
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // The reads take the ID first, then the status. The status is not checked, so
                    // a reply reporting a failed beep still yields an object.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_BeepReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// AnimateValueU16 reply. Parsing matches the U8 and S16 animate replies above.
            /// </summary>
            public class StoryBoard_AnimateValueU16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_AnimateValueU16Return(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    // As this parse reads it, offset 0 of DataBuffer holds the inner command ID,
                    // and the status follows at the index returned.
                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_AnimateValueU16Return]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// setDuration reply. No duration value is read back, so the caller learns only the
            /// echoed ID and the status.
            /// </summary>
            public class StoryBoard_setDurationReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_setDurationReturn(GTTPacket packet)
                {
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // No range check follows: any byte value becomes a status.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    // The header text is a literal, so renaming the class leaves this string
                    // unchanged.
                    sb.AppendFormat("[StoryBoard_setDurationReturn]\n");
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }

            /// <summary>
            /// setLoops reply, the last storyboard type. Its constructor throws before reading
            /// anything if the outer Command byte is not Comd250_GTT25.
            /// </summary>
            public class StoryBoard_setLoopsReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public StoryBoard_setLoopsReturn(GTTPacket packet)
                {
                    // Starting at 0 ties this parse to a DataBuffer that begins with the inner
                    // command ID.
                    int payloadIndex = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
                    {
                        throw new Exception("Unexpected return packet");
                    }

                    Gtt25CommandID = (eGtt25Command)(ArrayHelpers.GetU16(packet.DataBuffer, payloadIndex, out payloadIndex));
                    // This is the last read of the parse. The index it returns is discarded, and
                    // any later payload bytes go unread.
                    Gtt25CommandStatus = (eStatusCode)(ArrayHelpers.GetU8(packet.DataBuffer, payloadIndex, out payloadIndex));
                }
                /// <summary>
                /// Returns a string that represents the current object.
                /// </summary>
                /// <returns>
                /// A string that represents the current object.
                /// </returns>
                public override string ToString()
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("[StoryBoard_setLoopsReturn]\n");
                    // The colon lines up with the ID line above because both labels are padded to
                    // the same width.
                    sb.AppendFormat("Gtt25CommandID     : {0}\n", Gtt25CommandID);
                    sb.AppendFormat("Gtt25CommandStatus : {0}\n", Gtt25CommandStatus);
                    return sb.ToString();
                }
            }
            #endregion
        }
    }
}
