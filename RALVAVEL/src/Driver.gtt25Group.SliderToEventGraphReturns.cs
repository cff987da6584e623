/*
 * Turns reply packets into one small class per request kind, all nested in Driver.gtt25Group. Each
 * constructor takes a GTTPacket and throws a plain Exception unless its Command byte is the group
 * value. It then reads DataBuffer from offset zero: a GetU16 value cast to eGtt25Command, then a
 * GetU8 value cast to eStatusCode. Six classes also read one more field, either a GetU32 value or
 * a GetByteArrayL16 array. The read offset is a local that each ArrayHelpers call passes back
 * through its out parameter, so reads follow the reply's byte order. ToString prints the decoded
 * fields as labeled lines.
 */
namespace RALVAVEL
{
	using System;
	using System.Windows.Forms;


	public abstract partial class Driver : IDisposable
	{
		public partial class gtt25Group
		{
			/// <summary>
			/// Carries only the two header fields of its reply. Any bytes in DataBuffer after the
			/// status are left unread.
			/// </summary>
			public class Slider_setObjID_BitmapBackGroundReturn
			{
				/// <summary>
				/// Cast from the raw GetU16 value. A C# enum cast never throws, so an id the enum
				/// does not define is kept as its number, and ToString prints that number instead
				/// of a name.
				/// </summary>
				public eGtt25Command Gtt25CommandID;
				/// <summary>
				/// Decoded whatever its value. The constructor does not throw on a failing status,
				/// so callers must test this field themselves to learn whether the request
				/// succeeded.
				/// </summary>
				public eStatusCode Gtt25CommandStatus;
			    
