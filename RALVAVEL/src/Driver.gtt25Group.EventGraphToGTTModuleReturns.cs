/*
 * Turns reply packets from a GTT25 command channel into typed result objects, one class per
 * command. Each constructor takes a GTTPacket, throws if its Command byte is not Comd250_GTT25,
 * and then reads fields from the packet's DataBuffer in a fixed order. A cursor that each Get call
 * writes back through its out parameter drives the reads. The classes share no state, and the
 * constructor is their only parsing step. The caller picks the class that matches the command it
 * sent, because no constructor compares the decoded command identifier against an expected one.
 * Each ToString prints the decoded fields as an aligned, multi-line block.
 */
using System;

namespace RALVAVEL
{
	public abstract partial class Driver
	{
		public partial class gtt25Group
		{
			/// <summary>
			/// Add a link to a Node
			/// </summary>
			public class EventGraph_AddLinkReturn
			{
				/// <summary>
				/// Identifier of the GTT25 sub-command this reply belongs to, read first from the
				/// data buffer. The constructor stores it without checking it against AddLink, so a
				/// reply to any other GTT25 command would also decode here.
				/// </summary>
				public eGtt25Command Gtt25CommandID;
				/// <summary>
				/// Result code the module reports for the command. It is only stored, never tested,
				/// so a failure reply still builds a normal object and the caller must inspect this
				/// field to detect an error.
				/// </summary>
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes in two steps, command identifier then status. Any further bytes in the
				/// buffer are ignored, so a longer reply parses the same as a minimal one.
				/// </summary>
				public EventGraph_AddLinkReturn(GTTPacket packet)
				{
					// Read cursor into DataBuffer. It starts at 0 and each Get call reassigns it
					// through its out argument, so the second read begins where the first one
					// reported it ended.
					int idx = 0;
					// Only the packet-level command is verified before any buffer access. A packet
					// with a different Command throws a plain Exception, and no fields are
					// assigned.
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					// Casting an integer to a C# enum does not validate it. An identifier with no
					// named member still succeeds and later prints as its bare number.
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// Read strictly after the identifier. Swapping these two lines would shift
					// every offset and mix up the two values.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				/// <summary>
				/// Builds a readable dump for logs or consoles. The verbatim string keeps its line
				/// breaks, so the result spans three lines plus a trailing newline.
				/// </summary>
				public override string ToString()
				{
					// Placeholders {0} and {1} take the identifier and status in that order. Enum
					// formatting gives the member name, or the number when the value has no name.
					return string.Format(
					@"[EventGraph_AddLinkReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Set an entered Value of a Node
			/// <para>does nothing if succesful</para>
			/// </summary>
			public class EventGraph_SetNodeValueTextReturn
			{
				/// <summary>
				/// Same layout as the other simple replies: identifier first, then status.
				/// </summary>
				public eGtt25Command Gtt25CommandID;
				/// <summary>
				/// For this command the module reports success only through this status. No value
				/// is echoed back.
				/// </summary>
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Accepts the packet only if its Command is Comd250_GTT25. It then reads just the
				/// identifier and the status.
				/// </summary>
				public EventGraph_SetNodeValueTextReturn(GTTPacket packet)
				{
					int idx = 0;
					// The guard runs before any read, so a mismatched packet never touches
					// DataBuffer.
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[EventGraph_SetNodeValueTextReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Set an entered Value of a Node
			/// <para>does nothing if succesful</para>
			/// </summary>
			public class EventGraph_SetNodeValueU8Return
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// The reply to the U8 variant of setting a node value has the same two-field shape
				/// as the text, U16 and float variants. The decoded identifier is the only thing
				/// that tells these replies apart.
				/// </summary>
				public EventGraph_SetNodeValueU8Return(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					// Cursor flow: idx goes in as 0, and the out argument hands the status read
					// its starting point.
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[EventGraph_SetNodeValueU8Return]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Set an entered Value of a Node
			/// <para>does nothing if succesful</para>
			/// </summary>
			public class EventGraph_SetNodeValueU16Return
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the U16 node-value reply. No value is read back, only identifier and
				/// status.
				/// </summary>
				public EventGraph_SetNodeValueU16Return(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[EventGraph_SetNodeValueU16Return]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Set an entered Value of a Node
			/// <para>does nothing if succesful</para>
			/// </summary>
			public class EventGraph_SetNodeValueFloatReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the float node-value reply with the same identifier-then-status
				/// sequence.
				/// </summary>
				public EventGraph_SetNodeValueFloatReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// A status that signals failure is kept as data and does not raise an
					// exception here.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[EventGraph_SetNodeValueFloatReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the red background color of the Button
			/// </summary>
			public class Button_setBackgroundRReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the red background channel of a button. The red,
				/// green and blue replies each come back as a separate packet with its own status.
				/// </summary>
				public Button_setBackgroundRReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setBackgroundRReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the green background color of the Button
			/// </summary>
			public class Button_setBackgroundGReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Same parse as the red-channel reply. Any distinction between channels exists
				/// only in the decoded identifier.
				/// </summary>
				public Button_setBackgroundGReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setBackgroundGReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the blue background color of the Button
			/// </summary>
			public class Button_setBackgroundBReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the blue-channel reply. Only the result status is returned.
				/// </summary>
				public Button_setBackgroundBReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setBackgroundBReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the text of the button from an existing text object
			/// </summary>
			public class Button_setTextReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting a button's text. Only the status comes back, not
				/// the text itself.
				/// </summary>
				public Button_setTextReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// Reading the status last means a buffer holding only the identifier fails at
					// this call rather than at the identifier read.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setTextReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the font
			/// </summary>
			public class Button_setFontObjectReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to assigning a font object to a button, using the same two
				/// reads.
				/// </summary>
				public Button_setFontObjectReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setFontObjectReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the red Font Color
			/// </summary>
			public class Button_setForegroundRReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the red font channel, which is separate from the
				/// background channel replies above.
				/// </summary>
				public Button_setForegroundRReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setForegroundRReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the green Font Color
			/// </summary>
			public class Button_setForegroundGReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Same two-field decode for the green font channel.
				/// </summary>
				public Button_setForegroundGReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setForegroundGReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the blue Font Color
			/// </summary>
			public class Button_setForegroundBReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Same two-field decode for the blue font channel.
				/// </summary>
				public Button_setForegroundBReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setForegroundBReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the Font Size.
			/// value larger than screen resolution will abort
			/// </summary>
			public class Button_setFontSizeReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the font size reply. A size rejected by the module shows up only in the
				/// status read below.
				/// </summary>
				public Button_setFontSizeReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// For an out-of-range font size, the outcome is visible to callers through
					// this field alone.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setFontSizeReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// sets the Bitmap to be shown in the Up state
			/// </summary>
			public class Button_setUpBitmapReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the button's up-state bitmap: identifier, then
				/// status.
				/// </summary>
				public Button_setUpBitmapReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setUpBitmapReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// sets the Bitmap to be shown in the down state
			/// </summary>
			public class Button_setDownBitmapReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Down-state bitmap reply. The parse does not differ from the up-state one.
				/// </summary>
				public Button_setDownBitmapReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDownBitmapReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// sets the Bitmap to be shown in the focused state
			/// </summary>
			public class Button_setFocusBitmapReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Focus-state bitmap reply, decoded identically.
				/// </summary>
				public Button_setFocusBitmapReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setFocusBitmapReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the state of the graphical representation of the button
			/// </summary>
			public class Button_setStateReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to changing the button's displayed state. No state value is
				/// read back.
				/// </summary>
				public Button_setStateReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setStateReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets whether button is a toggle button or press button
			/// </summary>
			public class Button_setButtonTypeReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to switching between toggle and press behaviour. The
				/// constructor does not read which type was applied.
				/// </summary>
				public Button_setButtonTypeReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setButtonTypeReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the bitmap to be shown in the disabled state
			/// </summary>
			public class Button_setDisabledBitmapReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Disabled-state bitmap reply, with the same identifier and status pair.
				/// </summary>
				public Button_setDisabledBitmapReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDisabledBitmapReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the button group that this button is a part of
			/// </summary>
			public class Button_setButtonGroupReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to assigning a button group. No group identifier is read back
				/// from the buffer.
				/// </summary>
				public Button_setButtonGroupReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setButtonGroupReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the red background color of the bitmap in the disabled state
			/// </summary>
			public class Button_setDisabledRReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the red channel used in the disabled state.
				/// </summary>
				public Button_setDisabledRReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDisabledRReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the green background color of the bitmap in the disabled state
			/// </summary>
			public class Button_setDisabledGReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Green channel for the disabled state, with the same two reads.
				/// </summary>
				public Button_setDisabledGReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDisabledGReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the blue background color of the bitmap in the disabled state
			/// </summary>
			public class Button_setDisabledBReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Blue channel for the disabled state, with the same two reads.
				/// </summary>
				public Button_setDisabledBReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDisabledBReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the red background color of the bitmap in the down state
			/// </summary>
			public class Button_setDownRReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the red channel for the down state.
				/// </summary>
				public Button_setDownRReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDownRReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the green background color of the bitmap in the down state
			/// </summary>
			public class Button_setDownGReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Green channel for the down state.
				/// </summary>
				public Button_setDownGReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDownGReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the blue background color of the bitmap in the down state
			/// </summary>
			public class Button_setDownBReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Blue channel for the down state.
				/// </summary>
				public Button_setDownBReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setDownBReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets the corner radius of the button
			/// </summary>
			public class Button_setCornerRadiusReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the corner radius reply. Only the status tells whether the radius was
				/// applied.
				/// </summary>
				public Button_setCornerRadiusReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[Button_setCornerRadiusReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets up module to receive bitmap data directly and write upon 100% reception.
			/// <para>Format of data: each consecutive 2 bytes consists of 5R'6G's5B starting at bitmap position (0,0) incrementing to screen width (x), then next row (y) until eof</para>
			/// </summary>
			public class GTTModule_SetupUSBDirectWriteReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the acknowledgement for preparing a direct bitmap write. The bitmap data
				/// itself travels separately and is not part of this reply.
				/// </summary>
				public GTTModule_SetupUSBDirectWriteReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// A success status here only acknowledges the setup step. The reply carries
					// nothing about the later data transfer.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_SetupUSBDirectWriteReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Sets up module to receive bitmap data with palette indexes and write upon 100% reception.
			/// <para>Format of data: for each block of 8 bits, 2 bits x 4 blocks improve effectiveness of colors used (offsets to Palette Slot Index) </para>
			/// <para>Therefore, only 4 available colors *255, or 1020 available colors (with room for more).</para>
			/// </summary>
			public class GTTModule_SetupUSBDirectWritePaletteReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the acknowledgement for preparing a palette-indexed direct write, with
				/// the same two fields as the plain direct-write setup.
				/// </summary>
				public GTTModule_SetupUSBDirectWritePaletteReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_SetupUSBDirectWritePaletteReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Returns the reset type of the last successful startup
			/// <para>type definitions: 0x55 for LightsOut error, everything else see the above definition of Reset</para>
			/// </summary>
			public class GTTModule_GetLastStartupFlagReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				/// <summary>
				/// Startup flag byte reported by the module, read right after the status. It is
				/// kept as a raw byte, not an enum, so any value decodes without change.
				/// </summary>
				public byte Mode;

				/// <summary>
				/// Unlike most replies in this file, it reads three values: identifier, status,
				/// then Mode.
				/// </summary>
				public GTTModule_GetLastStartupFlagReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
					// Third read. With idx starting at 0, it begins wherever the status read left
					// the cursor. A buffer that ends after the status gives this call nothing to
					// read.
					Mode = packet.DataBuffer.GetU8(idx, out idx);
				}

				/// <summary>
				/// Adds a Mode line to the usual two. The byte prints in decimal through standard
				/// number formatting.
				/// </summary>
				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_GetLastStartupFlagReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
Mode               : {2}
",
					Gtt25CommandID,
					Gtt25CommandStatus,
					Mode);
				}
			}
			/// <summary>
			/// resets module immediately - NO RETURN EXPECTED as module resets immediately upon reception
			/// </summary>
			public class GTTModule_ResetReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes a reset reply with the usual two fields if such a packet is passed in.
				/// The constructor itself does nothing reset-specific.
				/// </summary>
				public GTTModule_ResetReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_ResetReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// [Unsupported]Set The MAC Method
			/// </summary>
			public class GTTModule_SetMACAddressMethodReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the reply to setting the address method. Only identifier and status are
				/// read.
				/// </summary>
				public GTTModule_SetMACAddressMethodReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_SetMACAddressMethodReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// [Unsupported] Gets Method of setting MAC ADDR
			/// </summary>
			public class GTTModule_GetMACAddressMethodReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;
				/// <summary>
				/// Byte array taken from the buffer after the status by GetByteArrayL16. Its length
				/// comes from that call, not from a constant here.
				/// </summary>
				public byte[] MACAddress;

				/// <summary>
				/// Reads identifier, then status, then a byte array. The array read depends on idx
				/// already pointing past the status.
				/// </summary>
				public GTTModule_GetMACAddressMethodReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
					// The cursor is written back once more, but no later read uses it.
					MACAddress = packet.DataBuffer.GetByteArrayL16(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_GetMACAddressMethodReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
MACAddress         : {2}
",
					Gtt25CommandID,
					Gtt25CommandStatus,
					MACAddress);
				}
			}
			/// <summary>
			/// Takes a screenshot of the entire screen and save it immediately to BmpN.bmp using the GTTmodule's display buffer.
			/// </summary>
			public class GTTModule_ScreenShotReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the screenshot reply. Only the status shows whether the capture and save
				/// succeeded.
				/// </summary>
				public GTTModule_ScreenShotReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_ScreenShotReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Start Comms Logging on USB - writes files to SD Card every 512 bytes
			/// <para>Data is written in the fomat |IsToGTTModule|PacketLength|PacketData|.. so on. </para>
			/// <para>PacketLength and IsToGttModule are two bytes.</para>
			/// </summary>
			public class GTTModule_StartCommsLogReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the acknowledgement for starting communication logging. The logged data
				/// is not returned here.
				/// </summary>
				public GTTModule_StartCommsLogReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					// A failure to start logging is visible only through this status value.
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_StartCommsLogReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// Stop Comms Logging on USB - writes files to SD Card every 512 bytes
			/// </summary>
			public class GTTModule_StopCommsLogReturn
			{
				public eGtt25Command Gtt25CommandID;
				public eStatusCode Gtt25CommandStatus;

				/// <summary>
				/// Decodes the acknowledgement for stopping logging, with the same two fields as
				/// the start reply.
				/// </summary>
				public GTTModule_StopCommsLogReturn(GTTPacket packet)
				{
					int idx = 0;
					if (packet.Command != (byte)eGttPacketCommand.Comd250_GTT25 ) throw new Exception("Unexpected return packet");
					Gtt25CommandID = (eGtt25Command) packet.DataBuffer.GetU16(idx, out idx);
					Gtt25CommandStatus = (eStatusCode) packet.DataBuffer.GetU8(idx, out idx);
				}

				public override string ToString()
				{
					return string.Format(
					@"[GTTModule_StopCommsLogReturn]
Gtt25CommandID     : {0}
Gtt25CommandStatus : {1}
",
					Gtt25CommandID,
					Gtt25CommandStatus);
				}
			}
			/// <summary>
			/// [Unsupported]
			/// <para>Gets the Current Ethernet Link Status - Not Functional yet.</para>
			/// </summary>
			public partial class GTTModule_GetEthernetStatusReturn
			{
				/// <summary>
				/// Identifier of the command this status reply answers, the same as in the other
				/// reply classes.
				/// </summary>
				public eGtt25Command Gtt25CommandID;
				/// <summary>
				/// Module result code for the status query.
				/// </summary>
				public eStatusCode Gtt25CommandStatus;
				/// <summary>
				/// Link status as a raw byte, with no enum applied.
				/// </summary>
				public byte LinkStatus;
				/// <summary>
				/// Link speed as a raw byte, with its units left to the caller.
				/// </summary>
				public byte LinkSpeed;
				/// <summary>
				/// IPv4 address packed into one UInt32. This class does not say which byte holds
				/// which octet.
				/// </summary>
				public UInt32 IP;
				/// <summary>
				/// Netmask packed into one UInt32, the same way as IP.
				/// </summary>
				public UInt32 NetMask;
				/// <summary>
				/// Gateway address packed into one UInt32, the same way as IP.
				/// </summary>
				public UInt32 Gateway;
				/// <summary>
				/// DHCP setting kept as a raw byte rather than a bool.
				/// </summary>
				public byte DHCP;

			}
		}

	}
}
