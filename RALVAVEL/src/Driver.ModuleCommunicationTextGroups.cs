/*
 * Exposes device commands as methods on group classes nested in Driver, for module queries,
 * communication settings and text or label operations. Each method locks its own group instance
 * and builds a packet with PacketBuilder, configured by the parent's SecureComms setting. It
 * writes the 0xfe lead byte, then a command byte, then the arguments in a fixed order, and sends
 * the result through _Parent.Write. Methods that expect a reply first register a PacketCallBack
 * with the parent, then block in ReadPacket and decode the reply's DataBuffer, either directly or
 * through a nested return type. In every such method the callback number is the command byte in
 * decimal, so 0xee pairs with 238 and 0x2c with 44.
 */
using System;
using System.Linq;

namespace RALVAVEL
{
	public abstract partial class Driver : IDisposable
	{
		#region ModuleGroup
		public partial class ModuleGroup {
			/// <summary>
			/// Sends 0xfe 0xee followed by the caller's selector byte. The reply callback for 238
			/// is registered before the write so it already exists when the answer arrives. The
			/// returned text is decoded as ASCII from offset 0 of the reply's data.
			/// </summary>
			public string ReadSVNString(byte Send) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(238);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xee});
					packetBuilder.Write(new byte[]{Send});

					_Parent.Write(packetBuilder.ToArray());

