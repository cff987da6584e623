/*
 * Builds request packets that set properties or run commands on screens, data sets, object lists
 * and axes, sends them through the enclosing driver, and wraps each reply in a return object made
 * for that method. Every method follows the same steps under a lock on this group instance. It
 * registers a PacketCallBack keyed to eGttPacketCommand.Comd250_GTT25 with the parent and
 * assembles the bytes in a new PacketBuilder that is given the parent's SecureComms value. It then
 * passes the finished array to the parent's Write and reads the reply from the callback. Each
 * packet starts with 0xFE, 0xFA and a two-byte command pair, followed by the 16-bit object id and
 * any arguments. Property setters pick their command pair by argument type (Byte 0x01,0x04; UInt16
 * 0x01,0x06; Number 0x01,0x1B; text 0x01,0x0A) and add a group byte and a property byte after the
 * id.
 */
using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RALVAVEL
{
    public abstract partial class Driver : IDisposable
    {
        public partial class gtt25Group
        {
            /// <summary>
            /// The only text-valued setter in this group: command pair 0x01,0x0A, then the id, then
            /// selector bytes 0x18,0x01, then Value as Unicode text. For ObjectID 3 and Value
            /// "Main" the packet holds FE FA 01 0A, then 3 as a 16-bit value, then 18 01, then the
            /// characters of "Main" as WriteText emits them.
            /// </summary>
            public GTTModule_setCurrentScreenReturn GTTModule_setCurrentScreen(UInt16 ObjectID, String Value)
            {
	            // Every method in this group locks the same instance, so calls from different
	            // threads take turns. The lock is held until ReadPacket returns, which keeps one
	            // request and its reply from overlapping another request sent through this group
	            // object.
	            lock (this)
	            {
                    
                    // Every method in this file keys its callback to this same command value. What
                    // the reply means is decided only by which return class wraps it, not by the
                    // key.
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    // The callback is registered before Write, so it is already in place when the
                    // request leaves and a reply that comes back at once has somewhere to go.
                    // Moving this below Write would open a gap between sending and listening.
                    _Parent.AddCallback(_callback);
                    // A new builder is made for each call, so no bytes from an earlier request can
                    // carry over into this one.
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    // The bytes go out in the order of the Write calls. Reordering any of them
                    // changes the packet, even when every field keeps its type.
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x0A});
                    _cmdPacket.WriteU16(ObjectID);
                    // These two bytes after the id pick the property the setter targets. This
                    // group uses 0x18; the DataSet setters use 0x19 and the Axis setters 0x1B as
                    // the first selector byte.
                    _cmdPacket.Write(new byte[]{0x18, 0x01});
                    // Value is handed to WriteText unchanged, with Unicode chosen as the encoding.
                    _cmdPacket.WriteText(Value, eTextEncoding.Unicode);
                    // ToArray takes everything written so far. Nothing reaches the parent until
                    // this call, so every field must be written before it.
                    _Parent.Write(_cmdPacket.ToArray());
                    // The reply packet from ReadPacket is interpreted by the return type's
                    // constructor, not here.
                    return new GTTModule_setCurrentScreenReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Sends command pair 0x19,0x00 with only the object id and no value bytes. For
            /// ObjectID 12, the header and id make six bytes of content: FE FA 19 00, then 12 as a
            /// 16-bit value.
            /// </summary>
            public DataSet_InitializeReturn DataSet_Initialize(UInt16 ObjectID)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    // The DataSet operations (Initialize, SetData, PushData, Save, Load) use 0x19
                    // as the first command byte and 0x00 to 0x04 as the second. The property
                    // setters for the same objects instead use a 0x01 header and put 0x19 after
                    // the id.
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x19, 0x00});
                    _cmdPacket.WriteU16(ObjectID);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_InitializeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Command pair 0x19,0x01 writes one slot: the id, then Index, then Value through
            /// WriteNumber. ObjectID and Index are both 16 bits, so swapping them still builds a
            /// well-formed packet that addresses the wrong object; keep the order as written.
            /// </summary>
            public DataSet_SetDataReturn DataSet_SetData(UInt16 ObjectID, UInt16 Index, Number Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x19, 0x01});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.WriteU16(Index);
                    // WriteNumber decides how a Number is laid out. This method adds no size or
                    // type byte of its own.
                    _cmdPacket.WriteNumber(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_SetDataReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Command pair 0x19,0x02 sends an id and a Number but no index field, unlike
            /// DataSet_SetData.
            /// </summary>
            public DataSet_PushDataReturn DataSet_PushData(UInt16 ObjectID, Number Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x19, 0x02});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.WriteNumber(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_PushDataReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Command pair 0x19,0x03 sends the id and then FileName as Unicode text. DataSet_Load
            /// builds the same layout and differs only in the second command byte.
            /// </summary>
            public DataSet_SaveReturn DataSet_Save(UInt16 ObjectID, String FileName)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x19, 0x03});
                    _cmdPacket.WriteU16(ObjectID);
                    // The file name is written exactly as given. Any path handling or length limit
                    // is outside this method.
                    _cmdPacket.WriteText(FileName, eTextEncoding.Unicode);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_SaveReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Matches DataSet_Save byte for byte except for 0x04 as the second command byte. A
            /// change to how one of them writes the file name should be made to both, or they will
            /// stop producing the same layout.
            /// </summary>
            public DataSet_LoadReturn DataSet_Load(UInt16 ObjectID, String FileName)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x19, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.WriteText(FileName, eTextEncoding.Unicode);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_LoadReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// A Byte setter: header 0x01,0x04, the id, selector 0x19,0x00, then Value as one raw
            /// byte. Axis_setMode builds the same packet apart from 0x1B in place of 0x19.
            /// </summary>
            public DataSet_setModeReturn DataSet_setMode(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x19, 0x00});
                    // A one-element array writes exactly one byte. Any value from 0 to 255 is sent
                    // as given, with no range check here.
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_setModeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// A UInt16 setter: header 0x01,0x06 and selector 0x19,0x02. DataSet_setDataCount
            /// shares the header and the first selector byte, so the second selector byte is all
            /// that tells the two apart.
            /// </summary>
            public DataSet_setLengthReturn DataSet_setLength(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x19, 0x02});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_setLengthReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// The Number setter for data sets: header 0x01,0x1B, selector 0x19,0x03, then Value
            /// through WriteNumber. Axis_setMinValue and Axis_setMaxValue use the same header.
            /// </summary>
            public DataSet_setDefaultValueReturn DataSet_setDefaultValue(UInt16 ObjectID, Number Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x1B});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x19, 0x03});
                    _cmdPacket.WriteNumber(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_setDefaultValueReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// The same layout as DataSet_setLength except for selector 0x04. ObjectID 2 with Value
            /// 50 gives FE FA 01 06, then 2 as 16 bits, then 19 04, then 50 as 16 bits.
            /// </summary>
            public DataSet_setDataCountReturn DataSet_setDataCount(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x19, 0x04});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new DataSet_setDataCountReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// ObjectList commands use 0x1A as the first command byte and 0x00 to 0x04 as the
            /// second. Add sends the list's id and then ItemID, both as 16-bit values.
            /// </summary>
            public ObjectList_AddReturn ObjectList_Add(UInt16 ObjectID, UInt16 ItemID)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x1A, 0x00});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.WriteU16(ItemID);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new ObjectList_AddReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Differs from ObjectList_Add only in the second command byte, 0x01. Both name the
            /// item by ItemID, not by its position in the list.
            /// </summary>
            public ObjectList_RemoveReturn ObjectList_Remove(UInt16 ObjectID, UInt16 ItemID)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x1A, 0x01});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.WriteU16(ItemID);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new ObjectList_RemoveReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Sends only the header and id. The count reaches the caller through whatever
            /// ObjectList_CountReturn reads from the reply.
            /// </summary>
            public ObjectList_CountReturn ObjectList_Count(UInt16 ObjectID)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x1A, 0x02});
                    _cmdPacket.WriteU16(ObjectID);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new ObjectList_CountReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// The only method in this group with a 32-bit argument. The id stays 16 bits, but
            /// ItemIndex goes through WriteU32, so the full UInt32 range can be sent.
            /// </summary>
            public ObjectList_GetReturn ObjectList_Get(UInt16 ObjectID, UInt32 ItemIndex)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x1A, 0x03});
                    _cmdPacket.WriteU16(ObjectID);
                    // Using WriteU16 here would shorten the packet by two bytes and break the
                    // layout for this command.
                    _cmdPacket.WriteU32(ItemIndex);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new ObjectList_GetReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Like ObjectList_Count and DataSet_Initialize, this sends just the header and id,
            /// with 0x04 as the second command byte.
            /// </summary>
            public ObjectList_ClearReturn ObjectList_Clear(UInt16 ObjectID)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x1A, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new ObjectList_ClearReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// The Axis setters all put 0x1B after the id, followed by a property byte from 0x00 to
            /// 0x10. This one, with property byte 0x00, sends a single raw byte under header
            /// 0x01,0x04.
            /// </summary>
            public Axis_setModeReturn Axis_setMode(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x00});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setModeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x01 with a Number value under header 0x01,0x1B. Nothing here compares
            /// it with the maximum, so a minimum above the maximum is sent as given.
            /// </summary>
            public Axis_setMinValueReturn Axis_setMinValue(UInt16 ObjectID, Number Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x1B});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x01});
                    _cmdPacket.WriteNumber(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setMinValueReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Identical to Axis_setMinValue except for property byte 0x02. Because each limit is a
            /// separate request, another thread can send a request between the two calls.
            /// </summary>
            public Axis_setMaxValueReturn Axis_setMaxValue(UInt16 ObjectID, Number Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x1B});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x02});
                    _cmdPacket.WriteNumber(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setMaxValueReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// A UInt16 setter with property byte 0x03. Axis_setSize(7, 240) gives FE FA 01 06,
            /// then 7 as 16 bits, then 1B 03, then 240 as 16 bits.
            /// </summary>
            public Axis_setSizeReturn Axis_setSize(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x03});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setSizeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// A Byte setter with property byte 0x04. Value is sent as a raw byte, with no check
            /// against any set of allowed values.
            /// </summary>
            public Axis_setDockReturn Axis_setDock(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x04});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setDockReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x05, with a 16-bit Value under header 0x01,0x06. The number is passed
            /// through as is; nothing here looks it up or checks that it refers to an existing
            /// object.
            /// </summary>
            public Axis_setFontObjectReturn Axis_setFontObject(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x05});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setFontObjectReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x06, written the same way as Axis_setFontObject; the two packets
            /// differ only in that byte.
            /// </summary>
            public Axis_setFontSizeReturn Axis_setFontSize(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x06});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setFontSizeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x07, with a 16-bit Value. Like the font object, it is sent as a plain
            /// number with no check.
            /// </summary>
            public Axis_setLabelDatasetReturn Axis_setLabelDataset(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x07});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setLabelDatasetReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x08. Axis_setOrientation, Axis_setFillType and Axis_setBarPadding are
            /// all single-byte setters under header 0x01,0x04.
            /// </summary>
            public Axis_setOrientationReturn Axis_setOrientation(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x08});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setOrientationReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x09, sent as one raw byte.
            /// </summary>
            public Axis_setFillTypeReturn Axis_setFillType(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x09});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setFillTypeReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0A; the padding value goes out as one byte, so values above 255
            /// cannot be expressed.
            /// </summary>
            public Axis_setBarPaddingReturn Axis_setBarPadding(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0A});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setBarPaddingReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0B. The red, green and blue channels are separate requests with
            /// separate replies, so setting one color takes three round trips. The lock is released
            /// between them, so another thread's request can land in between.
            /// </summary>
            public Axis_setForegroundRReturn Axis_setForegroundR(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0B});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setForegroundRReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0C for the green channel; otherwise byte for byte the same as
            /// Axis_setForegroundR.
            /// </summary>
            public Axis_setForegroundGReturn Axis_setForegroundG(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0C});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setForegroundGReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0D for the blue channel, completing the three single-byte color
            /// setters.
            /// </summary>
            public Axis_setForegroundBReturn Axis_setForegroundB(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0D});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setForegroundBReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0E, with a 16-bit Value under header 0x01,0x06.
            /// </summary>
            public Axis_setLabelFrequencyReturn Axis_setLabelFrequency(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0E});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setLabelFrequencyReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x0F, built like Axis_setLabelFrequency; a 16-bit Value goes out
            /// through WriteU16.
            /// </summary>
            public Axis_setTickLengthReturn Axis_setTickLength(UInt16 ObjectID, UInt16 Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x06});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x0F});
                    _cmdPacket.WriteU16(Value);
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setTickLengthReturn(_callback.ReadPacket());
	            }
            }
            /// <summary>
            /// Property byte 0x10, the highest Axis selector in this group, carrying a single byte.
            /// A new setter follows the same pattern: header by argument type, then the id, then
            /// the group byte and property byte, then the value.
            /// </summary>
            public Axis_setDecimalPlacesReturn Axis_setDecimalPlaces(UInt16 ObjectID, Byte Value)
            {
	            lock (this)
	            {
                    
                    PacketCallBack _callback = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
                    _Parent.AddCallback(_callback);
                    PacketBuilder _cmdPacket = new PacketBuilder(_Parent.SecureComms);
                    _cmdPacket.Write(new byte[]{0xFE, 0xFA, 0x01, 0x04});
                    _cmdPacket.WriteU16(ObjectID);
                    _cmdPacket.Write(new byte[]{0x1B, 0x10});
                    _cmdPacket.Write(new byte[]{Value});
                    _Parent.Write(_cmdPacket.ToArray());
                    return new Axis_setDecimalPlacesReturn(_callback.ReadPacket());
	            }
            }
        }
    }
}
