/*
 * Sends commands of one device command group and turns each reply into a typed result object.
 * Every method runs the same sequence while holding a lock on the group instance. It creates a
 * PacketCallBack for the Comd250_GTT25 command byte and registers it with the parent driver. It
 * then builds a packet that starts with 0xFE, 0xFA and a per-method byte pair, appends the
 * arguments in a fixed order, and writes the bytes through the parent. Finally it hands the packet
 * read from the callback to the matching return type's constructor. The parent's callback list,
 * its transport and its SecureComms value are the state that every call shares.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace RALVAVEL
{
	public abstract partial class Driver : System.IDisposable
	{
		#region Transport Protocol Definition

		public partial class gtt25Group
		{
			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.NineSlice_LoadReturn NineSlice_Load(UInt16 ObjectID,string Path)
			{
				// The lock is held across the write and the callback read. A second call on this
				// same group instance therefore cannot start its own request until this call has
				// obtained its reply packet. Calls made through other objects are not held back by
				// this lock.
				lock (this)
				{
					// Every method in this group builds its callback from the same Comd250_GTT25
					// command byte. Which operation was requested is carried only by the two bytes
					// written after 0xFE, 0xFA and by the fields that follow them.
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					// The callback is registered before the packet is written, so a reply that
					// arrives straight after the write already has a receiver in the parent.
					// Moving this call after the Write would leave a window in which that reply
					// has nowhere to go.
					_Parent.AddCallback(CB);
					// The builder takes the parent's current SecureComms value, so the same
					// arguments can produce differently shaped bytes depending on how the parent
					// is set when the call is made.
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0C, 0x00 });
					// Fields follow the four header bytes in a fixed order: the 16-bit object id
					// first, then the path text. Swapping these two writes would send a different
					// payload under the same header.
					TXPacket.WriteU16(ObjectID);

					// Paths are written with the Unicode text encoding, which is the choice every
					// text argument in this group makes.
					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					// This method does no parsing of the reply. The return type's constructor
					// interprets whatever packet ReadPacket gives back.
					return new RALVAVEL.Driver.gtt25Group.NineSlice_LoadReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Bitmap_LoadReturn Bitmap_Load(UInt16 ObjectID,string Path)
			{
				// Same request and reply sequence as NineSlice_Load, with the same object id and
				// path layout. Only the third header byte differs: 0x0D here instead of 0x0C.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0D, 0x00 });
					TXPacket.WriteU16(ObjectID);

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Bitmap_LoadReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Bitmap_CaptureReturn Bitmap_Capture(UInt16 ObjectID,UInt16 Left,UInt16 Top,UInt16 Width,UInt16 Height)
			{
				// Shares the 0x0D third header byte with Bitmap_Load and differs in the fourth
				// byte, 0x01 instead of 0x00.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0D, 0x01 });
					// Five 16-bit fields follow the header: the object id, then the rectangle as
					// left, top, width and height. For Bitmap_Capture(3, 10, 20, 100, 50), that is
					// 4 header bytes plus 5 × 2 = 10 field bytes, 14 bytes written here in all.
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(Left);
					TXPacket.WriteU16(Top);
					TXPacket.WriteU16(Width);
					TXPacket.WriteU16(Height);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Bitmap_CaptureReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Font_LoadReturn Font_Load(UInt16 ObjectID,string Path)
			{
				// All the font methods carry 0x0E as the third header byte. The fourth byte
				// selects the operation, running 0x00 through 0x04 in the order the methods appear
				// here.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0E, 0x00 });
					TXPacket.WriteU16(ObjectID);

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Font_LoadReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Font_CacheReturn Font_Cache(UInt16 ObjectID,Byte FontSize,RALVAVEL.eOnOff GreyScale,string Text)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0E, 0x01 });
					TXPacket.WriteU16(ObjectID);
					// FontSize and GreyScale each take exactly one byte, wrapped in single-element
					// arrays because the plain Write call takes a byte array. GreyScale is cast to
					// Byte, so its numeric enum value goes out as that byte.
					TXPacket.Write(new Byte[] { FontSize });
					TXPacket.Write(new Byte[] { (Byte)(GreyScale) });

					// Both one-byte fields and the object id precede the text. Their offsets from
					// the header therefore do not depend on the text's length.
					TXPacket.WriteText(Text,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Font_CacheReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Font_ClearCacheReturn Font_ClearCache(UInt16 ObjectID,Byte FontSize)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0E, 0x02 });
					TXPacket.WriteU16(ObjectID);
					// Font_ClearCache sends no text. Font_ClearCache(2, 24) writes 4 header bytes
					// + 2 for the id + 1 for the size, 7 bytes in all.
					TXPacket.Write(new Byte[] { FontSize });
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Font_ClearCacheReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Font_ClearCacheAllReturn Font_ClearCacheAll()
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0E, 0x03 });
					// Font_ClearCacheAll carries no arguments, so the four header bytes are the
					// whole payload written here.
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Font_ClearCacheAllReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Font_SetAutoCacheSizeLimitReturn Font_SetAutoCacheSizeLimit(UInt32 Size)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0E, 0x04 });
					// The limit is sent as an unsigned 32-bit value.
					// Font_SetAutoCacheSizeLimit(65536) writes 4 header bytes plus 4 value bytes,
					// 8 in all.
					TXPacket.WriteU32(Size);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Font_SetAutoCacheSizeLimitReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_GetFileSizeReturn FileSystem_GetFileSize(string Path)
			{
				// The file system methods use 0x0F as the third header byte. The fourth byte runs
				// 0x00 through 0x0B in the order the methods appear, ending with
				// FileSystem_TestMethod.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x00 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_GetFileSizeReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_GetFreeSpaceReturn FileSystem_GetFreeSpace()
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x01 });
					// FileSystem_GetFreeSpace sends only the header. The free-space figure arrives
					// solely through the reply packet parsed by the return type.
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_GetFreeSpaceReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_MoveReturn FileSystem_Move(string FromPath,string ToPath)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x02 });

					// FromPath and ToPath are written back to back in argument order. Passing the
					// arguments swapped sends the two paths swapped, and nothing here tells them
					// apart.
					TXPacket.WriteText(FromPath,RALVAVEL.eTextEncoding.Unicode);

					TXPacket.WriteText(ToPath,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_MoveReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_GetCRCReturn FileSystem_GetCRC(string Path)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x03 });

					// FileSystem_GetCRC, FileSystem_GetFiles, FileSystem_CreateFolder and
					// FileSystem_GetFileSize all send the same header-then-path layout and differ
					// only in the fourth header byte.
					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_GetCRCReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_GetFilesReturn FileSystem_GetFiles(string Path)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x04 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_GetFilesReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_CreateFolderReturn FileSystem_CreateFolder(string Path)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x05 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);

					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_CreateFolderReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_DeleteFolderReturn FileSystem_DeleteFolder(string Path,Byte Recursive)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x06 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					// Here the fixed one-byte field comes after the variable-length path, unlike
					// the font methods. Recursive is passed through as given, with no mapping to a
					// flag or range check.
					TXPacket.Write(new Byte[] { Recursive });
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_DeleteFolderReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_FileWriteReturn FileSystem_FileWrite(string Path,UInt32 Index,byte[] FileData)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x07 });

					// FileSystem_FileWrite lays out the path, then the 32-bit Index, then FileData
					// through WriteByteArrayL16. FileData is handed to that writer as it stands.
					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					TXPacket.WriteU32(Index);
					TXPacket.WriteByteArrayL16(FileData);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_FileWriteReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_FileReadReturn FileSystem_FileRead(string Path,UInt32 Index,UInt16 Length)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x08 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					// FileSystem_FileRead mirrors FileSystem_FileWrite's path-then-Index layout,
					// with a 16-bit Length in place of the data. For example,
					// FileSystem_FileRead(path, 512, 256) sends the path, then 512 as a U32, then
					// 256 as a U16.
					TXPacket.WriteU32(Index);
					TXPacket.WriteU16(Length);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_FileReadReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_FileDeleteReturn FileSystem_FileDelete(string Path)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x09 });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_FileDeleteReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_StartXmodemUploadReturn FileSystem_StartXmodemUpload(string Path,UInt32 Length)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x0A });

					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					// Length is written as 32 bits here, wider than the 16-bit Length that
					// FileSystem_FileRead sends.
					TXPacket.WriteU32(Length);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_StartXmodemUploadReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.FileSystem_TestMethodReturn FileSystem_TestMethod(string Path)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x0F, 0x0B });

					// Same layout as FileSystem_FileDelete: header then path. The two differ only
					// in the fourth header byte, 0x0B here against 0x09 there.
					TXPacket.WriteText(Path,RALVAVEL.eTextEncoding.Unicode);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.FileSystem_TestMethodReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.TraceBinding_setTraceSlotReturn TraceBinding_setTraceSlot(UInt16 ObjectID,Byte Value)
			{
				// TraceBinding_setTraceSlot, Button_setBackgroundR and Button_setBackgroundG all
				// send the same four header bytes, 0x01, 0x04. What tells them apart is the
				// two-byte pair written after the object id.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
					TXPacket.WriteU16(ObjectID);
					// The pair sits between the object id and the value, and it is 0x10, 0x00 for
					// this method. The button setters use 0x15, 0x00 and 0x15, 0x01 in the same
					// position.
					TXPacket.Write(new Byte[] 
						{ 
							0x10, 0x00 
						} 
						);
					
					// The value is a single unsigned byte, so the caller supplies it already
					// limited to 0 to 255.
					TXPacket.Write(new Byte[] { Value });
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.TraceBinding_setTraceSlotReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.TraceBinding_setValueReturn TraceBinding_setValue(UInt16 ObjectID,Int16 Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x08 });
					TXPacket.WriteU16(ObjectID);
					TXPacket.Write(new Byte[] { 0x10,0x01 });
					// The value goes through WriteS16, so a negative input such as -5 is written
					// as a signed 16-bit quantity rather than being cast to unsigned first.
					TXPacket.WriteS16(Value);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.TraceBinding_setValueReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_CreateNodeReturn EventGraph_CreateNode(UInt16 ObjectID,UInt16 NodeID,RALVAVEL.eEventNodeType NodeType)
			{
				// The event graph methods use 0x42 as the third header byte. The fourth byte runs
				// 0x00 through 0x05 in the order the methods appear.
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x00 });
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(NodeID);
					// NodeType is an enum cast to UInt16, so its numeric value is sent as a 16-bit
					// field after the object id and node id.
					TXPacket.WriteU16((UInt16)(NodeType));
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_CreateNodeReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_AddLinkReturn EventGraph_AddLink(UInt16 ObjectID,UInt16 SourceNodeID,RALVAVEL.eEventNodeSocket SourceOutput,UInt16 TargetNodeID,RALVAVEL.eEventNodeSocket TargetInput)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x01 });
					// EventGraph_AddLink writes five 16-bit fields: the object id, the source
					// node, the source socket, the target node and the target socket. That makes 4
					// + 5 × 2 = 14 bytes written here.
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(SourceNodeID);
					TXPacket.WriteU16((UInt16)(SourceOutput));
					TXPacket.WriteU16(TargetNodeID);
					TXPacket.WriteU16((UInt16)(TargetInput));
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_AddLinkReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueTextReturn EventGraph_SetNodeValueText(UInt16 ObjectID,UInt16 TargetNodeID,RALVAVEL.eEventNodeSocket TargetInput,string Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x02 });
					// All four SetNodeValue methods share the prefix of object id, target node and
					// socket. Only the writer for the trailing value differs between them: Unicode
					// text, one byte, U16 or float.
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(TargetNodeID);
					TXPacket.WriteU16((UInt16)(TargetInput));

					TXPacket.WriteText(Value,RALVAVEL.eTextEncoding.Unicode);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueTextReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueU8Return EventGraph_SetNodeValueU8(UInt16 ObjectID,UInt16 TargetNodeID,RALVAVEL.eEventNodeSocket TargetInput,Byte Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x03 });
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(TargetNodeID);
					TXPacket.WriteU16((UInt16)(TargetInput));
					// EventGraph_SetNodeValueU8 ends with a single byte, making 4 + 6 + 1 = 11
					// bytes written here.
					TXPacket.Write(new Byte[] { Value });
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueU8Return(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueU16Return EventGraph_SetNodeValueU16(UInt16 ObjectID,UInt16 TargetNodeID,RALVAVEL.eEventNodeSocket TargetInput,UInt16 Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x04 });
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(TargetNodeID);
					TXPacket.WriteU16((UInt16)(TargetInput));
					// EventGraph_SetNodeValueU16 ends with a 16-bit value, making 4 + 6 + 2 = 12
					// bytes written here.
					TXPacket.WriteU16(Value);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueU16Return(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueFloatReturn EventGraph_SetNodeValueFloat(UInt16 ObjectID,UInt16 TargetNodeID,RALVAVEL.eEventNodeSocket TargetInput,float Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x42, 0x05 });
					TXPacket.WriteU16(ObjectID);
					TXPacket.WriteU16(TargetNodeID);
					TXPacket.WriteU16((UInt16)(TargetInput));
					// The float goes through WriteFloat. The byte layout of the float is decided
					// by the builder, not by this method.
					TXPacket.WriteFloat(Value);
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.EventGraph_SetNodeValueFloatReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Button_setBackgroundRReturn Button_setBackgroundR(UInt16 ObjectID,Byte Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
					// The object id comes first, as in TraceBinding_setTraceSlot, so the pair and
					// the value sit at the same offsets in all three of these property setters.
					TXPacket.WriteU16(ObjectID);
					TXPacket.Write(new Byte[] 
						{ 
							0x15, 0x00 
						} 
						);
					
					TXPacket.Write(new Byte[] { Value });
					_Parent.Write(TXPacket.ToArray());

					return new RALVAVEL.Driver.gtt25Group.Button_setBackgroundRReturn(CB.ReadPacket());
				}
			}

			//=======IFunction Commands Begin Here=========
			public RALVAVEL.Driver.gtt25Group.Button_setBackgroundGReturn Button_setBackgroundG(UInt16 ObjectID,Byte Value)
			{
				lock (this)
				{
					PacketCallBack CB = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
					_Parent.AddCallback(CB);
					PacketBuilder TXPacket = new PacketBuilder(_Parent.SecureComms,0);	// Create the Transmit Packet
					///Fill the packet with data
					TXPacket.Write(new Byte[] { 0xFE, 0xFA, 0x01, 0x04 });
					TXPacket.WriteU16(ObjectID);
					// The pair differs from Button_setBackgroundR only in its second byte, 0x01
					// instead of 0x00, and that byte alone decides which channel the value byte is
					// applied to.
					TXPacket.Write(new Byte[] 
						{ 
							0x15, 0x01 
						} 
						);
					
					TXPacket.Write(new Byte[] { Value });
					_Parent.Write(TXPacket.ToArray());

					// As in every method here, the reply object comes from the packet read after
					// the write, while the lock on this group instance is still held.
					return new RALVAVEL.Driver.gtt25Group.Button_setBackgroundGReturn(CB.ReadPacket());
				}
			}
		}
		#endregion
	}
}