				/// <summary>
				/// Checks the command byte before touching DataBuffer. A packet of another kind
				/// then fails with an exception instead of being misread as this reply.
				/// </summary>
				public Slider_setObjID_BitmapBackGroundReturn (GTTPacket packet)
				{
					// Read cursor that starts at the first byte of DataBuffer. Each call's out
					// value becomes the start of the next read.
					int index=0;
			
					// Command 250 is shared by every reply type in this group. The command
					// actually answered is known only from Gtt25CommandID, which is never
					// compared with this type, so any 250 packet decodes here without error.
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// The command id is read first and the status second. Swapping these two reads
					// would decode each field from the other's bytes.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// Gives one labeled field per line, each ending in a newline. The labels are
				/// padded to the same width so the values line up, and every class here keeps that
				/// padding.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapBackGroundReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Same two-field layout as Slider_setObjID_BitmapBackGroundReturn. Only the class name
			/// and the bracketed header in ToString differ.
			/// </summary>
			public class Slider_setObjID_BitmapButtonReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Throws System.Exception with a message that is the same in every class of this
				/// group. A caller catching it cannot tell from the message which decoder rejected
				/// the packet.
				/// </summary>
				public Slider_setObjID_BitmapButtonReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// The cursor value written back after the status read is never used again. It
					// matters only if a field is appended after the status.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapButtonReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, decoded exactly like the other slider replies above.
			/// </summary>
			public class Slider_setButtonRReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Either assigns both fields or throws, so a finished instance never holds a
				/// half-decoded header.
				/// </summary>
				public Slider_setButtonRReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					// The byte after the command id is read as the status. The status is never
					// checked here, so a failure code still builds an instance.
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonRReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. Its fields stay public and writable after construction, but only
			/// this constructor assigns them here.
			/// </summary>
			public class Slider_setButtonGReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// The packet is read, never stored. An instance keeps only the decoded values, not
				/// a reference to the buffer.
				/// </summary>
				public Slider_setButtonGReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonGReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply with the same two reads in the same order as its neighbours.
			/// </summary>
			public class Slider_setButtonBReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Slider_setButtonBReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// The command id is taken from the start of DataBuffer. Any framing bytes
					// before the data are assumed to be already stripped by whatever filled the
					// packet.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonBReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. To add a payload field, append its read after the status and
			/// extend the ToString format.
			/// </summary>
			public class Slider_setDrawButtonReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Uses the same single command-byte check as every other decoder in this group.
				/// That check is the only validation before decoding.
				/// </summary>
				public Slider_setDrawButtonReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setDrawButtonReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. The command id it echoes is recorded but not compared with any
			/// value.
			/// </summary>
			public class Slider_setPadButtonReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Slider_setPadButtonReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// The id and status are decoded the same way here as in every other class, so
					// the only difference between them is the class name.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setPadButtonReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. A buffer holding more than the header decodes without complaint,
			/// because trailing bytes are ignored.
			/// </summary>
			public class Slider_setLabelFontSizeReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// The status cast keeps undefined codes as raw numbers instead of throwing, so
				/// unknown device status values still reach the caller.
				/// </summary>
				public Slider_setLabelFontSizeReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setLabelFontSizeReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply using the same layout as the other slider setters.
			/// </summary>
			public class Slider_setLabelOnButtonReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Command check first, then two reads in a fixed order. Both reads use the cursor
				/// chained through out index.
				/// </summary>
				public Slider_setLabelOnButtonReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// The {0} and {1} placeholders must stay in the same order as the arguments that
				/// follow the format string.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setLabelOnButtonReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. Success or failure is carried only by Gtt25CommandStatus.
			/// </summary>
			public class Slider_setOriginReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// An instance exists only after the command byte has matched. A mismatch leaves no
				/// object behind.
				/// </summary>
				public Slider_setOriginReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setOriginReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, identical in decoding to Slider_setOriginReturn.
			/// </summary>
			public class Slider_setOffsetReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Reads the id, then the status. Nothing else is taken from DataBuffer.
				/// </summary>
				public Slider_setOffsetReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setOffsetReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. It is the last of the slider group before the data-binding
			/// replies begin.
			/// </summary>
			public class Slider_setObjID_BitmapMaskReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Slider_setObjID_BitmapMaskReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// The index is reset to zero in each constructor, so every decode starts at
					// the front of its own packet's buffer.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapMaskReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply for a binding setup. It reports just the echoed id and the status.
			/// </summary>
			public class DataBinding_SetupBindingReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Builds its fields the same way as the slider replies. Binding replies need no
				/// extra decoding here.
				/// </summary>
				public DataBinding_SetupBindingReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[DataBinding_SetupBindingReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, with the same two fields as DataBinding_SetupBindingReturn.
			/// </summary>
			public class DataBinding_SetupEvalBindingReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public DataBinding_SetupEvalBindingReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// Status follows directly after the id. No payload bytes are read after it.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[DataBinding_SetupEvalBindingReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. No handle or size is decoded, so a caller wanting more than
			/// success or failure has nothing further in this object.
			/// </summary>
			public class NineSlice_LoadReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public NineSlice_LoadReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// First read of the shared two-step header decode. The cursor advances through
					// out index into the status read below.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[NineSlice_LoadReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, decoded the same way as NineSlice_LoadReturn.
			/// </summary>
			public class Bitmap_LoadReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Bitmap_LoadReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Bitmap_LoadReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. Any captured data is not decoded by this class.
			/// </summary>
			public class Bitmap_CaptureReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Bitmap_CaptureReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// Decodes the header only. The final cursor value is discarded once the
					// constructor returns.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Bitmap_CaptureReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. It begins the font group, none of whose replies carry a payload.
			/// </summary>
			public class Font_LoadReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Rejects any packet whose command byte differs from the group value, before
				/// reading a single data byte.
				/// </summary>
				public Font_LoadReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_LoadReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, same layout as Font_LoadReturn.
			/// </summary>
			public class Font_CacheReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Font_CacheReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_CacheReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. Only the status shows whether the clear took effect.
			/// </summary>
			public class Font_ClearCacheReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Font_ClearCacheReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_ClearCacheReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, same two fields as Font_ClearCacheReturn.
			/// </summary>
			public class Font_ClearCacheAllReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Font_ClearCacheAllReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_ClearCacheAllReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. The limit that was set is not echoed back in the decoded fields.
			/// </summary>
			public class Font_SetAutoCacheSizeLimitReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public Font_SetAutoCacheSizeLimitReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_SetAutoCacheSizeLimitReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Adds a third field after the header, so its reads are id, status, then Size.
			/// </summary>
			public class FileSystem_GetFileSizeReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				/// <summary>
				/// Read after the status even when the status reports a failure. In that case its
				/// value is whatever bytes follow the status, so check Gtt25CommandStatus before
				/// using it.
				/// </summary>
				public System.UInt32	 Size;
			
				public FileSystem_GetFileSizeReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Starts where the status read left the cursor. Moving it before the status
					// read would shift every field.
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// Uses three placeholders. {2} binds to Size, so any new field must take {3} and
				/// be appended to the argument list.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFileSizeReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Same three-field layout as FileSystem_GetFileSizeReturn, with Size read last.
			/// </summary>
			public class FileSystem_GetFreeSpaceReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				public System.UInt32	 Size;
			
				public FileSystem_GetFreeSpaceReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Decoded unconditionally, like every payload field in this group. A nonzero
					// status does not stop this read.
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFreeSpaceReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Header-only reply despite sitting among file-system replies that carry payloads.
			/// </summary>
			public class FileSystem_MoveReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_MoveReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_MoveReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Three-field reply whose payload is a single GetU32 value stored as CRC.
			/// </summary>
			public class FileSystem_GetCRCReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				public System.UInt32	 CRC;
			
				public FileSystem_GetCRCReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Read from the cursor after the status. It is stored as it comes, and no
					// checksum is computed or checked here.
					CRC = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            // The CRC prints in decimal through the default UInt32 formatting. No hex
			            // format specifier is applied.
			            return String.Format(
						"[FileSystem_GetCRCReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"CRC                : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						CRC);
			        }
			}

