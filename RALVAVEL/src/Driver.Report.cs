/*
 * Turns reply packets from the display module into typed objects, one class per reply, nested
 * under gtt25Group inside Driver. Each constructor here first requires the packet's Command byte
 * to equal the report-return head and throws otherwise. It then walks DataBuffer from offset 0
 * with ArrayHelpers getters, each of which hands back the offset after the value it read, so the
 * next read starts there. Each constructor reads a two-byte command ID and a one-byte status; most
 * stop there, while a few read more fields from offset 3 on. Each ToString prints a bracketed
 * class name, then one "name : value" line per field in read order, and instances share no state.
 */
using System;
using System.IO.Ports;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        #region GTT25 Report classes
        public partial class gtt25Group
        {
            public partial class GTTModule_GetEthernetStatusReturn
            {
                /// <summary>
                /// Decodes an 18-byte layout: ID at offsets 0–1, status at 2, link status at 3,
                /// link speed at 4, IP at 5–8, net mask at 9–12, gateway at 13–16 and DHCP at 17. A
                /// null packet fails with NullReferenceException at the Command check, before
                /// anything is read.
                /// </summary>
                public GTTModule_GetEthernetStatusReturn(GTTPacket packet)
                {
                    // Read cursor. Each getter takes it as the start offset and writes back the
                    // offset just past its value, so the reads below must stay in this order;
                    // swapping two of them, or inserting a field, moves every later field.
                    int packetHead = 0;
                    // Only the packet's command head is checked. The command ID read next is
                    // stored as it is and is not compared with the command that was sent, so any
                    // report-return packet is decoded with this layout.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        // Thrown before any field is set. Because the constructor does not return,
                        // the caller never gets a half-filled object, and must catch Exception
                        // itself since no narrower type is used.
                        throw new Exception( "Unexpected return packet" );
                    }
                    // Casting to the enum does not check the value: a two-byte ID with no matching
                    // eGtt25Command member is kept as its number, and ToString then prints digits
                    // instead of a name.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Status sits at offset 2 in every reply decoded in this file; after this read
                    // the cursor is 3, where the Ethernet-specific fields begin.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                    // Link status and link speed are one byte each, at offsets 3 and 4, and are
                    // kept as raw numbers with no enum mapping.
                    LinkStatus = ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // LinkStatus
                    LinkSpeed = ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // LinkSpeed
                    // The three four-byte values start at offsets 5, 9 and 13; their byte order is
                    // whatever GetU32 applies.
                    IP = ArrayHelpers.GetU32(packet.DataBuffer, packetHead, out packetHead); // IP
                    NetMask = ArrayHelpers.GetU32(packet.DataBuffer, packetHead, out packetHead); // NetMask
                    Gateway = ArrayHelpers.GetU32(packet.DataBuffer, packetHead, out packetHead); // Gateway
                    // Last field, at offset 17. The cursor ends at 18 and is not compared with the
                    // buffer length, so any bytes after it are ignored.
                    DHCP = ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // DHCP
                }
                /// <summary>
                /// Builds a multi-line dump: a bracketed header, then one line per field in decode
                /// order, each ending in \n, so the text itself finishes with a newline.
                /// </summary>
                public override string ToString()
                {
                    // IP, NetMask and Gateway are formatted with their default ToString, so each
                    // prints as one plain number rather than dotted octets. The padded labels line
                    // up the colons.
                    return string.Format(
                        "[GTTModule_GetEthernetStatusReturn]\n"

                        + "Gtt25CommandID     : {0}\n"
                        + "Gtt25CommandStatus : {1}\n"
                        + "LinkStatus         : {2}\n"
                        + "LinkSpeed          : {3}\n"
                        + "IP                 : {4}\n"
                        + "NetMask            : {5}\n"
                        + "Gateway            : {6}\n"
                        + "DHCP               : {7}\n"
                        ,
                        Gtt25CommandID,
                        Gtt25CommandStatus,
                        LinkStatus,
                        LinkSpeed,
                        IP,
                        NetMask,
                        Gateway,
                        DHCP
                    );
                }
            }

            /// <summary>
            /// Acknowledgement with nothing beyond the three-byte header: a two-byte command ID,
            /// then a one-byte status. Most classes below share this exact layout and code and
            /// differ only in the header text printed by ToString.
            /// </summary>
            public class GTTModule_setBacklightReturn
            {
                /// <summary>
                /// Raw ID from offsets 0–1, cast without validation, so an unknown value is held as
                /// a number.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status byte from offset 2. The constructor does not act on it: a failing status
                /// still yields an object, and only a wrong command head throws.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Reads exactly three bytes; anything after offset 2 in DataBuffer is left unread.
                /// </summary>
                public GTTModule_setBacklightReturn(GTTPacket packet)
                {
                    // Cursor starts at 0 because the command ID is the first thing read from
                    // DataBuffer, while the command head comes from packet.Command instead.
                    int packetHead = 0;
                    // This guard rejects packets of other kinds, but not report returns that
                    // answer a different command.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        // Plain Exception with a fixed message; the message does not include the
                        // command byte that was received.
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // After this read the cursor is 3, but it is not used again and is dropped
                    // when the constructor returns.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Prints two lines under the header; a status with no enum member shows as a
                /// number instead of a name.
                /// </summary>
                public override string ToString()
                {
                    // string.Format fills {0} and {1} in argument order, so adding a field means
                    // adding both a format line and an argument at the matching index.
                    return string.Format(
                       "[GTTModule_setBacklightReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Same three-byte decoding as GTTModule_setBacklightReturn; when printed, only the
            /// header text tells the two apart.
            /// </summary>
            public class GTTModule_setCurrentScreenReturn
            {
                /// <summary>
                /// Command ID as decoded. Since nothing here checks it, it is the value a caller
                /// can compare with the request it sent.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status from offset 2, stored but not acted on here.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Throws on a packet that is not a report return; otherwise fills both fields from
                /// the first three payload bytes.
                /// </summary>
                public GTTModule_setCurrentScreenReturn(GTTPacket packet)
                {
                    // Starts at offset 0, the same as every constructor in this file.
                    int packetHead = 0;
                    // The enum value is cast to byte so it can be compared with the raw Command
                    // byte.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    // Offsets 0–1; the cursor becomes 2.
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Offset 2; the cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// The header [GTTModule_setCurrentScreenReturn] is a string literal, so renaming
                /// the class would not change the output.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[GTTModule_setCurrentScreenReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// First of the DataSet replies. Like the module replies above it, it holds only the
            /// command ID and status and reads three bytes.
            /// </summary>
            public class DataSet_InitializeReturn
            {
                /// <summary>
                /// Decoded from the first two payload bytes.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Decoded from the third payload byte.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// For a payload of, say, five bytes, the reads use offsets 0–2 and the last two
                /// bytes are ignored.
                /// </summary>
                public DataSet_InitializeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    // A mismatch here throws before either field is written.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // The cursor ends at 3 and is not used again.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Two-line dump under the literal header [DataSet_InitializeReturn].
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_InitializeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply with the same three-byte layout; no payload follows the status.
            /// </summary>
            public class DataSet_SetDataReturn
            {
                /// <summary>
                /// Two-byte command ID at offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// One-byte status at offset 2; a failing value still produces an instance.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// The decoding order (ID, then status) must match the wire layout, because each
                /// read starts where the previous one ended.
                /// </summary>
                public DataSet_SetDataReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    // Same command-head guard as every other reply class in this file.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Reading status before ID would take it from offset 0 and put the ID at 1–2,
                    // so the order of these two lines matters.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Prints the header [DataSet_SetDataReturn] followed by the two fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_SetDataReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Header-only DataSet reply: ID and status, three bytes read in total.
            /// </summary>
            public class DataSet_PushDataReturn
            {
                /// <summary>
                /// Unvalidated enum cast of the first two bytes.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Third byte, also cast without a range check.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Fails only on a wrong command head or a null packet; it has no other way to
                /// report a problem.
                /// </summary>
                public DataSet_PushDataReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Offset 2; later bytes, if any, are not inspected.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Output ends with a newline after the status line.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_PushDataReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply decoded exactly like DataSet_PushDataReturn; only the printed header
            /// differs.
            /// </summary>
            public class DataSet_SaveReturn
            {
                /// <summary>
                /// Command ID from offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status from offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Reads three bytes starting at offset 0 of DataBuffer.
                /// </summary>
                public DataSet_SaveReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    // Any packet whose Command byte is not the report-return head is rejected
                    // here.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Leaves the cursor at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Header [DataSet_SaveReturn], then the two fields in decode order.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_SaveReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply with the same ID-and-status layout as the other header-only classes.
            /// </summary>
            public class DataSet_LoadReturn
            {
                /// <summary>
                /// An unknown ID survives the cast as its number.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// An unknown status survives the cast as its number.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Both fields are written only after the command-head check passes.
                /// </summary>
                public DataSet_LoadReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Final read; the cursor value 3 is discarded.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// The header text is a literal and must be edited by hand if the class is renamed.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_LoadReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply holding only the command ID and status.
            /// </summary>
            public class DataSet_setModeReturn
            {
                /// <summary>
                /// Offsets 0–1 of DataBuffer.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2 of DataBuffer.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same sequence as the other header-only constructors: guard, ID read, status
                /// read.
                /// </summary>
                public DataSet_setModeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    // Throws Exception with the shared message on a mismatch.
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Leaves the cursor at 3, past the only three bytes read.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Prints [DataSet_setModeReturn] and the two fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_setModeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply; three bytes decoded, nothing after the status.
            /// </summary>
            public class DataSet_setLengthReturn
            {
                /// <summary>
                /// First two payload bytes.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Third payload byte.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// A null packet throws NullReferenceException at the guard; a wrong head throws
                /// Exception.
                /// </summary>
                public DataSet_setLengthReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // The cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Two fields, each on its own padded line.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_setLengthReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// DataSet reply with the shared ID-and-status layout.
            /// </summary>
            public class DataSet_setDefaultValueReturn
            {
                /// <summary>
                /// Enum cast from offsets 0–1, no range check.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Enum cast from offset 2, no range check.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Decodes only the header bytes; any values echoed by the device beyond offset 2
                /// are not read.
                /// </summary>
                public DataSet_setDefaultValueReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // The cursor reaches 3 and is then unused.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Header [DataSet_setDefaultValueReturn] followed by the two fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_setDefaultValueReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Last DataSet reply here; again only the command ID and status.
            /// </summary>
            public class DataSet_setDataCountReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Same guard and two reads as the classes above.
                /// </summary>
                public DataSet_setDataCountReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Three bytes consumed in total.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }
                /// <summary>
                /// Prints the class header and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[DataSet_setDataCountReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }


            /// <summary>
            /// First of the ObjectList replies; this one carries only the header, three bytes read.
            /// </summary>
            public class ObjectList_AddReturn
            {
                /// <summary>
                /// Two-byte ID, kept even when it matches no enum member.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// One-byte status, kept even when it matches no enum member.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                /// <summary>
                /// Guard first, then ID at offset 0 and status at offset 2.
                /// </summary>
                public ObjectList_AddReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // The cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [ObjectList_AddReturn] and two field lines.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[ObjectList_AddReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// ObjectList reply with the three-byte header only.
            /// </summary>
            public class ObjectList_RemoveReturn
            {
                /// <summary>
                /// From offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// From offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Returns normally even when the status reports failure; callers must check
                /// Gtt25CommandStatus.
                /// </summary>
                public ObjectList_RemoveReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Nothing is read after this status byte.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[ObjectList_RemoveReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Carries a payload after the header: a four-byte count at offsets 3–6, for seven
            /// bytes read in total.
            /// </summary>
            public class ObjectList_CountReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2; the count comes straight after it.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Unsigned 32-bit count; for example a count of 12 prints as "Count              :
                /// 12".
                /// </summary>
                public uint Count;
                /// <summary>
                /// Reads ID, status and count in that order; the count is read whatever the status
                /// says.
                /// </summary>
                public ObjectList_CountReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                    // Relies on the cursor being 3 after the status read. Reading Count before the
                    // status would take it from offsets 0–3 and shift the status to offset 4.
                    Count = ArrayHelpers.GetU32(packet.DataBuffer, packetHead, out packetHead);
                }

                /// <summary>
                /// Three lines under the header, the third being the count.
                /// </summary>
                public override string ToString()
                {
                    // {2} binds to Count, the third argument.
                    return string.Format(
                       "[ObjectList_CountReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       + "Count              : {2}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus,
                       Count
                    );
                }

            }

            /// <summary>
            /// Header plus a two-byte item ID at offsets 3–4, five bytes read in total.
            /// </summary>
            public class ObjectList_GetReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Unsigned 16-bit value, 0 to 65535.
                /// </summary>
                public UInt16 ItemID;
                /// <summary>
                /// Reads the item ID even when the status reports failure, so ItemID holds whatever
                /// bytes sit at offsets 3–4.
                /// </summary>
                public ObjectList_GetReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                    // Uses the cursor value 3 left by the status read; the cursor ends at 5.
                    ItemID = ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // itemID
                }

                /// <summary>
                /// The item ID is printed as a plain decimal number on the third line.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[ObjectList_GetReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       + "ItemID             : {2}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus,
                       ItemID
                    );
                }
            }

            /// <summary>
            /// ObjectList reply with the header only: ID and status.
            /// </summary>
            public class ObjectList_ClearReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Three bytes read after the command-head check.
                /// </summary>
                public ObjectList_ClearReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [ObjectList_ClearReturn] and the two fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[ObjectList_ClearReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// First of the Axis replies; like most classes here it decodes only the three-byte
            /// header.
            /// </summary>
            public class Axis_setModeReturn
            {
                /// <summary>
                /// Enum cast of offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Enum cast of offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then two sequential reads from offset 0.
                /// </summary>
                public Axis_setModeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // No further bytes are read.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Header [Axis_setModeReturn], then two lines.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setModeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setMinValueReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Identical decoding to Axis_setModeReturn.
                /// </summary>
                public Axis_setMinValueReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setMinValueReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setMaxValueReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same guard and reads as the other Axis classes.
                /// </summary>
                public Axis_setMaxValueReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setMaxValueReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setMaxValueReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only; three bytes read.
            /// </summary>
            public class Axis_setSizeReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Throws on a wrong head; otherwise never throws from its own code.
                /// </summary>
                public Axis_setSizeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setSizeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setDockReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then ID and status.
                /// </summary>
                public Axis_setDockReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setDockReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setDockReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }


            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setFontObjectReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setFontObjectReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setFontObjectReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setFontSizeReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then two reads.
                /// </summary>
                public Axis_setFontSizeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setFontSizeReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setFontSizeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setLabelDatasetReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode as the Axis classes above.
                /// </summary>
                public Axis_setLabelDatasetReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setLabelDatasetReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setOrientationReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then ID and status.
                /// </summary>
                public Axis_setOrientationReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setOrientationReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setOrientationReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setFillTypeReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setFillTypeReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setFillTypeReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setBarPaddingReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then two reads.
                /// </summary>
                public Axis_setBarPaddingReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setBarPaddingReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setBarPaddingReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply for one colour channel; the R, G and B classes below are identical apart
            /// from their printed headers.
            /// </summary>
            public class Axis_setForegroundRReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setForegroundRReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setForegroundRReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply for the G channel, decoded like the R class.
            /// </summary>
            public class Axis_setForegroundGReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then ID and status.
                /// </summary>
                public Axis_setForegroundGReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setForegroundGReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setForegroundGReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply for the B channel, decoded like the R and G classes.
            /// </summary>
            public class Axis_setForegroundBReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setForegroundBReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setForegroundBReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setLabelFrequencyReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then two reads.
                /// </summary>
                public Axis_setLabelFrequencyReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setLabelFrequencyReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setLabelFrequencyReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setTickLengthReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setTickLengthReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setTickLengthReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// Axis reply, header only.
            /// </summary>
            public class Axis_setDecimalPlacesReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then ID and status.
                /// </summary>
                public Axis_setDecimalPlacesReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [Axis_setDecimalPlacesReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setDecimalPlacesReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }
            /// <summary>
            /// Last Axis reply here, header only.
            /// </summary>
            public class Axis_setLabelIncrementReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public Axis_setLabelIncrementReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[Axis_setLabelIncrementReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// BasePlot reply, header only; decoded the same way as the Axis replies.
            /// </summary>
            public class BasePlot_setDataSourceReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Guard, then ID and status.
                /// </summary>
                public BasePlot_setDataSourceReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Prints [BasePlot_setDataSourceReturn] and both fields.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[BasePlot_setDataSourceReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            /// <summary>
            /// BasePlot reply, header only.
            /// </summary>
            public class BasePlot_setVerticalAxisReturn
            {
                /// <summary>
                /// Offsets 0–1.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Offset 2.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Same three-byte decode.
                /// </summary>
                public BasePlot_setVerticalAxisReturn(GTTPacket packet)
                {
                    int packetHead = 0;
                    if (packet.Command != (byte)eCommandHead.ReportReturn_CommandHead)
                    {
                        throw new Exception("Unexpected return packet");
                    }
                    Gtt25CommandID = (eGtt25Command)ArrayHelpers.GetU16(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandID
                    // Cursor ends at 3.
                    Gtt25CommandStatus = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, packetHead, out packetHead); // Gtt25CommandStatus
                }

                /// <summary>
                /// Two-line dump under the literal header.
                /// </summary>
                public override string ToString()
                {
                    return string.Format(
                       "[BasePlot_setVerticalAxisReturn]\n"
                       + "Gtt25CommandID     : {0}\n"
                       + "Gtt25CommandStatus : {1}\n"
                       ,
                       Gtt25CommandID,
                       Gtt25CommandStatus
                    );
                }
            }

            public partial class BasePlot_setHorizontalAxisReturn
            {
                /// <summary>
                /// Same field name and type as in the other reply classes; as an enum field it is 0
                /// until something assigns it.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// Status field; like the ID, it is 0 until assigned.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;
            }
        }
        #endregion

    }
}
