/*
 * Sends property-setting commands for display objects, each picked by a 16-bit object ID, and
 * returns a typed result built from the reply. Every method runs the same steps under a lock on
 * the group instance. It registers a PacketCallBack for the Comd250_GTT25 command with the parent
 * driver. It then builds a packet from four fixed header bytes, the object ID, a two-byte property
 * selector and the value, and writes it through the parent. Finally it reads a packet from the
 * callback and wraps it. The first selector byte is 0x02 for the GTT25VisualObject methods and
 * 0x03 for the GTT25Gauge methods, and the fourth header byte follows the value's encoding.
 */
namespace RALVAVEL
{
public abstract partial class Driver
{
	public partial class gtt25Group
	{
		/// <summary>
		/// Sets the height of the object with ObjectID and returns the reply wrapped in
		/// GTT25VisualObject_setHeightReturn; the other methods in this group copy this exact
		/// sequence and differ only in the header's fourth byte, the selector pair and how Value is
		/// written.
		/// </summary>
		public GTT25VisualObject_setHeightReturn GTT25VisualObject_setHeight(ushort ObjectID,ushort Value)
		{
			// Locking on this lets only one method of this group instance run at a time, so the
			// register, write and read steps of two calls cannot interleave and pick up each
			// other's reply.
			lock (this)
			{
				// The callback is keyed on the Comd250_GTT25 command byte, the same one every
				// method here uses, which is another reason calls must not overlap.
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				// The callback is registered before the packet is written, so it is already in
				// place when a reply comes back; swapping these two steps would open a gap between
				// sending and listening.
				_Parent.AddCallback(cb);

				// The builder takes the parent's SecureComms setting, so how the packet is finally
				// encoded depends on the parent driver and not on this method.
				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				// The first three header bytes are the same in every method; the fourth is 0x06
				// wherever the value goes out through WriteU16, as here.
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				// Selector 0x02 0x04 picks height; the VisualObject methods use second bytes 0x04
				// to 0x07 and the Gauge methods 0x00 to 0x19.
				pb.Write(new byte[]
					{ 0x02,0x04 });
				pb.WriteU16(Value);
				// The packet is written only once it is complete, so the parent sees header, ID,
				// selector and value as one array.
				_Parent.Write(pb.ToArray());

				// The reply comes from the callback registered above, not from a direct read on
				// the parent.
				GTTPacket p = cb.ReadPacket();
				return new GTT25VisualObject_setHeightReturn(p);
			}
		}