			/// <summary>
			/// Reply whose payload is a byte array, decoded by GetByteArrayL16 after the header.
			/// </summary>
			public class FileSystem_GetFilesReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				/// <summary>
				/// Holds whatever array GetByteArrayL16 returns. This code never interprets its
				/// contents.
				/// </summary>
				public System.Byte[] Result;
			
				public FileSystem_GetFilesReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Consumes the rest of the reply from the cursor onward. The out value it
					// returns is not used.
					Result = ArrayHelpers.GetByteArrayL16(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// Result is formatted by the array type's own ToString, so this text shows the
				/// type name rather than the bytes. Read Result directly to see its contents.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFilesReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"Result             : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						Result);
			        }
			}

			/// <summary>
			/// Header-only reply. Only the status reflects whether the folder was created.
			/// </summary>
			public class FileSystem_CreateFolderReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_CreateFolderReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_CreateFolderReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply, same layout as FileSystem_CreateFolderReturn.
			/// </summary>
			public class FileSystem_DeleteFolderReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_DeleteFolderReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_DeleteFolderReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. How many bytes were written is not decoded here.
			/// </summary>
			public class FileSystem_FileWriteReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_FileWriteReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileWriteReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Payload reply whose file bytes follow the header, read the same way as
			/// FileSystem_GetFilesReturn.
			/// </summary>
			public class FileSystem_FileReadReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				public System.Byte[] FileData;
			
				public FileSystem_FileReadReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Read even on a failing status, so FileData may be empty or meaningless then.
					// Check the status first.
					FileData = ArrayHelpers.GetByteArrayL16(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// As with FileSystem_GetFilesReturn, {2} renders the array's type name, not the
				/// file bytes.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileReadReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"FileData           : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						FileData);
			        }
			}

			/// <summary>
			/// Header-only reply. A missing file is reported only through Gtt25CommandStatus.
			/// </summary>
			public class FileSystem_FileDeleteReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_FileDeleteReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileDeleteReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. Any transfer that follows is not handled by this class.
			/// </summary>
			public class FileSystem_StartXmodemUploadReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public FileSystem_StartXmodemUploadReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_StartXmodemUploadReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Three-field reply with the same layout and decoding as FileSystem_GetFileSizeReturn.
			/// </summary>
			public class FileSystem_TestMethodReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				public System.UInt32	 Size;
			
				public FileSystem_TestMethodReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					// Third read, taken from the cursor left by the status read.
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_TestMethodReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Gtt25CommandID,
						Gtt25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Header-only reply. It begins the trace-binding group.
			/// </summary>
			public class TraceBinding_setTraceSlotReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public TraceBinding_setTraceSlotReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[TraceBinding_setTraceSlotReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply with the same two fields as TraceBinding_setTraceSlotReturn.
			/// </summary>
			public class TraceBinding_setValueReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				public TraceBinding_setValueReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					// Id and status are read in the same fixed order used throughout this group.
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[TraceBinding_setValueReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}

			/// <summary>
			/// Header-only reply. No identifier for the created node is decoded, only the echoed id
			/// and the status.
			/// </summary>
			public class EventGraph_CreateNodeReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				
			
				/// <summary>
				/// Last decoder in the group, built like the rest: command-byte check, then the id
				/// and status reads.
				/// </summary>
				public EventGraph_CreateNodeReturn (GTTPacket packet)
				{
					int index=0;
			
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25)
			        		throw new System.Exception("Unexpected return packet");
					
					Gtt25CommandID = (eGtt25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Gtt25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// Prints the bracketed class name followed by the two labeled header lines.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[EventGraph_CreateNodeReturn]\n" +
						"Gtt25CommandID     : {0}\n" +
						"Gtt25CommandStatus : {1}\n",
						Gtt25CommandID,
						Gtt25CommandStatus);
			        }
			}
		}
	}
}
