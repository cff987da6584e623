namespace RALVAVEL
{
	using System;
	using System.Windows.Forms;


	public abstract partial class Driver : IDisposable
	{
		public partial class ralvavel25Group
		{
			/// <summary>
			/// Decoded reply to Slider_setObjID_BitmapBackGround. The data block holds the command
			/// id in bytes 0-1 and the status in byte 2. Nothing after byte 2 is read, so any
			/// trailing bytes are ignored.
			/// </summary>
			public class Slider_setObjID_BitmapBackGroundReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
			    
				/// <summary>
				/// Throws a plain System.Exception when the packet is not a command 250 reply, so a
				/// caller must catch Exception itself to handle it.
				/// </summary>
				public Slider_setObjID_BitmapBackGroundReturn (RALVAVELPacket packet)
				{
					// Each Get call returns the next read position through its out argument. The
					// reads must keep this order because each offset depends on the width of the
					// one before: id at 0 and 1, status at 2, payload (if any) from 3.
					int index=0;
			
					// Command 250 is shared by every reply type in this group. The command
					// actually answered is known only from Ralvavel25CommandID, which is never
					// compared with this type, so any 250 packet decodes here without error.
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					// The enum cast does not check the value. An id with no named member is kept
					// as its number, and ToString prints it as that number.
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					// A failed status does not stop construction. It is only stored, so callers
					// must test it before acting on the reply.
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				/// <summary>
				/// Every line, including the last, ends in "\n", so dumps of several replies
				/// written one after another keep one field per line.
				/// </summary>
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapBackGroundReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setObjID_BitmapButton. Same three-byte layout and command 250 check
			/// as Slider_setObjID_BitmapBackGroundReturn, with no payload.
			/// </summary>
			public class Slider_setObjID_BitmapButtonReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setObjID_BitmapButtonReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapButtonReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setButtonR. Id and status only, read from offsets 0 and 2.
			/// </summary>
			public class Slider_setButtonRReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setButtonRReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonRReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setButtonG. Id and status only, read from offsets 0 and 2.
			/// </summary>
			public class Slider_setButtonGReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setButtonGReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonGReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setButtonB. Id and status only, read from offsets 0 and 2.
			/// </summary>
			public class Slider_setButtonBReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setButtonBReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setButtonBReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setDrawButton. The status byte is the only outcome the display
			/// reports.
			/// </summary>
			public class Slider_setDrawButtonReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setDrawButtonReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setDrawButtonReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setPadButton. The status byte is the only outcome the display
			/// reports.
			/// </summary>
			public class Slider_setPadButtonReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setPadButtonReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setPadButtonReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setLabelFontSize. Id and status only, with no payload.
			/// </summary>
			public class Slider_setLabelFontSizeReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setLabelFontSizeReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setLabelFontSizeReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setLabelOnButton. Id and status only, with no payload.
			/// </summary>
			public class Slider_setLabelOnButtonReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setLabelOnButtonReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setLabelOnButtonReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setOrigin. Id and status only, with no payload.
			/// </summary>
			public class Slider_setOriginReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setOriginReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setOriginReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setOffset. Id and status only, with no payload.
			/// </summary>
			public class Slider_setOffsetReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setOffsetReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setOffsetReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Slider_setObjID_BitmapMask. Same layout as the other slider replies.
			/// </summary>
			public class Slider_setObjID_BitmapMaskReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Slider_setObjID_BitmapMaskReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Slider_setObjID_BitmapMaskReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to DataBinding_SetupBinding. Id and status only, and the status must be
			/// checked by the caller.
			/// </summary>
			public class DataBinding_SetupBindingReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public DataBinding_SetupBindingReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[DataBinding_SetupBindingReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to DataBinding_SetupEvalBinding. Id and status only, and the status must be
			/// checked by the caller.
			/// </summary>
			public class DataBinding_SetupEvalBindingReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public DataBinding_SetupEvalBindingReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[DataBinding_SetupEvalBindingReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to NineSlice_Load. Id and status only; nothing about the loaded item is
			/// returned.
			/// </summary>
			public class NineSlice_LoadReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public NineSlice_LoadReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[NineSlice_LoadReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Bitmap_Load. Id and status only; nothing about the loaded item is returned.
			/// </summary>
			public class Bitmap_LoadReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Bitmap_LoadReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Bitmap_LoadReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Bitmap_Capture. No image data is carried back, only id and status.
			/// </summary>
			public class Bitmap_CaptureReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Bitmap_CaptureReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Bitmap_CaptureReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Font_Load. Id and status only.
			/// </summary>
			public class Font_LoadReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Font_LoadReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_LoadReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Font_Cache. Id and status only.
			/// </summary>
			public class Font_CacheReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Font_CacheReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_CacheReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Font_ClearCache. Id and status only.
			/// </summary>
			public class Font_ClearCacheReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Font_ClearCacheReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_ClearCacheReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Font_ClearCacheAll. Id and status only.
			/// </summary>
			public class Font_ClearCacheAllReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Font_ClearCacheAllReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_ClearCacheAllReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to Font_SetAutoCacheSizeLimit. The limit is not echoed back, so only the
			/// status confirms it.
			/// </summary>
			public class Font_SetAutoCacheSizeLimitReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public Font_SetAutoCacheSizeLimitReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[Font_SetAutoCacheSizeLimitReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_GetFileSize. Size follows the status at offset 3 and spans four
			/// bytes, so the data block must hold at least 7 bytes. Size is read whatever the
			/// status is, so it only means something when the status reports success.
			/// </summary>
			public class FileSystem_GetFileSizeReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				/// <summary>
				/// Unsigned 32-bit value, from 0 to 4294967295. An unchecked cast to int turns
				/// anything above 2147483647 negative, e.g. 3000000000 becomes -1294967296.
				/// </summary>
				public System.UInt32	 Size;
			
				public FileSystem_GetFileSizeReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFileSizeReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_GetFreeSpace. Same layout as FileSystem_GetFileSizeReturn: a
			/// four-byte Size at offset 3, read even when the status reports failure.
			/// </summary>
			public class FileSystem_GetFreeSpaceReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				/// <summary>
				/// Same unsigned range as the file size; convert to long rather than int before
				/// doing arithmetic with it.
				/// </summary>
				public System.UInt32	 Size;
			
				public FileSystem_GetFreeSpaceReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFreeSpaceReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_Move. Id and status only.
			/// </summary>
			public class FileSystem_MoveReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_MoveReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_MoveReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_GetCRC. The four-byte value at offset 3 is stored as received
			/// and is not checked against anything here.
			/// </summary>
			public class FileSystem_GetCRCReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				/// <summary>
				/// ToString prints this in decimal; format it with "X8" to get eight hex digits.
				/// </summary>
				public System.UInt32	 CRC;
			
				public FileSystem_GetCRCReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					CRC = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetCRCReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"CRC                : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						CRC);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_GetFiles. The payload from offset 3 onward is read by
			/// GetByteArrayL16, and that helper alone decides how many bytes it takes.
			/// </summary>
			public class FileSystem_GetFilesReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				/// <summary>
				/// Raw bytes as the display sent them; no text decoding is applied here.
				/// </summary>
				public System.Byte[] Result;
			
				public FileSystem_GetFilesReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					Result = ArrayHelpers.GetByteArrayL16(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_GetFilesReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"Result             : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						Result);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_CreateFolder. Id and status only.
			/// </summary>
			public class FileSystem_CreateFolderReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_CreateFolderReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_CreateFolderReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_DeleteFolder. Id and status only.
			/// </summary>
			public class FileSystem_DeleteFolderReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_DeleteFolderReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_DeleteFolderReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_FileWrite. The written data is not echoed back; only the status
			/// reports the outcome.
			/// </summary>
			public class FileSystem_FileWriteReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_FileWriteReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileWriteReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_FileRead. The file bytes start at offset 3 and are read by
			/// GetByteArrayL16, the same way as FileSystem_GetFilesReturn.
			/// </summary>
			public class FileSystem_FileReadReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				/// <summary>
				/// Read regardless of the status, so check the status before using these bytes as
				/// file contents.
				/// </summary>
				public System.Byte[] FileData;
			
				public FileSystem_FileReadReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					FileData = ArrayHelpers.GetByteArrayL16(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileReadReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"FileData           : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						FileData);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_FileDelete. Id and status only.
			/// </summary>
			public class FileSystem_FileDeleteReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_FileDeleteReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_FileDeleteReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_StartXmodemUpload. Only the status of the start request is
			/// carried here.
			/// </summary>
			public class FileSystem_StartXmodemUploadReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public FileSystem_StartXmodemUploadReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_StartXmodemUploadReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to FileSystem_TestMethod. Same layout as FileSystem_GetFileSizeReturn: a
			/// four-byte Size at offset 3.
			/// </summary>
			public class FileSystem_TestMethodReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				public System.UInt32	 Size;
			
				public FileSystem_TestMethodReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
					Size = ArrayHelpers.GetU32(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[FileSystem_TestMethodReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n" +
						"Size               : {2}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus,
						Size);
			        }
			}

			/// <summary>
			/// Reply to TraceBinding_setTraceSlot. Id and status only.
			/// </summary>
			public class TraceBinding_setTraceSlotReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public TraceBinding_setTraceSlotReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[TraceBinding_setTraceSlotReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to TraceBinding_setValue. Id and status only.
			/// </summary>
			public class TraceBinding_setValueReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public TraceBinding_setValueReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[TraceBinding_setValueReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}

			/// <summary>
			/// Reply to EventGraph_CreateNode. No node handle is returned, only id and status.
			/// </summary>
			public class EventGraph_CreateNodeReturn
			{
				public eRalvavel25Command Ralvavel25CommandID;
				public eStatusCode Ralvavel25CommandStatus;
				
			
				public EventGraph_CreateNodeReturn (RALVAVELPacket packet)
				{
					int index=0;
			
					if (packet.Command != 250)
			        		throw new System.Exception("Unexpected return packet");
					
					Ralvavel25CommandID = (eRalvavel25Command) ArrayHelpers.GetU16(packet.DataBuffer, index, out index);
					Ralvavel25CommandStatus = (eStatusCode) ArrayHelpers.GetU8(packet.DataBuffer, index, out index);
				}
 
				
				public override string ToString()
			        {
			            return String.Format(
						"[EventGraph_CreateNodeReturn]\n" +
						"Ralvavel25CommandID     : {0}\n" +
						"Ralvavel25CommandStatus : {1}\n",
						Ralvavel25CommandID,
						Ralvavel25CommandStatus);
			        }
			}
		}
	}
}