		/// <summary>
		/// Sends selector 0x02 0x05 with a single-byte value, so any byte from 0 to 255 passes
		/// unchecked, and the header's fourth byte drops to 0x04 as in every single-byte method
		/// here.
		/// </summary>
		public GTT25VisualObject_setCanFocusReturn GTT25VisualObject_setCanFocus(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x02,0x05 });
				// A single byte is written as a one-element array because this builder is only
				// seen writing raw arrays, 16-bit values and text.
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25VisualObject_setCanFocusReturn(p);
			}
		}

		/// <summary>
		/// Same single-byte form as setCanFocus with selector 0x02 0x06; for example ObjectID 3 and
		/// Value 1 give FE FA 01 04, the ID, 02 06, then 01.
		/// </summary>
		public GTT25VisualObject_setHasFocusReturn GTT25VisualObject_setHasFocus(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x02,0x06 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25VisualObject_setHasFocusReturn(p);
			}
		}

		/// <summary>
		/// Same single-byte form with selector 0x02 0x07, the last VisualObject selector used in
		/// this group.
		/// </summary>
		public GTT25VisualObject_setEnabledReturn GTT25VisualObject_setEnabled(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x02,0x07 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25VisualObject_setEnabledReturn(p);
			}
		}

		/// <summary>
		/// First Gauge method: selector 0x03 0x00 and a signed 16-bit value, and every WriteS16
		/// method here uses fourth header byte 0x08.
		/// </summary>
		public GTT25Gauge_setMinValueReturn GTT25Gauge_setMinValue(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x00 });
				// WriteS16 lets negative minimums through, for example -100, where the unsigned
				// WriteU16 used for sizes could not.
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setMinValueReturn(p);
			}
		}

		/// <summary>
		/// Signed 16-bit maximum with selector 0x03 0x01; nothing here checks it against the value
		/// sent by setMinValue.
		/// </summary>
		public GTT25Gauge_setMaxValueReturn GTT25Gauge_setMaxValue(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x01 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setMaxValueReturn(p);
			}
		}

		/// <summary>
		/// Signed value with selector 0x03 0x02; for example ObjectID 5 and Value -10 give FE FA 01
		/// 08, the ID, 03 02, then -10 through WriteS16.
		/// </summary>
		public GTT25Gauge_setValueReturn GTT25Gauge_setValue(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x02 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setValueReturn(p);
			}
		}

		/// <summary>
		/// Signed start angle with selector 0x03 0x03; the value is sent as given, with no range
		/// check.
		/// </summary>
		public GTT25Gauge_setStartAngleReturn GTT25Gauge_setStartAngle(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x03 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setStartAngleReturn(p);
			}
		}

		/// <summary>
		/// Signed end angle with selector 0x03 0x04, paired with setStartAngle but sent as a
		/// separate command with its own reply.
		/// </summary>
		public GTT25Gauge_setEndAngleReturn GTT25Gauge_setEndAngle(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x04 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setEndAngleReturn(p);
			}
		}

		/// <summary>
		/// Single-byte red part of the needle colour with selector 0x03 0x05; green and blue follow
		/// at 0x06 and 0x07, one command each.
		/// </summary>
		public GTT25Gauge_setNeedleColorRReturn GTT25Gauge_setNeedleColorR(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x05 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleColorRReturn(p);
			}
		}

		/// <summary>
		/// Green needle part with selector 0x03 0x06, same single-byte form as the red one.
		/// </summary>
		public GTT25Gauge_setNeedleColorGReturn GTT25Gauge_setNeedleColorG(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x06 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleColorGReturn(p);
			}
		}

		/// <summary>
		/// Blue needle part with selector 0x03 0x07; setting all three channels takes three round
		/// trips.
		/// </summary>
		public GTT25Gauge_setNeedleColorBReturn GTT25Gauge_setNeedleColorB(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x07 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleColorBReturn(p);
			}
		}

		/// <summary>
		/// Red background part with selector 0x03 0x08; the background channels take 0x08 to 0x0A
		/// in red, green, blue order.
		/// </summary>
		public GTT25Gauge_setBackgroundRReturn GTT25Gauge_setBackgroundR(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x08 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setBackgroundRReturn(p);
			}
		}

		/// <summary>
		/// Green background part with selector 0x03 0x09.
		/// </summary>
		public GTT25Gauge_setBackgroundGReturn GTT25Gauge_setBackgroundG(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x09 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setBackgroundGReturn(p);
			}
		}

		/// <summary>
		/// Blue background part with selector 0x03 0x0A.
		/// </summary>
		public GTT25Gauge_setBackgroundBReturn GTT25Gauge_setBackgroundB(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0A });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setBackgroundBReturn(p);
			}
		}

		/// <summary>
		/// Single-byte needle width with selector 0x03 0x0B, so widths above 255 cannot be
		/// expressed.
		/// </summary>
		public GTT25Gauge_setNeedleWidthReturn GTT25Gauge_setNeedleWidth(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0B });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleWidthReturn(p);
			}
		}

		/// <summary>
		/// Sends a string with selector 0x03 0x0C; both text methods here use fourth header byte
		/// 0x0A.
		/// </summary>
		public GTT25Gauge_setBackgroundImageReturn GTT25Gauge_setBackgroundImage(ushort ObjectID,string Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x0A });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0C });
				// The string goes out through WriteText in the Unicode encoding, so how its length
				// and end are marked depends on PacketBuilder.
				pb.WriteText(Value,eTextEncoding.Unicode);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setBackgroundImageReturn(p);
			}
		}

		/// <summary>
		/// Unsigned 16-bit speed with selector 0x03 0x0D and the 0x06 header byte used with
		/// WriteU16.
		/// </summary>
		public GTT25Gauge_setAnimationSpeedReturn GTT25Gauge_setAnimationSpeed(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0D });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setAnimationSpeedReturn(p);
			}
		}

		/// <summary>
		/// Single-byte radius with selector 0x03 0x0E.
		/// </summary>
		public GTT25Gauge_setBaseRadiusReturn GTT25Gauge_setBaseRadius(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0E });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setBaseRadiusReturn(p);
			}
		}

		/// <summary>
		/// Sends a 16-bit value with selector 0x03 0x0F, written unsigned like the ObjectID that
		/// precedes it.
		/// </summary>
		public GTT25Gauge_setLabelFontObjectReturn GTT25Gauge_setLabelFontObject(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x0F });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelFontObjectReturn(p);
			}
		}

		/// <summary>
		/// Red label colour part with selector 0x03 0x10; the label channels take 0x10 to 0x12.
		/// </summary>
		public GTT25Gauge_setLabelRReturn GTT25Gauge_setLabelR(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x10 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelRReturn(p);
			}
		}

		/// <summary>
		/// Green label part with selector 0x03 0x11.
		/// </summary>
		public GTT25Gauge_setLabelGReturn GTT25Gauge_setLabelG(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x11 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelGReturn(p);
			}
		}

		/// <summary>
		/// Blue label part with selector 0x03 0x12.
		/// </summary>
		public GTT25Gauge_setLabelBReturn GTT25Gauge_setLabelB(ushort ObjectID,byte Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x04 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x12 });
				pb.Write(new byte[]{Value});
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelBReturn(p);
			}
		}

		/// <summary>
		/// Label text with selector 0x03 0x13, written in the Unicode encoding like the background
		/// image string.
		/// </summary>
		public GTT25Gauge_setLabelTextReturn GTT25Gauge_setLabelText(ushort ObjectID,string Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x0A });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x13 });
				pb.WriteText(Value,eTextEncoding.Unicode);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelTextReturn(p);
			}
		}

		/// <summary>
		/// Unsigned 16-bit left position with selector 0x03 0x14; left, top, width and height run
		/// 0x14 to 0x17.
		/// </summary>
		public GTT25Gauge_setLabelLeftReturn GTT25Gauge_setLabelLeft(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x14 });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelLeftReturn(p);
			}
		}

		/// <summary>
		/// Unsigned top position with selector 0x03 0x15.
		/// </summary>
		public GTT25Gauge_setLabelTopReturn GTT25Gauge_setLabelTop(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x15 });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelTopReturn(p);
			}
		}

		/// <summary>
		/// Unsigned label width with selector 0x03 0x16.
		/// </summary>
		public GTT25Gauge_setLabelWidthReturn GTT25Gauge_setLabelWidth(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x16 });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelWidthReturn(p);
			}
		}

		/// <summary>
		/// Unsigned label height with selector 0x03 0x17.
		/// </summary>
		public GTT25Gauge_setLabelHeightReturn GTT25Gauge_setLabelHeight(ushort ObjectID,ushort Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x06 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x17 });
				pb.WriteU16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setLabelHeightReturn(p);
			}
		}

		/// <summary>
		/// Needle X is signed, unlike the label position, so it goes through WriteS16 with header
		/// byte 0x08 and selector 0x03 0x18.
		/// </summary>
		public GTT25Gauge_setNeedleXReturn GTT25Gauge_setNeedleX(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x18 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleXReturn(p);
			}
		}

		/// <summary>
		/// Signed needle Y with selector 0x03 0x19, the highest Gauge selector in this group.
		/// </summary>
		public GTT25Gauge_setNeedleYReturn GTT25Gauge_setNeedleY(ushort ObjectID,short Value)
		{
			lock (this)
			{
				PacketCallBack cb = new PacketCallBack((byte)eGttPacketCommand.Comd250_GTT25);
				_Parent.AddCallback(cb);

				PacketBuilder pb = new PacketBuilder(_Parent.SecureComms);
				pb.Write(new byte[]
					{ 0xFE,0xFA,0x01,0x08 });
				pb.WriteU16(ObjectID);
				pb.Write(new byte[]
					{ 0x03,0x19 });
				pb.WriteS16(Value);
				_Parent.Write(pb.ToArray());

				GTTPacket p = cb.ReadPacket();
				return new GTT25Gauge_setNeedleYReturn(p);
			}
		}

	}
}
}
