/*
 * Wraps each GTT25 gauge, stroke pad, storyboard and rectangle operation as a synchronous
 * request/response call on the parent driver. Every method takes this instance's lock and
 * registers a PacketCallBack for the Comd250_GTT25 reply with _Parent. It then builds the request
 * in a PacketBuilder created from _Parent.SecureComms, writes the bytes through _Parent, waits on
 * the callback and wraps the received packet in a per-command return type. Requests start with
 * 0xFE 0xFA and two selector bytes. Property setters use 0x01 as the first selector and put
 * another pair of bytes after the object ID, while direct commands carry their arguments straight
 * after the ID.
 */
using System;
using System.Linq;

namespace RALVAVEL
{
	public partial class Driver
	{
        // Each group of Commands/Returns/Reports will go into it's own class that will be nested inside the Driver.
	    public partial class gtt25Group
	    {
            // Methods of the class;  there is a method for each command/return pair
            public GTT25Gauge_setNeedleStartRadiusReturn GTT25Gauge_setNeedleStartRadius(UInt16 ObjectID, Int16 Value) {
                // Locking this instance stops two calls on the same group from interleaving their
                // register, send and wait steps. Every callback here listens for the same reply
                // command, so pairing each request with its reply depends on one call running at a
                // time per instance.
                lock (this) {
				// The callback is keyed only by the reply command byte. Nothing in the request,
				// such as the object ID or property, is used to match the reply.
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				// The callback is registered before the request is written, so it is already in
				// place when the reply can arrive. Moving this after _Parent.Write would leave a
				// gap in which the reply has no listener.
				_Parent.AddCallback(_Callback);
				// Each request gets a fresh builder created with the parent's current SecureComms
				// value. Nothing built here is reused between calls.
				var _Message = new PacketBuilder(_Parent.SecureComms);
				// After 0xFE 0xFA and 0x01, the fourth header byte in this file is 0x08 for each
				// Int16 setter, 0x06 for each UInt16 setter and 0x04 for each Byte setter. A new
				// setter should copy the byte from an existing setter of the same value type.
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x08});
                _Message.WriteU16(ObjectID);
				// The object ID is followed by a two-byte property selector. The gauge setters
				// here all share 0x03 and differ only in the second byte, which runs from 0x1B to
				// 0x20.
				_Message.Write(new byte[] { 0x03, 0x1B});
                // Int16 lets the start radius be negative. It goes out through WriteS16 rather
                // than WriteU16 so the signed value is encoded as signed.
                _Message.WriteS16(Value);
				_Parent.Write(_Message.ToArray());
				// The call does not return until ReadPacket returns. The raw reply is handed to
				// the return type's constructor without being inspected here, so any
				// interpretation of it happens there.
				return new GTT25Gauge_setNeedleStartRadiusReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Same layout as the start-radius setter, with property byte 0x1C. The request is the
            /// 4-byte header, the 2-byte ID, the 2-byte selector and the 2-byte signed value: 10
            /// bytes before whatever PacketBuilder adds.
            /// </summary>
            public GTT25Gauge_setNeedleEndRadiusReturn GTT25Gauge_setNeedleEndRadius(UInt16 ObjectID, Int16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x08});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x03, 0x1C});
                _Message.WriteS16(Value);
				_Parent.Write(_Message.ToArray());
				return new GTT25Gauge_setNeedleEndRadiusReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Byte-valued setter: the fourth header byte is 0x04 and the value is written as one
            /// byte through a one-element array. That gives 4+2+2+1 = 9 bytes before framing, with
            /// property byte 0x1D.
            /// </summary>
            public GTT25Gauge_setNeedleLocationReturn GTT25Gauge_setNeedleLocation(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x03, 0x1D});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new GTT25Gauge_setNeedleLocationReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Identical to the needle location setter except for property byte 0x1E. The mode is
            /// sent as a raw byte with no range check, so any value from 0 to 255 is written.
            /// </summary>
            public GTT25Gauge_setNeedleModeReturn GTT25Gauge_setNeedleMode(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x03, 0x1E});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new GTT25Gauge_setNeedleModeReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Property byte 0x1F with a one-byte value. As in the other setters, the return object
            /// is built from whatever packet the callback yields.
            /// </summary>
            public GTT25Gauge_setNeedleWidthTipReturn GTT25Gauge_setNeedleWidthTip(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x03, 0x1F});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new GTT25Gauge_setNeedleWidthTipReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// The only UInt16 gauge setter here: fourth header byte 0x06 and property byte 0x20,
            /// the last in the gauge run.
            /// </summary>
            public GTT25Gauge_setLabelFontSizeReturn GTT25Gauge_setLabelFontSize(UInt16 ObjectID, UInt16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x06});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x03, 0x20});
                _Message.WriteU16(Value);
				_Parent.Write(_Message.ToArray());
				return new GTT25Gauge_setLabelFontSizeReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Direct command rather than a property setter. The selector pair 0x04 0x00 sits in
            /// the header itself and the object ID is the whole payload, so no property or value
            /// bytes follow.
            /// </summary>
            public StrokePad_ClearReturn StrokePad_Clear(UInt16 ObjectID) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x04, 0x00});
                _Message.WriteU16(ObjectID);
				_Parent.Write(_Message.ToArray());
				return new StrokePad_ClearReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Same shape as Clear, with command byte 0x01. The count is only carried inside the
            /// return object built from the reply; this method reads nothing from the packet.
            /// </summary>
            public StrokePad_GetStrokeCountReturn StrokePad_GetStrokeCount(UInt16 ObjectID) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x04, 0x01});
                _Message.WriteU16(ObjectID);
				_Parent.Write(_Message.ToArray());
				return new StrokePad_GetStrokeCountReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// StrokeID is written as four bytes after the object ID, so the request is 4+2+4 = 10
            /// bytes before framing. The ID is not checked against the count from
            /// StrokePad_GetStrokeCount.
            /// </summary>
            public StrokePad_GetStrokeReturn StrokePad_GetStroke(UInt16 ObjectID, UInt32 StrokeID) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x04, 0x02});
                _Message.WriteU16(ObjectID);
                _Message.WriteU32(StrokeID);
				_Parent.Write(_Message.ToArray());
				return new StrokePad_GetStrokeReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// StrokePad property setters put 0x04 after the object ID, using 0x00–0x02 for the
            /// stroke colour channels and 0x03–0x05 for the pad colour channels. These bytes follow
            /// the ID, so they do not clash with the 0x04 0x00–0x02 in the header of Clear,
            /// GetStrokeCount and GetStroke.
            /// </summary>
            public StrokePad_setStrokeColorRReturn StrokePad_setStrokeColorR(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x00});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setStrokeColorRReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Green stroke channel, property byte 0x01. Each channel is its own round trip, so a
            /// full colour takes three calls and three waits.
            /// </summary>
            public StrokePad_setStrokeColorGReturn StrokePad_setStrokeColorG(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x01});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setStrokeColorGReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Blue stroke channel, property byte 0x02, completing the stroke colour run.
            /// </summary>
            public StrokePad_setStrokeColorBReturn StrokePad_setStrokeColorB(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x02});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setStrokeColorBReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Red channel of the pad colour, property byte 0x03, which is separate from the stroke
            /// colour channels above.
            /// </summary>
            public StrokePad_setColorRReturn StrokePad_setColorR(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x03});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setColorRReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Green channel of the pad colour, property byte 0x04.
            /// </summary>
            public StrokePad_setColorGReturn StrokePad_setColorG(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x04});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setColorGReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Blue channel of the pad colour, property byte 0x05, the last StrokePad selector in
            /// this file.
            /// </summary>
            public StrokePad_setColorBReturn StrokePad_setColorB(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x04, 0x05});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StrokePad_setColorBReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// StoryBoard commands put 0x05 in the third header byte. The payload is storyboard ID,
            /// target object ID, property ID and time, two bytes each, followed by the value. This
            /// U8 variant therefore sends 4+2+2+2+2+1 = 13 bytes before framing.
            /// </summary>
            public StoryBoard_SetValueU8Return StoryBoard_SetValueU8(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x01});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                // The property enum is cast to UInt16 and written with WriteU16, so it always
                // takes exactly two bytes on the wire.
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_SetValueU8Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Same layout as SetValueU8, with command byte 0x02 and a two-byte unsigned value. The
            /// variants differ only in command byte and value width, so the caller picks the one
            /// that matches the target property's type.
            /// </summary>
            public StoryBoard_SetValueU16Return StoryBoard_SetValueU16(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, UInt16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x02});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteU16(Value);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_SetValueU16Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Command byte 0x03, with the signed 16-bit value written through WriteS16.
            /// </summary>
            public StoryBoard_SetValueS16Return StoryBoard_SetValueS16(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, Int16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x03});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteS16(Value);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_SetValueS16Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Command byte 0x04. The value is written as four bytes, so the request is 4+8+4 = 16
            /// bytes before framing.
            /// </summary>
            public StoryBoard_SetValueU32Return StoryBoard_SetValueU32(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, UInt32 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x04});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteU32(Value);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_SetValueU32Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Start (0x05) and Stop (0x06) carry only the storyboard ID after the header.
            /// </summary>
            public StoryBoard_StartReturn StoryBoard_Start(UInt16 ObjectID) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x05});
                _Message.WriteU16(ObjectID);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_StartReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Same two-field request as Start, differing only in command byte 0x06.
            /// </summary>
            public StoryBoard_StopReturn StoryBoard_Stop(UInt16 ObjectID) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x06});
                _Message.WriteU16(ObjectID);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_StopReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Animate adds a two-byte Duration after Time and a one-byte easing code after the
            /// value. For this U8 variant that is 4+2+2+2+2+2+1+1 = 16 bytes before framing. The
            /// easing enum is cast to byte, so only its low eight bits are sent.
            /// </summary>
            public StoryBoard_AnimateValueU8Return StoryBoard_AnimateValueU8(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, UInt16 Duration, Byte Value, eEasing Easing) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x07});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteU16(Duration);
                _Message.Write(new byte []{Value});
                _Message.Write(new byte[] {(byte)Easing});
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_AnimateValueU8Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Command byte 0x08, in the same order as AnimateValueU8 but with a two-byte signed
            /// value. The easing byte is therefore the last of 17.
            /// </summary>
            public StoryBoard_AnimateValueS16Return StoryBoard_AnimateValueS16(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, UInt16 Duration, Int16 Value, eEasing Easing) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x08});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteU16(Duration);
                _Message.WriteS16(Value);
                _Message.Write(new byte[] {(byte)Easing});
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_AnimateValueS16Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Command byte 0x09. The string goes last through WriteText with Unicode encoding, so
            /// its length on the wire is set by WriteText rather than by a fixed width.
            /// </summary>
            public StoryBoard_SetValueStringReturn StoryBoard_SetValueString(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, String Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x09});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteText(Value, eTextEncoding.Unicode);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_SetValueStringReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Beep has no target or property. After the storyboard ID come Time, Frequency and
            /// Duration, two bytes each, for 8 bytes of payload.
            /// </summary>
            public StoryBoard_BeepReturn StoryBoard_Beep(UInt16 ObjectID, UInt16 Time, UInt16 Frequency, UInt16 Duration) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x0A});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(Time);
                _Message.WriteU16(Frequency);
                _Message.WriteU16(Duration);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_BeepReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Command byte 0x0B. Field order matches the other Animate variants, with a two-byte
            /// unsigned value before the easing byte.
            /// </summary>
            public StoryBoard_AnimateValueU16Return StoryBoard_AnimateValueU16(UInt16 ObjectID, UInt16 TargetObjectID, ePropertyID PropertyID, UInt16 Time, UInt16 Duration, UInt16 Value, eEasing Easing) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x05, 0x0B});
                _Message.WriteU16(ObjectID);
                _Message.WriteU16(TargetObjectID);
                _Message.WriteU16((UInt16)PropertyID);
                _Message.WriteU16(Time);
                _Message.WriteU16(Duration);
                _Message.WriteU16(Value);
                _Message.Write(new byte[] {(byte)Easing});
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_AnimateValueU16Return(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Storyboard duration is a property setter rather than a direct command. It uses the
            /// 0x01 header with fourth byte 0x06 for its UInt16 value, then selector 0x05 0x00.
            /// </summary>
            public StoryBoard_setDurationReturn StoryBoard_setDuration(UInt16 ObjectID, UInt16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x06});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x05, 0x00});
                _Message.WriteU16(Value);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_setDurationReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Loops uses selector 0x05 0x01, with the same UInt16 layout as setDuration.
            /// </summary>
            public StoryBoard_setLoopsReturn StoryBoard_setLoops(UInt16 ObjectID, UInt16 Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x06});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x05, 0x01});
                _Message.WriteU16(Value);
				_Parent.Write(_Message.ToArray());
				return new StoryBoard_setLoopsReturn(_Callback.ReadPacket());
                }
            }
            /// <summary>
            /// Rectangle setters use 0x06 as the first selector byte after the object ID. The red
            /// background channel is 0x06 0x00 with a one-byte value, so the fourth header byte is
            /// 0x04.
            /// </summary>
            public Rectangle_setBackgroundRReturn Rectangle_setBackgroundR(UInt16 ObjectID, Byte Value) {
                lock (this) {
				var _Callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(_Callback);
				var _Message = new PacketBuilder(_Parent.SecureComms);
				_Message.Write(new byte[] {0xFE, 0xFA, 0x01, 0x04});
                _Message.WriteU16(ObjectID);
				_Message.Write(new byte[] { 0x06, 0x00});
                _Message.Write(new byte []{Value});
				_Parent.Write(_Message.ToArray());
				return new Rectangle_setBackgroundRReturn(_Callback.ReadPacket());
                }
            }
	    }
	}
}
