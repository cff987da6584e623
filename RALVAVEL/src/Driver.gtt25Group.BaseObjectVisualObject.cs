using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Drawing;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x14 :  Error property has no setter<para />
            /// 0xFF :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            /// <param name="Value">Unsigned 16-bit integer.</param>
            public GTT25BaseObject_SetPropertyU16Return GTT25BaseObject_SetPropertyU16(ushort ObjectID, ePropertyID PropertyID, ushort Value)
            {
                // The lock keeps one command in flight per group instance: the callback, the write
                // and the wait for the reply all happen inside it, so a reply cannot be handed to
                // the wrong caller from this group. Every method below follows the same pattern
                // and needs the same lock.
                lock (this)
                {
                    // The callback waits for replies tagged 0xfa, the same value as the second
                    // header byte; if one changes the other must change with it.
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    // The callback is registered before the packet is written, so a reply that
                    // arrives quickly is not missed; moving this after the write would open that
                    // gap.
                    _Parent.AddCallback(c);
                    // The builder is given the parent's SecureComms setting, so every packet is
                    // built under the same mode the connection uses; build a new builder per
                    // command rather than reusing one.
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Four fixed header bytes: 0xFE, 0xFA, then a group byte and a command byte.
                    // Group 0x01 is used by the base-object commands and 0x02 by the visual-object
                    // commands in this file.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    // Fields follow the header in a fixed order: object Id, property Id, then the
                    // value; the module reads them by position, so reordering breaks the command.
                    ms.WriteU16(ObjectID);
                    // The enum is cast to its 16-bit number; any value of ePropertyID is sent as
                    // is, so an Id the property does not accept comes back as an error code, not
                    // an exception.
                    ms.WriteU16((ushort)PropertyID);
                    ms.WriteU16(Value);
                    _Parent.Write(ms.ToArray());
                    // The reply packet is wrapped in a typed result; the status byte in it carries
                    // the codes listed above, so callers must check it rather than assume success.
                    return new GTT25BaseObject_SetPropertyU16Return(c.ReadPacket());
                }
            }
            /// <summary>
            /// Returns the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x15 :  Error property has no getter
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            public GTT25BaseObject_GetPropertyU16Return GTT25BaseObject_GetPropertyU16(ushort ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Get commands send the same object and property fields as the matching set
                    // command but no value; the value comes back in the reply.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x07 });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetPropertyU16Return(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00  :  Success<para />
            /// 0x01  :  Error unknown object Id<para />
            /// 0x11  :  Error property type mismatch<para />
            /// 0x12  :  Error unknown property id<para />
            /// 0x13  :  Error invalid format<para />
            /// 0x14  :  Error property has no setter<para />
            /// 0xFF  :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            /// <param name="Value">Signed 16-bit integer.</param>
            public GTT25BaseObject_SetPropertyS16Return GTT25BaseObject_SetPropertyS16(ushort ObjectID, ePropertyID PropertyID, short Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x08 });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // The value is written as a signed 16-bit number, which is what distinguishes
                    // this command from SetPropertyU16 apart from its command byte.
                    ms.WriteS16(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetPropertyS16Return(c.ReadPacket());
                }
            }
            /// <summary>
            /// Returns the value of a property.<para />
            /// Return values:<para />
            /// 0x00  :  Success<para />
            /// 0x01  :  Error unknown object Id<para />
            /// 0x11  :  Error property type mismatch<para />
            /// 0x12  :  Error unknown property id<para />
            /// 0x13  :  Error invalid format<para />
            /// 0x15  :  Error property has no getter
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            public GTT25BaseObject_GetPropertyS16Return GTT25BaseObject_GetPropertyS16(ushort ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x09 });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetPropertyS16Return(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x14 :  Error property has no setter<para />
            /// 0xFF :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 147 (0x0093) RALVAVEL_PROPERTY_TEXT<para />
            /// 159 (0x009f) RALVAVEL_PROPERTY_GRAPH_NAME<para />
            /// 160 (0x00a0) RALVAVEL_PROPERTY_CONST_NAME<para />
            /// 161 (0x00a1) RALVAVEL_PROPERTY_VAR_NAME</param>
            /// <param name="Value">Encoded as Unicode (UTF-16) with 2-byte byte-order mark (BOM).</param>
            public GTT25BaseObject_SetPropertyTextReturn GTT25BaseObject_SetPropertyText(ushort ObjectID, ePropertyID PropertyID, string Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0A });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // Text is written in Unicode encoding, as the parameter notes describe; a
                    // string sent through another encoding would not match what the module
                    // expects.
                    ms.WriteText(Value, eTextEncoding.Unicode);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetPropertyTextReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Returns the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x15 :  Error property has no getter
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 147 (0x0093) RALVAVEL_PROPERTY_TEXT<para />
            /// 159 (0x009f) RALVAVEL_PROPERTY_GRAPH_NAME<para />
            /// 160 (0x00a0) RALVAVEL_PROPERTY_CONST_NAME<para />
            /// 161 (0x00a1) RALVAVEL_PROPERTY_VAR_NAME</param>
            public GTT25BaseObject_GetPropertyTextReturn GTT25BaseObject_GetPropertyText(ushort ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0B });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetPropertyTextReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x14 :  Error property has no setter<para />
            /// 0xFF :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 151 (0x0097) RALVAVEL_PROPERTY_EVAL</param>
            /// <param name="Value">Encoded as Unicode (UTF-16) with 2-byte byte-order mark (BOM).</param>
            public GTT25BaseObject_SetPropertyEvalReturn GTT25BaseObject_SetPropertyEval(ushort ObjectID, ePropertyID PropertyID, string Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0C });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // The expression text uses the same Unicode encoding as plain text properties,
                    // though the command byte differs.
                    ms.WriteText(Value, eTextEncoding.Unicode);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetPropertyEvalReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Destroys all objects, the memory is being freed.<para />
            /// Return values:<para />
            /// 0x00 :  Success
            /// </summary>
            public GTT25BaseObject_DestroyAllReturn GTT25BaseObject_DestroyAll()
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // No fields follow the header; the command acts on every object, so it needs
                    // no object Id.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0D });
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_DestroyAllReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Return the type of an object.<para />
            /// Return values:<para />
            /// The unique type Id of the object
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            public GTT25BaseObject_GetObjectTypeReturn GTT25BaseObject_GetObjectType(ushort ObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x0E });
                    // Only the object Id is sent; the type Id comes back in the reply.
                    ms.WriteU16(ObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetObjectTypeReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Appends a string to a string finalised with zero.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x14 :  Error property has no setter<para />
            /// 0xFF :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 147 (0x0093) RALVAVEL_PROPERTY_TEXT<para />
            /// 159 (0x009f) RALVAVEL_PROPERTY_GRAPH_NAME<para />
            /// 160 (0x00a0) RALVAVEL_PROPERTY_CONST_NAME<para />
            /// 161 (0x00a1) RALVAVEL_PROPERTY_VAR_NAME</param>
            /// <param name="Value">Encoded as Unicode (UTF-16) with 2-byte byte-order mark (BOM).</param>
            public GTT25BaseObject_AppendPropertyTextReturn GTT25BaseObject_AppendPropertyText(ushort ObjectID, ePropertyID PropertyID, string Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x11 });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // The appended text is encoded the same way as SetPropertyText; the command
                    // byte 0x11 is what makes it append instead of replace.
                    ms.WriteText(Value, eTextEncoding.Unicode);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_AppendPropertyTextReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Associates a graph to an event.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x03 :  Error unknown event id
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="EventID">Constant: 16 (0x0010) RALVAVEL_EVENT_WHEN_CREATED<para />
            /// 17 (0x0011) RALVAVEL_EVENT_WHEN_DESTROYED<para />
            /// 18 (0x0012) RALVAVEL_EVENT_BEFORE_VISIBLE_CHANGE<para />
            /// 19 (0x0013) RALVAVEL_EVENT_WHEN_VISIBLE_CHANGED<para />
            /// 20 (0x0014) RALVAVEL_EVENT_BEFORE_POSITION_CHANGE<para />
            /// 21 (0x0015) RALVAVEL_EVENT_WHEN_POSITION_CHANGED<para />
            /// 22 (0x0016) RALVAVEL_EVENT_BEFORE_CHILDREN_CHANGE<para />
            /// 23 (0x0017) RALVAVEL_EVENT_WHEN_CHILDREN_CHANGED<para />
            /// 32 (0x0020) RALVAVEL_EVENT_ON_LOAD<para />
            /// 33 (0x0021) RALVAVEL_EVENT_ON_UNLOAD<para />
            /// 34 (0x0022) RALVAVEL_EVENT_PROCESS<para />
            /// 35 (0x0023) RALVAVEL_EVENT_PROCESS_DIRECTION<para />
            /// 36 (0x0024) RALVAVEL_EVENT_PROCESS_EVAL<para />
            /// 37 (0x0025) RALVAVEL_EVENT_PROCESS_RESOURCE<para />
            /// 38 (0x0026) RALVAVEL_EVENT_PROCESS_SMS<para />
            /// 39 (0x0027) RALVAVEL_EVENT_PROCESS_PROTECTED<para />
            /// 40 (0x0028) RALVAVEL_EVENT_PROTECT_CHANGED<para />
            /// 41 (0x0029) RALVAVEL_EVENT_FOCUS_IN<para /> 
            /// 42 (0x002a) RALVAVEL_EVENT_FOCUS_OUT<para />
            /// 43 (0x002b) RALVAVEL_EVENT_FOCUS_IN_VISIBLE<para />
            /// 44 (0x002c) RALVAVEL_EVENT_FOCUS_OUT_VISIBLE<para />
            /// 48 (0x0030) RALVAVEL_EVENT_KEY_PRESSED</param>
            /// <param name="EventGraphObjectID">Unsigned 16-bit integer.</param>
            public GTT25BaseObject_SetEventHandlerReturn GTT25BaseObject_SetEventHandler(ushort ObjectID, eEventID EventID, ushort EventGraphObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x18 });
                    ms.WriteU16(ObjectID);
                    // The event enum is cast to 16 bits and sent where property commands put a
                    // property Id.
                    ms.WriteU16((ushort)EventID);
                    // The third field is the object Id of the graph that will handle the event,
                    // not a property.
                    ms.WriteU16(EventGraphObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetEventHandlerReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00  :  Success<para />
            /// 0x01  :  Error unknown object Id<para />
            /// 0x11  :  Error property type mismatch<para />
            /// 0x12  :  Error unknown property id<para />
            /// 0x13  :  Error invalid format<para />
            /// 0x14  :  Error property has no setter<para />
            /// 0xFF  :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            /// <param name="Value">Single-precision floating point number, as described by IEEE 754.</param>
            public GTT25BaseObject_SetPropertyFloatReturn GTT25BaseObject_SetPropertyFloat(ushort ObjectID, ePropertyID PropertyID, float Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x19 });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // The float is written as a 32-bit IEEE 754 value, so the field is two bytes
                    // longer than the 16-bit variants.
                    ms.WriteFloat(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetPropertyFloatReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Returns the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x15 :  Error property has no getter
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA</param>
            public GTT25BaseObject_GetPropertyFloatReturn GTT25BaseObject_GetPropertyFloat(ushort ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x1A });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetPropertyFloatReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the value of a property.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id<para />
            /// 0x13 :  Error invalid format<para />
            /// 0x14 :  Error property has no setter
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 143 (0x008f) RALVAVEL_PROPERTY_FONT_COLOR<para />
            /// 144 (0x0090) RALVAVEL_PROPERTY_FILL_COLOR<para />
            /// 145 (0x0091) RALVAVEL_PROPERTY_BORDER_COLOR<para />
            /// 146 (0x0092) RALVAVEL_PROPERTY_DRAG_COLOR<para />
            /// 162 (0x00a2) RALVAVEL_PROPERTY_UNKNOWN</param>
            /// <param name="Value">Color encoded as multiple of 0.5</param>
            public GTT25BaseObject_SetPropertyNumberReturn GTT25BaseObject_SetPropertyNumber(ushort ObjectID, ePropertyID PropertyID, Number Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x1B });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    // Number values are written by WriteNumber; their size on the wire depends on
                    // that writer, not on this method.
                    ms.WriteNumber(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_SetPropertyNumberReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Returns the value of a property.<para />
            /// Return values:<para />
            /// 0x00  :  Success<para />
            /// 0x01  :  Error unknown object Id<para />
            /// 0x11  :  Error property type mismatch<para />
            /// 0x12  :  Error unknown property id<para />
            /// 0x13  :  Error invalid format<para />
            /// 0x15  :  Error property has no getter<para />
            /// 0xFF  :  Costant used internally
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 143 (0x008f) RALVAVEL_PROPERTY_FONT_COLOR<para />
            /// 144 (0x0090) RALVAVEL_PROPERTY_FILL_COLOR<para />
            /// 145 (0x0091) RALVAVEL_PROPERTY_BORDER_COLOR<para />
            /// 146 (0x0092) RALVAVEL_PROPERTY_DRAG_COLOR<para />
            /// 162 (0x00A2) RALVAVEL_PROPERTY_UNKNOWN</param>
            /// <returns>Color encoded as multiple of 0.5</returns>
            public GTT25BaseObject_GetPropertyNumberReturn GTT25BaseObject_GetPropertyNumber(ushort ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x1C });
                    ms.WriteU16(ObjectID);
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_GetPropertyNumberReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Forces processing of a graph.<para />
            /// Return values:<para />
            /// 0x00 :  Processing successfully scheduled.<para />
            /// 0x01 :  Error no change has been requested.<para />
            /// 0x11 :  Error unknown object Id
            /// </summary>
            public GTT25BaseObject_ProcessChangesReturn GTT25BaseObject_ProcessChanges()
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Header only, with no object Id, even though the listed codes mention an
                    // unknown object Id.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x1D });
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_ProcessChangesReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Link the value of a property to another property of another object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x11 :  Error property type mismatch<para />
            /// 0x12 :  Error unknown property id
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA<para />
            /// 147 (0x0093) RALVAVEL_PROPERTY_TEXT<para />
            /// 181 (0x00b5) RALVAVEL_PROPERTY_IMAGE_OFFSET_X<para />
            /// 182 (0x00b6) RALVAVEL_PROPERTY_IMAGE_OFFSET_Y<para />
            /// 183 (0x00b7) RALVAVEL_PROPERTY_IMAGE_WIDTH<para />
            /// 184 (0x00b8) RALVAVEL_PROPERTY_IMAGE_HEIGHT</param>
            /// <param name="TargetObjectID">Unsigned 16-bit integer.</param>
            /// <param name="TargetPropertyID">Constant for integer (Constant: 127 (0x007f) RALVAVEL_PROPERTY_X<para />
            /// 128 (0x0080) RALVAVEL_PROPERTY_Y<para />
            /// 129 (0x0081) RALVAVEL_PROPERTY_Z<para />
            /// 133 (0x0085) RALVAVEL_PROPERTY_ROTATION_PITCH<para />
            /// 134 (0x0086) RALVAVEL_PROPERTY_ROTATION_YAW<para />
            /// 135 (0x0087) RALVAVEL_PROPERTY_ROTATION_ROLL<para />
            /// 130 (0x0082) RALVAVEL_PROPERTY_WIDTH<para />
            /// 131 (0x0083) RALVAVEL_PROPERTY_HEIGHT<para />
            /// 132 (0x0084) RALVAVEL_PROPERTY_DEPTH<para />
            /// 136 (0x0088) RALVAVEL_PROPERTY_ALPHA<para />
            /// 181 (0x00b5) RALVAVEL_PROPERTY_IMAGE_OFFSET_X<para />
            /// 182 (0x00b6) RALVAVEL_PROPERTY_IMAGE_OFFSET_Y<para />
            /// 183 (0x00b7) RALVAVEL_PROPERTY_IMAGE_WIDTH<para />
            /// 184 (0x00b8) RALVAVEL_PROPERTY_IMAGE_HEIGHT)<para />
            /// Constant for float string (Constant: 147 (0x0093) RALVAVEL_PROPERTY_TEXT)</param>
            public GTT25BaseObject_LinkReturn GTT25BaseObject_Link(ushort ObjectID, ePropertyID PropertyID, ushort TargetObjectID, ushort TargetPropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x1E });
                    ms.WriteU16(ObjectID);
                    // Source object and property come first, then the target object and property;
                    // swapping the pairs links in the opposite direction.
                    ms.WriteU16((ushort)PropertyID);
                    ms.WriteU16(TargetObjectID);
                    // TargetPropertyID is a plain ushort, not the enum, so any 16-bit number is
                    // sent unchecked.
                    ms.WriteU16(TargetPropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_LinkReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the protected status of the object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25BaseObject_setProtectedReturn GTT25BaseObject_setProtected(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Protected status reuses the command bytes 0x01 0x04 rather than a dedicated
                    // command; the fixed bytes 0x01 0x00 that follow the object Id select which
                    // status is set.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    ms.WriteU16(ObjectID);
                    // Written raw in this order as a fixed selector; changing it to 0x02 0x00
                    // would set the invalidated status instead, as setInvalidated does.
                    ms.Write(new byte[] { 0x01, 0x00 });
                    ms.Write(new byte[] { Value });
                    _Parent.Write(ms.ToArray());
                    return new GTT25BaseObject_setProtectedReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Invalidate a visual object, and so this will force recalc and repaint.Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_InvalidateReturn GTT25VisualObject_Invalidate(ushort ObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Group byte 0x02 marks the visual-object commands that follow.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x00 });
                    ms.WriteU16(ObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_InvalidateReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Adds a dependency, new rectangle will calculated automatically when one of its dependency change.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x02 :  Error invalid path<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="TargetObjectID">Unsigned 16-bit integer.</param>
            /// <param name="PropertyID">Constant: 147 (0x0093) RALVAVEL_PROPERTY_TEXT</param>
            public GTT25VisualObject_AddDependencyReturn GTT25VisualObject_AddDependency(ushort ObjectID, ushort TargetObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x01 });
                    // Here the target object Id comes before the property Id, unlike the
                    // base-object commands where the property follows its own object directly.
                    ms.WriteU16(ObjectID);
                    ms.WriteU16(TargetObjectID);
                    // The property named here belongs to the target object given just above.
                    ms.WriteU16((ushort)PropertyID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_AddDependencyReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the focus on the visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x02 :  Error invalid attempt<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_SetFocusReturn GTT25VisualObject_SetFocus(ushort ObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x02 });
                    // Only the object Id is sent; the module decides whether focus can move there
                    // and reports 0x02 when it cannot.
                    ms.WriteU16(ObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_SetFocusReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Moves the focus on the next visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Next visual object focused<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x02 :  Error next visual object not found
            /// </summary>
            public GTT25VisualObject_NextFocusReturn GTT25VisualObject_NextFocus(ushort ObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x03 });
                    // The object Id is the starting point; the module picks the next object from
                    // it.
                    ms.WriteU16(ObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_NextFocusReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Moves the focus on the previous visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Previous visual object focused<para />
            /// 0x01 :  Error unknown object Id<para />
            /// 0x02 :  Error previous visual object not found
            /// </summary>
            public GTT25VisualObject_PrevFocusReturn GTT25VisualObject_PrevFocus(ushort ObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x04 });
                    // Same layout as NextFocus with command byte 0x04 instead of 0x03.
                    ms.WriteU16(ObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_PrevFocusReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Moves the focus on the global next visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Next visual object focused<para />
            /// 0x02 :  Error next visual object not found
            /// </summary>
            public GTT25VisualObject_GlobalNextFocusReturn GTT25VisualObject_GlobalNextFocus()
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Global focus moves take no object Id; the header alone selects the command.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x05 });
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_GlobalNextFocusReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Moves the focus on the previous global visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Previous visual object focused<para />
            /// 0x02 :  Error previous visual object not found
            /// </summary>
            public GTT25VisualObject_GlobalPrevFocusReturn GTT25VisualObject_GlobalPrevFocus()
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Same as GlobalNextFocus with command byte 0x06.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x06 });
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_GlobalPrevFocusReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Adds a dependency, target rectangle will recalculate automatically when one of its dependency change.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            /// <param name="ObjectID">Unsigned 16-bit integer.</param>
            /// <param name="TargetObjectID">Unsigned 16-bit integer.</param>
            public GTT25VisualObject_AddObjectDependencyReturn GTT25VisualObject_AddObjectDependency(ushort ObjectID, ushort TargetObjectID)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x02, 0x07 });
                    // The first object is the one that depends; the second is the object it
                    // follows, matching the order in the summary.
                    ms.WriteU16(ObjectID);
                    ms.WriteU16(TargetObjectID);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_AddObjectDependencyReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the invalidated status of the object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_setInvalidatedReturn GTT25VisualObject_setInvalidated(ushort ObjectID, byte Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Invalidated status goes out through the same command bytes as setProtected;
                    // only the two fixed bytes that follow the object Id tell the two apart, so
                    // those bytes must stay in step with each other.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x04 });
                    ms.WriteU16(ObjectID);
                    // These two raw bytes take the place of a property Id and are written as
                    // given, not through WriteU16, so they reach the wire in exactly this order
                    // whatever byte order WriteU16 uses.
                    ms.Write(new byte[] { 0x02, 0x00 });
                    // The value is a single byte here, not the 16-bit field the property commands
                    // send, so the packet is one byte shorter than a U16 set.
                    ms.Write(new byte[] { Value });
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_setInvalidatedReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the left coordinate of the visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_setLeftReturn GTT25VisualObject_setLeft(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Left coordinate is sent through the same command bytes as SetPropertyS16
                    // (0x01 0x08), with a raw two-byte selector in the property slot in place of
                    // an ePropertyID value.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x08 });
                    ms.WriteU16(ObjectID);
                    // Raw selector bytes, not WriteU16, so their order on the wire is fixed by
                    // this array; setTop differs from this only in the second byte.
                    ms.Write(new byte[] { 0x02, 0x01 });
                    ms.WriteS16(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_setLeftReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the top coordinate of the visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_setTopReturn GTT25VisualObject_setTop(ushort ObjectID, short Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Same command bytes as setLeft and SetPropertyS16; only the selector below
                    // differs.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x08 });
                    ms.WriteU16(ObjectID);
                    // Selector 0x02 0x02 picks the top coordinate; 0x02 0x01 would move the left
                    // edge instead.
                    ms.Write(new byte[] { 0x02, 0x02 });
                    ms.WriteS16(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_setTopReturn(c.ReadPacket());
                }
            }
            /// <summary>
            /// Sets the width of the visual object.<para />
            /// Return values:<para />
            /// 0x00 :  Success<para />
            /// 0x01 :  Error unknown object Id
            /// </summary>
            public GTT25VisualObject_setWidthReturn GTT25VisualObject_setWidth(ushort ObjectID, ushort Value)
            {
                lock (this)
                {
                    var c = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(c);
                    var ms = new PacketBuilder(_Parent.SecureComms);
                    // Width reuses the SetPropertyU16 command bytes (0x01 0x06), so the value is
                    // unsigned and a negative width cannot be expressed.
                    ms.Write(new byte[] { 0xFE, 0xFA, 0x01, 0x06 });
                    ms.WriteU16(ObjectID);
                    // Selector 0x02 0x03 sits in the property slot and is written raw in this
                    // order.
                    ms.Write(new byte[] { 0x02, 0x03 });
                    ms.WriteU16(Value);
                    _Parent.Write(ms.ToArray());
                    return new GTT25VisualObject_setWidthReturn(c.ReadPacket());
                }
            }
        }
    }
}