					return ArrayHelpers.GetStringAscii(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// The flags value is cast to a single byte, so any bits above the low eight are
			/// dropped before sending. The first byte of the reply is cast to eSecureStatus whether
			/// or not it names a defined member.
			/// </summary>
			public eSecureStatus SetCommsFlags(eCommsFlags Data) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(251);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xfb});
					packetBuilder.Write(new byte[]{(byte)Data});

					_Parent.Write(packetBuilder.ToArray());

					return (eSecureStatus)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Registers no callback and reads nothing back, so it returns as soon as the parent's
			/// Write returns.
			/// </summary>
			public void Profile(eOnOff Data) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xfc});
					packetBuilder.Write(new byte[]{(byte)Data});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			#region GetProtocolVersion return type
			/// <summary>
			/// Parses the reply by walking one offset: each GetU8 call returns the byte at off and
			/// advances off through its out parameter. For example, data {2, 5} gives Major 2 and
			/// Minor 5. The constructor throws if the packet's command is not GetProtocolVersion,
			/// which rejects a reply meant for another request.
			/// </summary>
			public class GetProtocolVersionReturn {
				public byte Major;
				public byte Minor;

				public GetProtocolVersionReturn(GTTPacket packet) {
					int off = 0;
					if(packet.Command != (byte)eCommands.GetProtocolVersion) throw new Exception("Unexpected return packet");
					Major = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
					Minor = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
				}

				public override string ToString() {
					return string.Format("[GetProtocolVersionReturn]\nMajor : {0}\nMinor : {1}\n", Major, Minor);
				}
			}
			#endregion
			#region GetDisplayMetrics return type
			/// <summary>
			/// Reads seven bytes in a fixed order: two 16-bit values (Width, Height), then one byte
			/// each for the red, green and blue bit depths. Changing the read order would shift
			/// every later field.
			/// </summary>
			public class GetDisplayMetricsReturn {
				public ushort Width;
				public ushort Height;
				public byte BitsRed;
				public byte BitsGreen;
				public byte BitsBlue;

				/// <summary>
				/// The offset starts at 0 and advances by 2 after each GetU16 and by 1 after each
				/// GetU8. BitsRed is therefore read at offset 4 and BitsBlue at offset 6.
				/// </summary>
				public GetDisplayMetricsReturn(GTTPacket packet) {
					int off = 0;
					if(packet.Command != (byte)eCommands.GetDisplayMetrics) throw new Exception("Unexpected return packet");
					Width = ArrayHelpers.GetU16(packet.DataBuffer, off, out off);
					Height = ArrayHelpers.GetU16(packet.DataBuffer, off, out off);
					BitsRed = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
					BitsGreen = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
					BitsBlue = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
				}

				public override string ToString() {
					return string.Format("[GetDisplayMetricsReturn]\nWidth     : {0}\nHeight    : {1}\nBitsRed   : {2}\nBitsGreen : {3}\nBitsBlue  : {4}\n", Width, Height, BitsRed, BitsGreen, BitsBlue);
				}
			}
			#endregion
			#region GetAmbientLight return type
			/// <summary>
			/// The reply starts with one status byte cast to eStatusCode, followed by a 16-bit
			/// reading at offset 1, for three bytes in total.
			/// </summary>
			public class GetAmbientLightReturn {
				public eStatusCode Result;
				public ushort Value;

				public GetAmbientLightReturn(GTTPacket packet) {
					int off = 0;
					if(packet.Command != (byte)eCommands.GetAmbientLight) throw new Exception("Unexpected return packet");
					Result = (eStatusCode)ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
					Value = ArrayHelpers.GetU16(packet.DataBuffer, off, out off);
				}

				public override string ToString() {
					return string.Format("[GetAmbientLightReturn]\nResult : {0}\nValue  : {1}\n", Result, Value);
				}
			}
			#endregion
			#region GetModuleVersion return type
			/// <summary>
			/// Uses the same two-byte layout as GetProtocolVersionReturn but checks for
			/// GetModuleVersion. A protocol-version reply passed here throws instead of being
			/// misread.
			/// </summary>
			public class GetModuleVersionReturn {
				public byte Major;
				public byte Minor;

				public GetModuleVersionReturn(GTTPacket packet) {
					int off = 0;
					if(packet.Command != (byte)eCommands.GetModuleVersion) throw new Exception("Unexpected return packet");
					Major = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
					Minor = ArrayHelpers.GetU8(packet.DataBuffer, off, out off);
				}

				public override string ToString() {
					return string.Format("[GetModuleVersionReturn]\nMajor : {0}\nMinor : {1}\n", Major, Minor);
				}
			}
			#endregion
		}
		#endregion

		#region CommunicationGroup
		/// <summary>
		/// Communication settings and echo commands. Only Echo waits for a reply; the other methods
		/// write and return.
		/// </summary>
		public class CommunicationGroup {
			private Driver _Parent;
			
			public CommunicationGroup(Driver Parent) {
				_Parent = Parent;
			}

			/// <summary>
			/// The packet is just the two header bytes, with no payload.
			/// </summary>
			public void EnterMassStorageMode() {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x04});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			public void SetDefaultChannel(eChannel Channel) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x05});
					packetBuilder.Write(new byte[]{(byte)Channel});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// The baud rate is written as a four-byte unsigned value exactly as given. No range or
			/// supported-rate check is done here.
			/// </summary>
			public void SetBaudRate(uint BaudRate) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x39});
					packetBuilder.WriteU32(BaudRate);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// The flow-control enum is truncated to one byte by the cast.
			/// </summary>
			public void SetFlowControl(eFlowControl FlowControl) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x3a});
					packetBuilder.Write(new byte[]{(byte)FlowControl});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// The address byte is sent unchanged, with no validation of its range.
			/// </summary>
			public void SetI2CAddress(byte I2Caddress) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xf7});
					packetBuilder.Write(new byte[]{I2Caddress});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Data is written with WriteByteArrayL8 after the 0xfe 0xfd header. No callback is
			/// registered, so any answer is not read by this method.
			/// </summary>
			public void RawEcho(byte[] Data) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xfd});
					packetBuilder.WriteByteArrayL8(Data);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Registers callback 255 before sending 0xfe 0xff plus the message as ASCII. It then
			/// blocks in ReadPacket and decodes the reply as ASCII from offset 0.
			/// </summary>
			public string Echo(string Message) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(255);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0xff});
					packetBuilder.WriteAsciiString(Message);

					_Parent.Write(packetBuilder.ToArray());

					return ArrayHelpers.GetStringAscii(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

		}
		#endregion
		#region TextGroup
		public partial class TextGroup {
			/// <summary>
			/// The driver every packet of this group is built for and written through; it is set
			/// once by the constructor.
			/// </summary>
			private Driver _Parent;
			
			public TextGroup(Driver Parent) {
				_Parent = Parent;
			}

			/// <summary>
			/// Payload order after 0xfe 0x10 is: the label id byte; X, Y, Width, Height and Rot as
			/// signed 16-bit values; vertical then horizontal alignment; the font byte; then R, G,
			/// B. That makes 1 + 10 + 2 + 1 + 3 = 17 bytes. Reordering any write changes what the
			/// receiver reads for every later field.
			/// </summary>
			public void CreateLabel(byte LabelID, short X, short Y, short Width, short Height, short Rot, eFontAlignVertical VJst, eFontAlignHorizontal HJst, byte Font, byte R, byte G, byte B) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x10});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.WriteS16(X);
					packetBuilder.WriteS16(Y);
					packetBuilder.WriteS16(Width);
					packetBuilder.WriteS16(Height);
					packetBuilder.WriteS16(Rot);
					packetBuilder.Write(new byte[]{(byte)VJst});
					packetBuilder.Write(new byte[]{(byte)HJst});
					packetBuilder.Write(new byte[]{Font});
					packetBuilder.Write(new byte[]{R});
					packetBuilder.Write(new byte[]{G});
					packetBuilder.Write(new byte[]{B});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// UpdateLabel, UpdateLabelUnicode and UpdateLabelUTF8 all send command 0x11. A
			/// selector byte after the label id picks the encoding: 0x00 here with ASCII text, 0x01
			/// with WriteUnicodeString, and 0x02 with WriteUTF8String.
			/// </summary>
			public void UpdateLabel(byte LabelID, string Value) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x11});
					packetBuilder.Write(new byte[]{LabelID});
					// The 0x00 selector must match the ASCII writer that follows; pairing it with
					// another string writer would mislabel the text.
					packetBuilder.Write(new byte[]{0x00});
					packetBuilder.WriteAsciiString(Value);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Same packet as UpdateLabel, except the selector is 0x01 and the string goes through
			/// WriteUnicodeString.
			/// </summary>
			public void UpdateLabelUnicode(byte LabelID, string Value) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x11});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{0x01});
					packetBuilder.WriteUnicodeString(Value);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Same packet as UpdateLabel, except the selector is 0x02 and the string goes through
			/// WriteUTF8String.
			/// </summary>
			public void UpdateLabelUTF8(byte LabelID, string Value) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x11});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{0x02});
					packetBuilder.WriteUTF8String(Value);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Sends the label id and the activation state byte. It returns the reply's first byte
			/// as an eStatusCode, with callback 19 matching command 0x13.
			/// </summary>
			public eStatusCode SetLabelActivation(byte LabelID, eActivation State) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(19);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x13});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{(byte)State});

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// The whole reply packet from callback 20 is handed to GetLabelActivationReturn, which
			/// does the decoding.
			/// </summary>
			public GetLabelActivationReturn GetLabelActivation(byte LabelID) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(20);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x14});
					packetBuilder.Write(new byte[]{LabelID});

					_Parent.Write(packetBuilder.ToArray());

					return new GetLabelActivationReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// Sends the label id and three colour bytes in R, G, B order. The reply's first byte
			/// is the status.
			/// </summary>
			public eStatusCode SetLabelColour(byte LabelID, byte R, byte G, byte B) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(21);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x15});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{R});
					packetBuilder.Write(new byte[]{G});
					packetBuilder.Write(new byte[]{B});

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Callback 22 matches command 0x16. The reply is decoded by GetLabelColourReturn.
			/// </summary>
			public GetLabelColourReturn GetLabelColour(byte LabelID) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(22);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x16});
					packetBuilder.Write(new byte[]{LabelID});

					_Parent.Write(packetBuilder.ToArray());

					return new GetLabelColourReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// Label id and size are one byte each, so a size above 255 cannot be expressed.
			/// </summary>
			public eStatusCode SetLabelSize(byte LabelID, byte Size) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(23);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x17});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{Size});

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Callback 24 matches command 0x18. The whole reply goes to GetLabelSizeReturn.
			/// </summary>
			public GetLabelSizeReturn GetLabelSize(byte LabelID) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(24);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x18});
					packetBuilder.Write(new byte[]{LabelID});

					_Parent.Write(packetBuilder.ToArray());

					return new GetLabelSizeReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// Same layout as SetLabelColour, but with command 0x19 and callback 25.
			/// </summary>
			public eStatusCode SetLabelBackgroundColour(byte LabelID, byte R, byte G, byte B) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(25);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x19});
					packetBuilder.Write(new byte[]{LabelID});
					packetBuilder.Write(new byte[]{R});
					packetBuilder.Write(new byte[]{G});
					packetBuilder.Write(new byte[]{B});

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Callback 26 matches command 0x1a. The reply is decoded by
			/// GetLabelBackgroundColourReturn.
			/// </summary>
			public GetLabelBackgroundColourReturn GetLabelBackgroundColour(byte LabelID) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(26);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1a});
					packetBuilder.Write(new byte[]{LabelID});

					_Parent.Write(packetBuilder.ToArray());

					return new GetLabelBackgroundColourReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// Payload after 0xfe 0x1b is the font id, point size, a signed 16-bit rotation, the
			/// encoding selector, then the characters. This ASCII form uses selector 0x00. All
			/// three caching variants register callback 27, since they share command 0x1b.
			/// </summary>
			public eStatusCode CacheFontCharacters(byte FontID, byte PtSize, short Rot, string Value) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(27);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1b});
					packetBuilder.Write(new byte[]{FontID});
					packetBuilder.Write(new byte[]{PtSize});
					packetBuilder.WriteS16(Rot);
					packetBuilder.Write(new byte[]{0x00});
					packetBuilder.WriteAsciiString(Value);

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Identical to CacheFontCharacters, except the selector is 0x01 and the text is
			/// written with WriteUnicodeString.
			/// </summary>
			public eStatusCode CacheFontCharactersUnicode(byte FontID, byte PtSize, short Rot, string Value) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(27);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1b});
					packetBuilder.Write(new byte[]{FontID});
					packetBuilder.Write(new byte[]{PtSize});
					packetBuilder.WriteS16(Rot);
					packetBuilder.Write(new byte[]{0x01});
					packetBuilder.WriteUnicodeString(Value);

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Identical to CacheFontCharacters, except the selector is 0x02 and the text is
			/// written with WriteUTF8String.
			/// </summary>
			public eStatusCode CacheFontCharactersUTF8(byte FontID, byte PtSize, short Rot, string Value) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(27);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1b});
					packetBuilder.Write(new byte[]{FontID});
					packetBuilder.Write(new byte[]{PtSize});
					packetBuilder.WriteS16(Rot);
					packetBuilder.Write(new byte[]{0x02});
					packetBuilder.WriteUTF8String(Value);

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Identifies the cache entry by font id, point size and rotation, the same leading
			/// fields CacheFontCharacters sends, but with no selector or text.
			/// </summary>
			public eStatusCode ClearCachedCharacters(byte FontID, byte PtSize, short Rot) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(28);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1c});
					packetBuilder.Write(new byte[]{FontID});
					packetBuilder.Write(new byte[]{PtSize});
					packetBuilder.WriteS16(Rot);

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Has no payload. The reply's first byte is returned as the status, with callback 29
			/// matching 0x1d.
			/// </summary>
			public eStatusCode ClearAllCachedCharacters() {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(29);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x1d});

					_Parent.Write(packetBuilder.ToArray());

					return (eStatusCode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// Uses its own command, 0x24, rather than a selector byte to mark the encoding. It
			/// waits for no reply.
			/// </summary>
			public void PrintUnicode(string Text) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x24});
					packetBuilder.WriteUnicodeString(Text);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Like PrintUnicode, but uses command 0x25 and WriteUTF8String.
			/// </summary>
			public void PrintUTF8(string Text) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x25});
					packetBuilder.WriteUTF8String(Text);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// The mode enum is cast to one byte. No reply is awaited, so the caller cannot learn
			/// from this call whether the mode was accepted.
			/// </summary>
			public void SetControlCharacterMode(eControlCharacterMode Mode) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x26});
					packetBuilder.Write(new byte[]{(byte)Mode});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// The first reply byte is cast to eControlCharacterMode. A value with no defined
			/// member still casts without error.
			/// </summary>
			public eControlCharacterMode GetControlCharacterMode() {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(39);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x27});

					_Parent.Write(packetBuilder.ToArray());

					return (eControlCharacterMode)ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}

			/// <summary>
			/// The text is sent only as ASCII; there is no encoding selector. The reply from
			/// callback 42 is decoded by GetStringExtentsReturn.
			/// </summary>
			public GetStringExtentsReturn GetStringExtents(string Text) {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(42);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2a});
					packetBuilder.WriteAsciiString(Text);

					_Parent.Write(packetBuilder.ToArray());

					return new GetStringExtentsReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// X and Y are written as signed 16-bit values and Width and Height as unsigned 16-bit
			/// values, for 8 payload bytes.
			/// </summary>
			public void SetFontWindow(short X, short Y, ushort Width, ushort Height) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2b});
					packetBuilder.WriteS16(X);
					packetBuilder.WriteS16(Y);
					packetBuilder.WriteU16(Width);
					packetBuilder.WriteU16(Height);

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Sends only the header. The reply from callback 44, matching 0x2c, is decoded by
			/// GetFontWindowReturn.
			/// </summary>
			public GetFontWindowReturn GetFontWindow() {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(44);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2c});

					_Parent.Write(packetBuilder.ToArray());

					return new GetFontWindowReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// A header-only packet with no reply.
			/// </summary>
			public void ResetFont() {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2d});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Writes the colour as three bytes in R, G, B order.
			/// </summary>
			public void SetFontColor(byte R, byte G, byte B) {
				lock(this) {
					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2e});
					packetBuilder.Write(new byte[]{R});
					packetBuilder.Write(new byte[]{G});
					packetBuilder.Write(new byte[]{B});

					_Parent.Write(packetBuilder.ToArray());
				}
			}

			/// <summary>
			/// Callback 47 matches command 0x2f. The reply is decoded by GetFontColorReturn.
			/// </summary>
			public GetFontColorReturn GetFontColor() {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(47);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x2f});

					_Parent.Write(packetBuilder.ToArray());

					return new GetFontColorReturn(returnCallback.ReadPacket());
				}
			}

			/// <summary>
			/// Returns the reply's first data byte unchanged as the current font number. Callback
			/// 48 matches command 0x30.
			/// </summary>
			public byte GetCurrentFont() {
				lock(this) {
					PacketCallBack returnCallback = new PacketCallBack(48);
					_Parent.AddCallback(returnCallback);

					PacketBuilder packetBuilder = new PacketBuilder(_Parent.SecureComms);
					packetBuilder.Write(new byte[]{0xfe, 0x30});

					_Parent.Write(packetBuilder.ToArray());

					return ArrayHelpers.GetU8(returnCallback.ReadPacket().DataBuffer, 0);
				}
			}
		}
		#endregion
	}
}
