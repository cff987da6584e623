/*
 * Builds, for one gauge property and one object, a Documentation record that describes the command
 * message which reads or writes that property and the reply that comes back. GetPropertyDocs is
 * the only method here. It first turns the object ID and the property ID into decimal byte strings
 * separated by spaces. A switch on the property then picks the entries, and the get flag chooses
 * between the read layout and the write layout. Each request lists a four-number prefix, the two
 * IDs and, for writes, the new value; each reply lists a command ID, a status and, for reads, the
 * value.
 */
using System;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
	public partial class ScriptWriter
	{
		public partial class GTT25GaugeImpl
		{
            /// <summary>
            /// Static and stateless, so calls can come in any order and as often as needed. propID
            /// selects the property, get picks the read form (true) or the write form (false), and
            /// _ObjID is printed into the ObjectID entry. The fourth prefix number follows the
            /// Value data type: S16 uses 9 to read and 8 to write, U8 uses 5 and 4, U16 uses 7 and
            /// 6, and the string form uses 11 and 10. In every case the read number is the write
            /// number plus one.
            /// </summary>
            public static Documentation GetPropertyDocs(ePropertyID propID, bool get, ushort _ObjID)
			{
				// Each call builds a new record. It comes back with nothing added to Parameters or
				// Returns when propID matches none of the cases below.
				Documentation doc = new Documentation();
				// Both strings are assigned just below, before the switch, so every case can use
				// them; nothing changes them afterward.
				string objIDBytes;
				string propIDBytes;
				// BitConverter.GetBytes on a ushort gives exactly two bytes in the machine's own
				// order, and Reverse swaps them. On a little-endian machine this puts the high
				// byte first, and each byte is printed in decimal and joined by single spaces.
				// Example: _ObjID = 300 is 0x012C, GetBytes gives {44, 1}, reversed it is {1, 44},
				// and the string is "1 44". _ObjID = 5 gives "0 5", so the string always holds two
				// numbers. On a big-endian machine the same steps would put the low byte first.
				objIDBytes = String.Join(" ", BitConverter.GetBytes(_ObjID).Reverse());
				// Uses the same two-byte, reversed, decimal formatting as the object ID, applied
				// to the property enum cast to ushort. In an unchecked context the cast keeps only
				// the low 16 bits of the enum value, so the string holds two numbers, each from 0
				// to 255. Example: a value of 513 (0x0201) becomes "2 1". This runs before the
				// switch, so it is computed even for properties that no case handles.
				propIDBytes = String.Join(" ", BitConverter.GetBytes((ushort)propID).Reverse());
				// Each case handles one gauge property. There is no default branch, so any other
				// ePropertyID passes through the switch and leaves the record empty. All cases
				// share one shape and differ only in the prefix number, the Value data type and
				// the Value description. A new property therefore needs a case whose numbers match
				// its data type.
				switch (propID)
				{
					// MinValue opens the group whose Value is documented as S16. That group pairs
					// read command 9 with write command 8, and it includes MaxValue, Value,
					// StartAngle, EndAngle, NeedleX, NeedleY, NeedleStartRadius and
					// NeedleEndRadius.
					case ePropertyID.GTT25Gauge_MinValue:
                        // True selects the read form: the request carries only the prefix and the
                        // two IDs, and the value comes back in Returns. Comparing with true
                        // behaves the same as testing get directly.
                        if (get == true)
                        {
							// The first three numbers, 254 250 1, are the same in every branch of
							// this method; only the fourth changes, here 9 for an S16 read.
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								// The ObjectID Description holds the formatted byte string from
								// above rather than a type name, so a caller with _ObjID = 300
								// sees "1 44" here.
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								// This also holds the two formatted bytes of propID, so the
								// property appears by number in the documented request even though
								// the case already fixes which property it is.
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        // The reply's command ID repeats the last two prefix numbers, "1 9",
					        // so the reply pairs with the read request above. Every S16 read reply
					        // uses this same pair.
					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								// Every reply in this method, read or write, has this status entry
								// second, right after the command ID, described by the eStatusCode
								// name.
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// Only read replies end with a Value entry. Its DataType agrees
								// with the command number chosen in the prefix, here S16 with 9.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeMin"});
						}
                        else
                        {
                            // In the write form the fourth prefix number drops by one to 8, and
                            // the request must now carry the new value.
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								// The value to store is the last request entry, after both IDs. It
								// has the same S16 type and GaugeMin description as the read
								// reply, so read and write agree on the value's shape.
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeMin"});

					        // A write reply has only the command ID "1 8" and the status; no value
					        // is documented in it.
					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						// Each case ends with break because C# does not allow control to fall from
						// one non-empty case into the next; without it the switch would not
						// compile.
						break;
					// MaxValue copies MinValue entry for entry. Only the Value description
					// changes, to GaugeMax, and the S16 commands stay 9 for read and 8 for write.
					case ePropertyID.GTT25Gauge_MaxValue:
                        if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// Worked read for MaxValue with _ObjID = 300: Parameters become
								// CommandPrefix "254 250 1 9", ObjectID "1 44" and PropertyID
								// holding the two bytes of GTT25Gauge_MaxValue. Returns become "1
								// 9", the status, and an S16 value described as GaugeMax.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeMax"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								// The write for MaxValue adds the GaugeMax value as the fourth
								// request entry. Without it, the request would differ from the
								// read form only in the prefix number.
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeMax"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// GTT25Gauge_Value uses the same S16 layout as MinValue and MaxValue and
					// differs only in the GaugeValue description.
					case ePropertyID.GTT25Gauge_Value:
                        if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeValue"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description="GaugeValue"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// StartAngle keeps the S16 numbers 9 and 8, but its Value entries carry an
					// empty Description instead of a descriptive name.
					case ePropertyID.GTT25Gauge_StartAngle:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// The StartAngle read reply still ends with the S16 Value entry
								// even though its description is empty, so the reply keeps three
								// entries.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// EndAngle is laid out exactly like StartAngle: S16, read 9, write 8, and an
					// empty Value description in both the read reply and the write request.
					case ePropertyID.GTT25Gauge_EndAngle:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleColorR opens the U8 group, whose commands are 5 to read and 4 to
					// write. The group has fourteen properties: the three needle colour channels,
					// the three background channels, NeedleWidth, BaseRadius, the three label
					// channels, NeedleLocation, NeedleMode and NeedleWidthTip.
					case ePropertyID.GTT25Gauge_NeedleColorR:
						if (get == true)
                        {
							// The prefix ends in 5 because the Value below is U8. Changing the
							// Value type without changing this number would break the pairing that
							// every other case follows.
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleRed"});
						}
                        else
                        {
                            // The write form of a U8 property uses 4, one below the read number 5.
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								// Worked write for NeedleColorR with _ObjID = 5: Parameters read
								// "254 250 1 4", "0 5", the property's two bytes, and a U8 value
								// described as GaugeNeedleRed. Returns hold "1 4" and the status.
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleRed"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleColorG differs from NeedleColorR only in the GaugeNeedleGreen
					// description.
					case ePropertyID.GTT25Gauge_NeedleColorG:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleGreen"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleGreen"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleColorB completes the needle colour channels with GaugeNeedleBlue. Each
					// channel is its own property with one U8 per request, so a full colour is
					// documented as three separate properties.
					case ePropertyID.GTT25Gauge_NeedleColorB:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleBlue"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeNeedleBlue"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// BackgroundR uses the same U8 numbers as the needle colours but leaves the
					// Value description empty in both forms, as do BackgroundG and BackgroundB.
					case ePropertyID.GTT25Gauge_BackgroundR:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// BackgroundG is identical to BackgroundR apart from which property ID ends up
					// in propIDBytes.
					case ePropertyID.GTT25Gauge_BackgroundG:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// BackgroundB likewise differs from BackgroundR and BackgroundG only through
					// the PropertyID string, since every literal entry is the same.
					case ePropertyID.GTT25Gauge_BackgroundB:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleWidth is another U8 property with read 5, write 4 and no Value
					// description. Its record matches the background channels except for the
					// property ID.
					case ePropertyID.GTT25Gauge_NeedleWidth:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// BackgroundImage is one of the two string properties, the other being
					// LabelText. Strings use read command 11 and write command 10, and their value
					// is described by three entries instead of one.
					case ePropertyID.GTT25Gauge_BackgroundImage:
                        if (get == true)
                        {
							// 11 appears only in the two string reads.
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 11"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 11"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// A string value is documented as three fields in a row: a U8
								// encoding code described by eTextEncoding, a U16 length in bytes,
								// and then the bytes themselves as U8[]. The length counts bytes,
								// so with an encoding that uses several bytes per character it
								// differs from the character count.
								doc.Returns.Add(new DocLine() { Name="Value_StringType", DataType="U8", Description="eTextEncoding"});
								doc.Returns.Add(new DocLine() { Name="Value_ByteLength", DataType="U16", Description="String Byte Length"});
								// The value bytes come last in the reply, after their length, so
								// the length field comes before the variable-sized data it
								// measures.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8[]", Description="Value String"});
						}
                        else
                        {
                            // The string write uses 10. The request grows to six entries, with the
                            // three string fields following the two IDs in the same order the read
                            // reply uses.
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 10"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value_StringType", DataType="U8", Description="eTextEncoding"});
								doc.Parameters.Add(new DocLine() { Name="Value_ByteLength", DataType="U16", Description="String Byte Length"});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8[]", Description="Value String"});

					        // Even for a string write, the reply is only the command ID "1 10" and
					        // the status.
					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 10"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// AnimationSpeed opens the U16 group, with read 7 and write 6.
					// LabelFontObject, LabelLeft, LabelTop, LabelWidth, LabelHeight and
					// LabelFontSize share these numbers.
					case ePropertyID.GTT25Gauge_AnimationSpeed:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// The AnimationSpeed read returns a U16 Value, matching command 7;
								// the write below passes a U16 with command 6.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// BaseRadius is documented as U8 and so uses 5 and 4. NeedleStartRadius and
					// NeedleEndRadius further down are S16 with 9 and 8, because the prefix number
					// follows the Value type, not the property's name.
					case ePropertyID.GTT25Gauge_BaseRadius:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelFontObject is a U16 value with read 7 and write 6, like AnimationSpeed,
					// and has no Value description.
					case ePropertyID.GTT25Gauge_LabelFontObject:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelR begins the label colour channels: U8 with 5 and 4, described as
					// GaugeLabelRed. The layout matches the needle colour cases.
					case ePropertyID.GTT25Gauge_LabelR:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelRed"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelRed"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelG follows LabelR with the GaugeLabelGreen description.
					case ePropertyID.GTT25Gauge_LabelG:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelGreen"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelGreen"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelB completes the label colour channels with GaugeLabelBlue.
					case ePropertyID.GTT25Gauge_LabelB:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelBlue"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="GaugeLabelBlue"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelText is the second string property. It repeats BackgroundImage's
					// five-entry read reply and six-entry write request, with commands 11 and 10.
					case ePropertyID.GTT25Gauge_LabelText:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 11"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 11"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value_StringType", DataType="U8", Description="eTextEncoding"});
								doc.Returns.Add(new DocLine() { Name="Value_ByteLength", DataType="U16", Description="String Byte Length"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8[]", Description="Value String"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 10"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value_StringType", DataType="U8", Description="eTextEncoding"});
								doc.Parameters.Add(new DocLine() { Name="Value_ByteLength", DataType="U16", Description="String Byte Length"});
								// The LabelText write request ends with the string bytes, preceded
								// by their encoding and byte count, as in the BackgroundImage
								// write.
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8[]", Description="Value String"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 10"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelLeft through LabelHeight are four U16 properties in a row, all with
					// read 7, write 6 and an empty Value description.
					case ePropertyID.GTT25Gauge_LabelLeft:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelTop has the same U16 layout as LabelLeft.
					case ePropertyID.GTT25Gauge_LabelTop:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelWidth has the same U16 layout as LabelLeft and LabelTop.
					case ePropertyID.GTT25Gauge_LabelWidth:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelHeight is the last of the four consecutive U16 label cases and has the
					// same layout.
					case ePropertyID.GTT25Gauge_LabelHeight:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleX goes back to the S16 numbers 9 and 8, like the min, max and angle
					// cases, with no Value description.
					case ePropertyID.GTT25Gauge_NeedleX:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleY mirrors NeedleX entry for entry.
					case ePropertyID.GTT25Gauge_NeedleY:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleStartRadius is S16, so it takes 9 and 8, while BaseRadius above is U8
					// with 5 and 4.
					case ePropertyID.GTT25Gauge_NeedleStartRadius:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleEndRadius has the same S16 layout as NeedleStartRadius.
					case ePropertyID.GTT25Gauge_NeedleEndRadius:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 9"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 9"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="S16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 8"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="S16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 8"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleLocation carries a U8 whose Description names the eNeedleLocation enum
					// rather than a plain label, so the byte is documented in terms of that enum.
					case ePropertyID.GTT25Gauge_NeedleLocation:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// The reply value is one byte described by eNeedleLocation, and
								// the write value below uses the same description, so both
								// directions are documented in the same terms.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="eNeedleLocation"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="eNeedleLocation"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleMode has the same U8, enum-described layout and names eNeedleMode.
					case ePropertyID.GTT25Gauge_NeedleMode:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description="eNeedleMode"});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description="eNeedleMode"});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// NeedleWidthTip is a plain U8 with 5 and 4 and no description, like
					// NeedleWidth.
					case ePropertyID.GTT25Gauge_NeedleWidthTip:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 5"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 5"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U8", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 4"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U8", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 4"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
					// LabelFontSize is the last case and the last U16 property, with read 7 and
					// write 6. It sits apart from the other U16 label cases but uses the same
					// numbers.
					case ePropertyID.GTT25Gauge_LabelFontSize:
						if (get == true)
                        {
							doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 7"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 7"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
								// The U16 value in the font size read is consistent with command
								// 7.
								doc.Returns.Add(new DocLine() { Name="Value", DataType="U16", Description=""});
						}
                        else
                        {
                            doc.Parameters.Add(new DocLine() { Name="CommandPrefix", DataType="FixedDec", Description="254 250 1 6"});
								doc.Parameters.Add(new DocLine() { Name="ObjectID", DataType="U16", Description=objIDBytes});
								doc.Parameters.Add(new DocLine() { Name="PropertyID", DataType="U16", Description=propIDBytes});
								doc.Parameters.Add(new DocLine() { Name="Value", DataType="U16", Description=""});

					        doc.Returns.Add(new DocLine() { Name="Gtt25CommandID", DataType="U16", Description="1 6"});
								doc.Returns.Add(new DocLine() { Name="Gtt25CommandStatus", DataType="U8", Description="eStatusCode"});
						}
						break;
				}
				// Returns the filled record, or the empty one when no case matched. Each call
				// builds its own object, so changing the result affects no later call.
				return doc;
			}
		}
	}
}
