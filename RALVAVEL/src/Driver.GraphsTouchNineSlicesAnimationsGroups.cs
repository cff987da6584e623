/*
 * Turns touch-region, nine-slice, animation and GTT25 object commands into byte packets and sends
 * them through the owning Driver. Each method locks its group instance and builds a packet with a
 * PacketBuilder made from the parent's SecureComms value. It writes 0xfe, a command byte and the
 * arguments in a fixed order, then passes the bytes to the parent's Write. Methods that expect an
 * answer register a PacketCallBack for the reply command with the parent before sending, then read
 * the reply packet from that callback. Replies are either read as one leading data byte or parsed
 * by small return classes that check the command and walk the data buffer field by field.
 */
using System;
using System.Linq;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        #region GraphsGroup
        public partial class GraphsGroup
        {
            #region Public members
            public partial class GetTraceMinMaxReturn
            {
                /// <summary>
                /// Renders Min and Max as labelled lines under a bracketed type header, with a
                /// newline after every line including the last.
                /// </summary>
                public override string ToString()
                {
                    return 
                        String.Format("[GetTraceMinMaxReturn]\n" +
                        "Min : {0}\n" +
                        "Max : {1}\n",
                        Min,
                        Max);
                }
            }
            #endregion
        }
        #endregion //GraphsGroup

        #region TouchGroup
        /// <summary>
        /// Sends touch-region commands (plain, toggle and slider regions, reporting style,
        /// calibration) to the Driver it was built with. It keeps no state besides that parent
        /// reference.
        /// </summary>
        public class TouchGroup
        {
            #region Private members
            /// <summary>
            /// Supplies the SecureComms value, registers reply callbacks and writes finished
            /// packets. A null parent makes every method throw NullReferenceException on first use.
            /// </summary>
            private Driver _Parent;
            #endregion //Private members

            #region Constructor
            /// <summary>
            /// Stores the parent without checking it, so a null value only shows up when the first
            /// command is sent.
            /// </summary>
            public TouchGroup(Driver Parent)
            {
                _Parent = Parent;
            }
            #endregion //Constructor
            #region Public members
            /// <summary>
            /// Defines a touch region and sends it without reading a reply. Wire order is RegionID,
            /// X, Y, Width, Height, Up, Down. X and Y go out as signed 16-bit values and Width and
            /// Height as unsigned, so the receiver decodes them by position and any reordering here
            /// changes their meaning.
            /// </summary>
            public void SetupRegion(byte RegionID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height, byte Up, byte Down)
            {
                // Locking the group instance serializes calls made through this TouchGroup, so two
                // threads cannot interleave packets here. Other groups lock their own instances
                // and are not held back by this lock.
                lock (this)
                {
                    // A new builder per call, so no bytes carry over between commands; it takes
                    // the parent's SecureComms value as it stands at the moment of the call.
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    // Every packet in this file starts with 0xfe followed by the command byte,
                    // here 0x84.
                    builder.Write(new byte[] { 0xfe, 0x84 });
                    builder.Write(new byte[] { RegionID });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteU16(Width);
                    builder.WriteU16(Height);
                    // Up and Down are each sent as one raw byte after the size fields.
                    builder.Write(new byte[] { Up });
                    builder.Write(new byte[] { Down });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Sends command 0x85 with only the region ID; no reply is read, so the caller gets
            /// nothing back about the outcome.
            /// </summary>
            public void ClearTouchRegion(byte RegionID)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x85 });
                    builder.Write(new byte[] { RegionID });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Sends 0x86 with no arguments and reads no reply, like the other void methods.
            /// </summary>
            public void ClearAllRegions()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x86 });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// The enum is cast to byte and sent as the single argument after command 0x87.
            /// </summary>
            public void ChangeReportingStyle(eTouchReportingType ReportingType)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x87 });
                    builder.Write(new byte[] { (byte)ReportingType });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Round trip for command 0x88. The callback is registered before the request is
            /// written, so a reply arriving right after the write already has a listener. The reply
            /// goes to GetReportingStyleReturn, which checks the command and splits out status and
            /// style.
            /// </summary>
            public GetReportingStyleReturn GetReportingStyle()
            {
                lock (this)
                {
                    // Keyed on 0x88, the same byte written as the command below.
                    PacketCallBack packetCallBack = new PacketCallBack(0x88);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x88 });
                    _Parent.Write(builder.ToArray());
                    // A reply whose command is not 0x88 makes the return class constructor throw,
                    // and the exception leaves this method after the lock is released.
                    return new GetReportingStyleReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sends 0x89 with the threshold as an unsigned 16-bit value (0 to 65535) and reads no
            /// reply.
            /// </summary>
            public void SetDraggingThreshold(UInt16 Threshold)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x89 });
                    builder.WriteU16(Threshold);
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Sends 0x8b and returns the first byte of the reply data as a calibration error code.
            /// Unlike the return classes, this path reads the byte without comparing the reply's
            /// command.
            /// </summary>
            public eCalibrationErrorCode Calibrate()
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x8b);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x8b });
                    _Parent.Write(builder.ToArray());
                    // Only byte 0 of DataBuffer is used; any further reply bytes are ignored.
                    return (eCalibrationErrorCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Sends 0x8c followed by the file name, then returns byte 0 of the reply as a status
            /// code.
            /// </summary>
            public eStatusCode LoadRegionFile(string FileName)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x8c);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x8c });
                    // How the name is encoded and terminated is left to WriteAsciiString.
                    builder.WriteAsciiString(FileName);
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Command 0x8d with no arguments. The first reply byte is cast to
            /// eRestoreCalibrationErrorCode, a different enum from the one Calibrate returns.
            /// </summary>
            public eRestoreCalibrationErrorCode RestoreCalibration()
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x8d);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x8d });
                    _Parent.Write(builder.ToArray());
                    return (eRestoreCalibrationErrorCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Writes 0x8e and the on/off setting as one byte; GetOutOfRegionSetting reads it back
            /// with 0x8f.
            /// </summary>
            public void SetOutOfRegionSetting(eOnOff Setting)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x8e });
                    builder.Write(new byte[] { (byte)Setting });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Interprets byte 0 of the 0x8f reply as eOnOff. A byte with no named member still
            /// casts and yields an unnamed enum value.
            /// </summary>
            public eOnOff GetOutOfRegionSetting()
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x8f);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x8f });
                    _Parent.Write(builder.ToArray());
                    return (eOnOff)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Unlike SetupRegion, this setter waits for a reply on 0x92 and returns its first byte
            /// as a status for the region ID and enable value it sent.
            /// </summary>
            public eStatusCode SetRegionActivateState(byte RegionID, eEnable Enable)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x92);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x92 });
                    builder.Write(new byte[] { RegionID });
                    builder.Write(new byte[] { (byte)Enable });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Sends 0x93 with the region ID and returns byte 0 of the reply as eEnable, with no
            /// separate status field read.
            /// </summary>
            public eEnable GetRegionActivateState(byte RegionID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x93);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x93 });
                    builder.Write(new byte[] { RegionID });
                    _Parent.Write(builder.ToArray());
                    return (eEnable)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Uses the same rectangle layout as SetupRegion. Command 0x96 carries OffID and OnID
            /// as the two trailing bytes, and a status byte comes back.
            /// </summary>
            public eStatusCode CreateToggleRegion(byte RegionID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height, byte OffID, byte OnID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0x96);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x96 });
                    builder.Write(new byte[] { RegionID });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteU16(Width);
                    builder.WriteU16(Height);
                    builder.Write(new byte[] { OffID });
                    builder.Write(new byte[] { OnID });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// After 0xfe 0xa1 come RegionID, then X, Y, LT and RB as signed 16-bit values, then
            /// the track and button sizes as unsigned 16-bit values, then TrkID, BtnID and the
            /// style as single bytes. That adds up to 1 + 8 + 8 + 3 = 20 argument bytes.
            /// </summary>
            public eStatusCode CreateSliderRegion(byte RegionID, Int16 X, Int16 Y, Int16 LT, Int16 RB, UInt16 TrkWidth, UInt16 TrkHeight, UInt16 BtnWidth, UInt16 BtnHeight, byte TrkID, byte BtnID, eSliderStyles Style)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xa1);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xa1 });
                    builder.Write(new byte[] { RegionID });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteS16(LT);
                    builder.WriteS16(RB);
                    builder.WriteU16(TrkWidth);
                    builder.WriteU16(TrkHeight);
                    builder.WriteU16(BtnWidth);
                    builder.WriteU16(BtnHeight);
                    builder.Write(new byte[] { TrkID });
                    builder.Write(new byte[] { BtnID });
                    builder.Write(new byte[] { (byte)Style });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Matches CreateSliderRegion except for command 0xa3 and an extra FilID byte between
            /// TrkID and BtnID, giving 21 argument bytes; the status reply is read the same way.
            /// </summary>
            public eStatusCode CreateFilledSlider(byte RegionID, Int16 X, Int16 Y, Int16 LT, Int16 RB, UInt16 TrkWidth, UInt16 TrkHeight, UInt16 BtnWidth, UInt16 BtnHeight, byte TrkID, byte FilID, byte BtnID, eSliderStyles Style)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xa3);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xa3 });
                    builder.Write(new byte[] { RegionID });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteS16(LT);
                    builder.WriteS16(RB);
                    builder.WriteU16(TrkWidth);
                    builder.WriteU16(TrkHeight);
                    builder.WriteU16(BtnWidth);
                    builder.WriteU16(BtnHeight);
                    builder.Write(new byte[] { TrkID });
                    builder.Write(new byte[] { FilID });
                    builder.Write(new byte[] { BtnID });
                    builder.Write(new byte[] { (byte)Style });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Sends the value as signed 16-bit, so -32768 to 32767 can be requested, and returns
            /// the status byte of the 0xa6 reply.
            /// </summary>
            public eStatusCode SetSliderValue(byte RegionID, Int16 Value)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xa6);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xa6 });
                    builder.Write(new byte[] { RegionID });
                    builder.WriteS16(Value);
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Registers for 0xa7, sends the region ID, and lets GetSliderValueReturn decode status
            /// and value from the reply.
            /// </summary>
            public GetSliderValueReturn GetSliderValue(byte RegionID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xa7);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xa7 });
                    builder.Write(new byte[] { RegionID });
                    _Parent.Write(builder.ToArray());
                    return new GetSliderValueReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// The state is a raw byte rather than an enum, sent after the region ID with command
            /// 0xaa; the reply's first byte becomes the status.
            /// </summary>
            public eStatusCode SetToggleState(byte RegionID, byte State)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xaa);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xaa });
                    builder.Write(new byte[] { RegionID });
                    builder.Write(new byte[] { State });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Query counterpart of SetToggleState on command 0xab; GetToggleStateReturn decodes
            /// status and state.
            /// </summary>
            public GetToggleStateReturn GetToggleState(byte RegionID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xab);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xab });
                    builder.Write(new byte[] { RegionID });
                    _Parent.Write(builder.ToArray());
                    return new GetToggleStateReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Command 0xac pairs a region ID with a bitmap ID and returns the reply's status byte.
            /// </summary>
            public eStatusCode SetTouchRegionInactiveBitmap(byte RegionID, byte BitmapID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xac);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xac });
                    builder.Write(new byte[] { RegionID });
                    builder.Write(new byte[] { BitmapID });
                    _Parent.Write(builder.ToArray());
                    return (eStatusCode)ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            #endregion

            #region class GetReportingStyleReturn
            /// <summary>
            /// Decoded reply to command 0x88. The constructor sets the status and reporting style
            /// as public fields.
            /// </summary>
            public class GetReportingStyleReturn
            {
                public eStatusCode Result;
                public eTouchReportingType ReportingType;

                /// <summary>
                /// Checks the command first, so a reply for another request is rejected before any
                /// field is read. Fields are read in wire order: i starts at 0, the status byte is
                /// read and i moves on, then the style byte is read from the next position.
                /// </summary>
                public GetReportingStyleReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0x88)
                        throw new Exception("Unexpected return packet");
                    Result = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                    ReportingType = (eTouchReportingType)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }

                /// <summary>
                /// Lists Result and ReportingType as padded, labelled lines, each ending in a
                /// newline.
                /// </summary>
                public override string ToString()
                {
                    return 
                        String.Format("[GetReportingStyleReturn]\n" +
                        "Result        : {0}\n" +
                        "ReportingType : {1}\n",
                        Result,
                        ReportingType);

                }
            }
            #endregion
            #region class GetSliderValueReturn
            /// <summary>
            /// Decoded reply to 0xa7: a status and the signed slider value.
            /// </summary>
            public class GetSliderValueReturn
            {
                public eStatusCode Result;
                public Int16 Value;

                /// <summary>
                /// Walks DataBuffer with a running index, where each out argument gives the
                /// position of the next field. With a three-byte buffer, Result comes from byte 0
                /// and Value from bytes 1 and 2; ArrayHelpers.GetS16 decides how those two bytes
                /// are ordered.
                /// </summary>
                public GetSliderValueReturn(GTTPacket packet)
                {
                    int i = 0;
                    // A command other than 0xa7 throws a plain Exception rather than returning a
                    // partly filled object.
                    if (packet.Command != 0xa7)
                        throw new Exception("Unexpected return packet");
                    Result = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                    Value = ArrayHelpers.GetS16(packet.DataBuffer, i, out i);
                }

                public override string ToString()
                {
                    return 
                        String.Format("[GetSliderValueReturn]\n" +
                        "Result : {0}\n" +
                        "Value  : {1}\n",
                        Result,
                        Value);

                }
            }
            #endregion
            #region class GetToggleStateReturn
            /// <summary>
            /// Decoded reply to 0xab: a status byte followed by the raw toggle state byte.
            /// </summary>
            public class GetToggleStateReturn
            {
                public eStatusCode Result;
                public byte State;

                /// <summary>
                /// Same pattern as the other return classes: a command check, then two single bytes
                /// read in sequence from index 0.
                /// </summary>
                public GetToggleStateReturn(GTTPacket packet)
                {
                    int i = 0;
                    if (packet.Command != 0xab)
                        throw new Exception("Unexpected return packet");
                    Result = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                    State = ArrayHelpers.GetU8(packet.DataBuffer, i, out i);
                }

                public override string ToString()
                {
                    return 
                        String.Format("[GetToggleStateReturn]\n" +
                        "Result : {0}\n" +
                        "State  : {1}\n",
                        Result,
                        State);

                }
            }
            #endregion
        }
        #endregion //TouchGroup

        #region NineSlicesGroup
        /// <summary>
        /// Holds only the parent Driver and exposes a single drawing command.
        /// </summary>
        public class NineSlicesGroup
        {
            #region Private members
            private Driver _Parent;
            #endregion //Private members

            #region Constructor
            public NineSlicesGroup(Driver Parent)
            {
                _Parent = Parent;
            }
            #endregion //Constructor
            #region Public members
            /// <summary>
            /// Sends 0x91 with the nine-slice ID, a signed X and Y, and an unsigned Width and
            /// Height, then returns without reading a reply.
            /// </summary>
            public void DrawNineSlice(byte NineSliceID, Int16 X, Int16 Y, UInt16 Width, UInt16 Height)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0x91 });
                    builder.Write(new byte[] { NineSliceID });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    builder.WriteU16(Width);
                    builder.WriteU16(Height);
                    _Parent.Write(builder.ToArray());

                }
            }
            #endregion
        }
        #endregion //NineSlicesGroup

        #region AnimationsGroup
        /// <summary>
        /// Sends animation commands from 0xc1 to 0xc9; only GetAnimationState reads a reply.
        /// </summary>
        public class AnimationsGroup
        {
            #region Private members
            private Driver _Parent;
            #endregion //Private members

            #region Constructor
            public AnimationsGroup(Driver Parent)
            {
                _Parent = Parent;
            }
            #endregion //Constructor
            #region Public members
            /// <summary>
            /// AnimationID and AnimationInstance go out as single bytes, then X and Y as signed
            /// 16-bit values. Later calls in this group address the instance by AnimationInstance
            /// alone.
            /// </summary>
            public void SetUpAnimation(byte AnimationID, byte AnimationInstance, Int16 X, Int16 Y)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc1 });
                    builder.Write(new byte[] { AnimationID });
                    builder.Write(new byte[] { AnimationInstance });
                    builder.WriteS16(X);
                    builder.WriteS16(Y);
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Command 0xc2 with the instance and the state enum cast to one byte.
            /// </summary>
            public void StartStopAnimation(byte AnimationInstance, eAnimationState State)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc2 });
                    builder.Write(new byte[] { AnimationInstance });
                    builder.Write(new byte[] { (byte)State });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Command 0xc3 sends the instance and a frame byte; GetAnimationState queries the
            /// instance with 0xc4.
            /// </summary>
            public void SetAnimationState(byte AnimationInstance, byte Frame)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc3 });
                    builder.Write(new byte[] { AnimationInstance });
                    builder.Write(new byte[] { Frame });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Registers for 0xc4, sends the instance, and returns byte 0 of the reply as a plain
            /// byte without checking the reply's command.
            /// </summary>
            public byte GetAnimationState(byte AnimationInstance)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack(0xc4);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc4 });
                    builder.Write(new byte[] { AnimationInstance });
                    _Parent.Write(builder.ToArray());
                    return ArrayHelpers.GetU8(packetCallBack.ReadPacket().DataBuffer, 0);

                }
            }
            /// <summary>
            /// Sends 0xc6 with no arguments and reads no reply.
            /// </summary>
            public void StopAllAnimations()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc6 });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Command 0xc7 with the instance byte; ClearAllAnimations sends 0xc8 with no arguments
            /// instead.
            /// </summary>
            public void ClearAnimation(byte AnimationInstance)
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc7 });
                    builder.Write(new byte[] { AnimationInstance });
                    _Parent.Write(builder.ToArray());

                }
            }
            public void ClearAllAnimations()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc8 });
                    _Parent.Write(builder.ToArray());

                }
            }
            /// <summary>
            /// Sends 0xc9 with no arguments and reads no reply.
            /// </summary>
            public void ResumeAllAnimations()
            {
                lock (this)
                {
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xc9 });
                    _Parent.Write(builder.ToArray());

                }
            }
            #endregion
        }
        #endregion //AnimationsGroup

        #region gtt25Group
        public partial class gtt25Group
        {
            #region Private members
            /// <summary>
            /// Parent Driver used for SecureComms, callback registration and writing, as in the
            /// other groups.
            /// </summary>
            private Driver _Parent;
            #endregion //Private members

            #region Constructor
            public gtt25Group(Driver Parent)
            {
                _Parent = Parent;
            }
            #endregion //Constructor
            #region Public members
            /// <summary>
            /// Each request in this group starts with 0xfe, 0xfa, 0x01 and then a sub-command byte,
            /// here 0x00, followed by the object type and ID as unsigned 16-bit values. The reply
            /// is decoded by GTT25BaseObject_CreateReturn.
            /// </summary>
            public GTT25BaseObject_CreateReturn GTT25BaseObject_Create(eObjectType ObjectType, UInt16 ObjectID)
            {
                lock (this)
                {
                    // All six methods here register on the same command value. Because the lock is
                    // held until the reply is read, only one of them is in flight through this
                    // group instance at a time.
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    // Four header bytes, ending in sub-command 0x00. The other methods differ only
                    // in that last byte (0x01 to 0x05) and in their arguments.
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x00 });
                    builder.WriteU16((UInt16)ObjectType);
                    builder.WriteU16(ObjectID);
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_CreateReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sub-command 0x01 with only the object ID; the reply goes to
            /// GTT25BaseObject_DestroyReturn.
            /// </summary>
            public GTT25BaseObject_DestroyReturn GTT25BaseObject_Destroy(UInt16 ObjectID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x01 });
                    builder.WriteU16(ObjectID);
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_DestroyReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sub-command 0x02 with only the object ID, decoded by
            /// GTT25BaseObject_BeginUpdateReturn.
            /// </summary>
            public GTT25BaseObject_BeginUpdateReturn GTT25BaseObject_BeginUpdate(UInt16 ObjectID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x02 });
                    builder.WriteU16(ObjectID);
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_BeginUpdateReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sub-command 0x03 with the same ID-only body as BeginUpdate, decoded by its own
            /// return class.
            /// </summary>
            public GTT25BaseObject_EndUpdateReturn GTT25BaseObject_EndUpdate(UInt16 ObjectID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x03 });
                    builder.WriteU16(ObjectID);
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_EndUpdateReturn(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sub-command 0x04: the object ID and property ID as unsigned 16-bit values, then the
            /// value as one byte, giving 4 + 2 + 2 + 1 = 9 content bytes.
            /// </summary>
            public GTT25BaseObject_SetPropertyU8Return GTT25BaseObject_SetPropertyU8(UInt16 ObjectID, ePropertyID PropertyID, byte Value)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x04 });
                    builder.WriteU16(ObjectID);
                    // The property enum is cast to UInt16 and sent as two bytes after the object
                    // ID.
                    builder.WriteU16((UInt16)PropertyID);
                    builder.Write(new byte[] { Value });
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_SetPropertyU8Return(packetCallBack.ReadPacket());

                }
            }
            /// <summary>
            /// Sub-command 0x05 sends the same object and property IDs as the setter without the
            /// value byte; GTT25BaseObject_GetPropertyU8Return decodes the reply.
            /// </summary>
            public GTT25BaseObject_GetPropertyU8Return GTT25BaseObject_GetPropertyU8(UInt16 ObjectID, ePropertyID PropertyID)
            {
                lock (this)
                {
                    PacketCallBack packetCallBack = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(packetCallBack);
                    PacketBuilder builder = new PacketBuilder(_Parent.SecureComms);
                    builder.Write(new byte[] { 0xfe, 0xfa, 0x01, 0x05 });
                    builder.WriteU16(ObjectID);
                    builder.WriteU16((UInt16)PropertyID);
                    _Parent.Write(builder.ToArray());
                    return new GTT25BaseObject_GetPropertyU8Return(packetCallBack.ReadPacket());

                }
            }
            #endregion
        }
        #endregion //gtt25Group

    }
}
