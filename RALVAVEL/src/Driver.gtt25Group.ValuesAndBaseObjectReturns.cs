/*
 * Sends typed value writes to GTT25 objects through the parent driver, and decodes the
 * command-and-status replies that come back for base-object operations. Each setter locks the
 * group instance and registers a PacketCallBack for the Comd250_GTT25 command with the parent. It
 * then builds a frame from a fixed four-byte prefix, the 16-bit object ID, a two-byte selector and
 * the encoded value. The parent writes the frame, and the packet read from the callback is wrapped
 * in a typed return object. Every return class declared here reads the same layout from the
 * reply's DataBuffer: a 16-bit command ID, an 8-bit status and, for getters, one value. The offset
 * is passed from each read to the next. A reply whose Command is not Comd250_GTT25 makes every
 * constructor here throw.
 */
using System;
using RALVAVEL;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Sets the default value of a dataset.
            /// </summary>
            /// <param name="ObjectID">The target object ID</param>
            /// <param name="Value">The default value</param>
            /// <returns>TextDataSet_setDefaultValueReturn</returns>
            public TextDataSet_setDefaultValueReturn TextDataSet_setDefaultValue(UInt16 ObjectID, String Value)
            {
                // Locking on the group instance stops other calls on this same group from
                // interleaving their callback registration, write and read with this one, so each
                // caller sees the reply that follows its own frame.
                lock (this)
                {
                    // The callback is keyed by the Comd250_GTT25 command byte, which is the same
                    // command every return constructor in this file requires on the reply packet.
                    var callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    // The callback is added before the frame is written, so it is already
                    // registered by the time any reply to this frame can arrive.
                    this._Parent.AddCallback(callback);
                    // The builder takes the parent's SecureComms setting; its second argument is 0
                    // in every setter here.
                    var pb = new PacketBuilder(_Parent.SecureComms, 0);
                    // The fixed prefix bytes are written as they are, ahead of the object ID.
                    // Across the setters in this file only the final byte of this prefix changes;
                    // both text setters use 0x0a.
                    pb.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x0a });
                    // The object ID goes out as 16 bits, right after the prefix and before the
                    // selector pair.
                    pb.WriteU16(ObjectID);
                    // Each setter has its own selector pair, 0x22 0x03 here, and the pair must sit
                    // between the object ID and the value.
                    pb.Write(new byte[] { 0x22, 0x03 });
                    // The string is encoded with eTextEncoding.Unicode. How its length or end is
                    // marked is left to WriteText.
                    pb.WriteText(Value, eTextEncoding.Unicode);
                    // ToArray yields the finished frame, and the parent sends it in a single Write
                    // call.
                    this._Parent.Write(pb.ToArray());
                    // The packet taken from the callback goes straight into the return type's
                    // constructor, and the result is returned while the lock is still held.
                    return new TextDataSet_setDefaultValueReturn(callback.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a string value object.
            /// </summary>
            /// <param name="ObjectID">The target object ID</param>
            /// <param name="Value">The text value</param>
            /// <returns>StringValue_setValueReturn</returns>
            public StringValue_setValueReturn StringValue_setValue(UInt16 ObjectID, String Value)
            {
                // This follows the same register, build, write and read sequence as the method
                // above, serialized on the group instance.
                lock (this)
                {
                    var callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    this._Parent.AddCallback(callback);
                    var pb = new PacketBuilder(_Parent.SecureComms, 0);
                    pb.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x0a });
                    pb.WriteU16(ObjectID);
                    // The frame has the same shape as TextDataSet_setDefaultValue, including the
                    // prefix ending in 0x0a, so this selector pair (0x28 0x00) is the only byte
                    // difference between the two text writes.
                    pb.Write(new byte[] { 0x28, 0x00 });
                    pb.WriteText(Value, eTextEncoding.Unicode);
                    this._Parent.Write(pb.ToArray());
                    return new StringValue_setValueReturn(callback.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of an unsigned 8-bit value object.
            /// </summary>
            /// <param name="ObjectID">The target object ID</param>
            /// <param name="Value">The byte value</param>
            /// <returns>U8Value_setValueReturn</returns>
            public U8Value_setValueReturn U8Value_setValue(UInt16 ObjectID, Byte Value)
            {
                // Here too, the lock keeps this call's callback, frame and reply together when
                // other threads use the same group.
                lock (this)
                {
                    var callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    this._Parent.AddCallback(callback);
                    var pb = new PacketBuilder(_Parent.SecureComms, 0);
                    // This prefix ends in 0x04 instead of the 0x0a used by the text setters.
                    pb.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x04 });
                    pb.WriteU16(ObjectID);
                    // This is the selector pair for the 8-bit write, 0x29 0x00.
                    pb.Write(new byte[] { 0x29, 0x00 });
                    // The byte is written raw as a one-element array, so every value from 0 to 255
                    // passes through without conversion.
                    pb.Write(new byte[] { Value });
                    this._Parent.Write(pb.ToArray());
                    return new U8Value_setValueReturn(callback.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of an unsigned 16-bit value object.
            /// </summary>
            /// <param name="ObjectID">The target object ID</param>
            /// <param name="Value">The unsigned 16-bit value</param>
            /// <returns>U16Value_setValueReturn</returns>
            public U16Value_setValueReturn U16Value_setValue(UInt16 ObjectID, UInt16 Value)
            {
                lock (this)
                {
                    var callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    this._Parent.AddCallback(callback);
                    var pb = new PacketBuilder(_Parent.SecureComms, 0);
                    // The prefix for the unsigned 16-bit write ends in 0x06.
                    pb.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x06 });
                    pb.WriteU16(ObjectID);
                    // This is the selector pair 0x2b 0x00. A different pair would change how the
                    // following two value bytes are taken.
                    pb.Write(new byte[] { 0x2b, 0x00 });
                    // The same WriteU16 helper encodes both the object ID and the value, so the
                    // two fields share the builder's 16-bit byte order.
                    pb.WriteU16(Value);
                    this._Parent.Write(pb.ToArray());
                    return new U16Value_setValueReturn(callback.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a signed 16-bit value object.
            /// </summary>
            /// <param name="ObjectID">The target object ID</param>
            /// <param name="Value">The signed 16-bit value</param>
            /// <returns>S16Value_setValueReturn</returns>
            public S16Value_setValueReturn S16Value_setValue(UInt16 ObjectID, Int16 Value)
            {
                lock (this)
                {
                    var callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    this._Parent.AddCallback(callback);
                    var pb = new PacketBuilder(_Parent.SecureComms, 0);
                    // The prefix for the signed 16-bit write ends in 0x08, the only prefix
                    // difference from the other setters.
                    pb.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x08 });
                    pb.WriteU16(ObjectID);
                    // This is the selector pair 0x2c 0x00, which sits directly after the object ID
                    // as in the other setters.
                    pb.Write(new byte[] { 0x2c, 0x00 });
                    // WriteS16 takes the Int16 directly, so negative values such as -1 reach the
                    // builder without first being cast to an unsigned type.
                    pb.WriteS16(Value);
                    this._Parent.Write(pb.ToArray());
                    return new S16Value_setValueReturn(callback.ReadPacket());
                }
            }

            /// <summary>
            /// This holds the reply to a create request. Only the command ID and status are read,
            /// and the constructor does not look at the status, so success or failure must be read
            /// from Gtt25CommandStatus.
            /// </summary>
            public class GTT25BaseObject_CreateReturn
            {
                /// <summary>
                /// This is the command ID echoed in the reply, cast straight from the first 16-bit
                /// field. A number with no named eGtt25Command member still casts without error.
                /// </summary>
                public eGtt25Command Gtt25CommandID;
                /// <summary>
                /// The status comes from the single byte after the command ID and is cast to
                /// eStatusCode without any range check.
                /// </summary>
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_CreateReturn(GTTPacket packet)
                {
                    // offs starts at zero, and each Get call hands back through its out parameter
                    // the position after the field it read, which the next read then uses.
                    int offs = 0;
                    // Only the packet's Command byte is checked. A mismatch throws a plain
                    // Exception with the message "Unexpected return packet" before any data is
                    // read.
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    // The command ID has to be read first, because the status read starts from the
                    // offset this call produces.
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    // Builds a multi-line dump in which each label is padded so that the values
                    // line up in one column.
                    return String.Format("[GTT25BaseObject_CreateReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply to a destroy request, decoded exactly like the create reply: command ID, then
            /// status, and nothing after it.
            /// </summary>
            public class GTT25BaseObject_DestroyReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_DestroyReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_DestroyReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Holds the command ID and status from a Comd250_GTT25 reply. Any bytes after the
            /// status are left unread.
            /// </summary>
            public class GTT25BaseObject_BeginUpdateReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_BeginUpdateReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_BeginUpdateReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Decoded exactly like GTT25BaseObject_BeginUpdateReturn; only the type name and the
            /// ToString header differ.
            /// </summary>
            public class GTT25BaseObject_EndUpdateReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_EndUpdateReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_EndUpdateReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Setter reply that carries status only. The decoding reads no value back after the
            /// status byte.
            /// </summary>
            public class GTT25BaseObject_SetPropertyU8Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyU8Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyU8Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply in which a one-byte Value follows the status.
            /// </summary>
            public class GTT25BaseObject_GetPropertyU8Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// The raw byte from the third field. It is filled in even when the status reports
                /// failure, so callers should check Gtt25CommandStatus before using it.
                /// </summary>
                public Byte Value;

                public GTT25BaseObject_GetPropertyU8Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // Read at the offset left after the status byte, so it depends on the two
                    // earlier reads running first and in this order.
                    this.Value = packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyU8Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// The 16-bit setter's reply has the same two-field shape as the 8-bit one.
            /// </summary>
            public class GTT25BaseObject_SetPropertyU16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyU16Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyU16Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply whose Value is an unsigned 16-bit field after the status.
            /// </summary>
            public class GTT25BaseObject_GetPropertyU16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                public UInt16 Value;

                public GTT25BaseObject_GetPropertyU16Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // GetU16 decodes this value with the same reader used for the command ID, so
                    // both fields share one byte order.
                    this.Value = packet.DataBuffer.GetU16(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyU16Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// Status-only reply to the signed 16-bit property write.
            /// </summary>
            public class GTT25BaseObject_SetPropertyS16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyS16Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyS16Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply whose Value is read as a signed 16-bit number.
            /// </summary>
            public class GTT25BaseObject_GetPropertyS16Return
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                public Int16 Value;

                public GTT25BaseObject_GetPropertyS16Return(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // GetS16 is used instead of GetU16, so the field is read as a signed quantity
                    // that fits the Int16 Value.
                    this.Value = packet.DataBuffer.GetS16(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyS16Return]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// Status-only reply to a text property write. The reply text is not read back.
            /// </summary>
            public class GTT25BaseObject_SetPropertyTextReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyTextReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyTextReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply whose Value is a string that follows the status.
            /// </summary>
            public class GTT25BaseObject_GetPropertyTextReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                public String Value;

                public GTT25BaseObject_GetPropertyTextReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // GetText decides where the string ends. Nothing is read after it, so offs is
                    // not used again.
                    this.Value = packet.DataBuffer.GetText(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyTextReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// Reply with command ID and status only, parsed the same way as the other setter
            /// replies.
            /// </summary>
            public class GTT25BaseObject_SetPropertyEvalReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyEvalReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyEvalReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Status-only reply; the parse does not depend on how many objects the request
            /// affected.
            /// </summary>
            public class GTT25BaseObject_DestroyAllReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_DestroyAllReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_DestroyAllReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply that adds one ObjectType byte after the status.
            /// </summary>
            public class GTT25BaseObject_GetObjectTypeReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// Kept as a raw Byte instead of an enum, so ToString prints the number exactly as
                /// received.
                /// </summary>
                public Byte ObjectType;

                public GTT25BaseObject_GetObjectTypeReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // Read at the offset just past the status, the same position the U8 getter
                    // uses for its Value.
                    this.ObjectType = packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetObjectTypeReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nObjectType         : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.ObjectType);
                }
            }

            /// <summary>
            /// Reply to a text append, with the same two fields as the text set reply.
            /// </summary>
            public class GTT25BaseObject_AppendPropertyTextReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_AppendPropertyTextReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_AppendPropertyTextReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Status-only reply to an event-handler assignment, checked and parsed like the
            /// others.
            /// </summary>
            public class GTT25BaseObject_SetEventHandlerReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetEventHandlerReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetEventHandlerReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply to a float property write. No float is read back from it.
            /// </summary>
            public class GTT25BaseObject_SetPropertyFloatReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyFloatReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyFloatReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply carrying a float Value after the status.
            /// </summary>
            public class GTT25BaseObject_GetPropertyFloatReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                public float Value;

                public GTT25BaseObject_GetPropertyFloatReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // GetFloat decodes the value after the status byte. ToString later formats it
                    // through String.Format, which uses the current culture.
                    this.Value = packet.DataBuffer.GetFloat(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyFloatReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// Status-only reply to a write of the library's Number type.
            /// </summary>
            public class GTT25BaseObject_SetPropertyNumberReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_SetPropertyNumberReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_SetPropertyNumberReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Getter reply whose Value is decoded into the library's Number type.
            /// </summary>
            public class GTT25BaseObject_GetPropertyNumberReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;
                /// <summary>
                /// ToString prints this field through its own ToString, so the output depends on
                /// Number.
                /// </summary>
                public Number Value;

                public GTT25BaseObject_GetPropertyNumberReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                    // GetNumber reads from the offset after the status. How many bytes it uses is
                    // up to GetNumber.
                    this.Value = packet.DataBuffer.GetNumber(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_GetPropertyNumberReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\nValue              : {2}\n", this.Gtt25CommandID, this.Gtt25CommandStatus, this.Value);
                }
            }

            /// <summary>
            /// Reply to a request to process changes. Only the command ID and status come back.
            /// </summary>
            public class GTT25BaseObject_ProcessChangesReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_ProcessChangesReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_ProcessChangesReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }

            /// <summary>
            /// Reply to a link request, decoded as command ID then status.
            /// </summary>
            public class GTT25BaseObject_LinkReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_LinkReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_LinkReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }
            /// <summary>
            /// Reply to the setProtected request. It is shaped and checked like the other
            /// status-only replies, and the name keeps its lower-case s.
            /// </summary>
            public class GTT25BaseObject_setProtectedReturn
            {
                public eGtt25Command Gtt25CommandID;
                public eStatusCode Gtt25CommandStatus;

                public GTT25BaseObject_setProtectedReturn(GTTPacket packet)
                {
                    int offs = 0;
                    if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25) throw new Exception("Unexpected return packet");
                    this.Gtt25CommandID = (eGtt25Command)packet.DataBuffer.GetU16(offs, out offs);
                    this.Gtt25CommandStatus = (eStatusCode)packet.DataBuffer.GetU8(offs, out offs);
                }

                public override String ToString()
                {
                    return String.Format("[GTT25BaseObject_setProtectedReturn]\nGtt25CommandID     : {0}\nGtt25CommandStatus : {1}\n", this.Gtt25CommandID, this.Gtt25CommandStatus);
                }
            }
        }
    }
}
