/*
 * Describes one command or return parameter and converts between its text form and the bytes sent
 * for it. Parse first turns enum field names into integer text using the owning module's enums,
 * then encodes that text according to CommandType; TryParseBinary goes the other way for
 * fixed-width numbers and terminated strings. BitConverter output is reversed in both directions,
 * so on a little-endian host multi-byte numbers travel most significant byte first. Module must be
 * set before any enum lookup, which the XML loader does for every parameter it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace RALVAVEL.ModuleCommands
{
	public   class CommandParameter
	{
		public ModuleDefinition Module{ get; set; }
		public string Name{ get; set; }
		public string Description{ get; set; }
		public CommandParameterType CommandType{ get; set; }
		public string EnumType { get; set; }

		/// <summary>
		/// Reads the DescriptionAttribute off the enum field by reflection and falls back to the
		/// member name, so CommandParameterType.Unknown yields "Unknown".
		/// </summary>
		public static string GetDescription(Enum value)
		{
			var enumType = value.GetType();
			var field = enumType.GetField(value.ToString());
			var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
			return attributes.Length > 0 ? attributes[0].Description : value.ToString();
		}

		public string CommandParameterDisplayType
		{
			get
			{
				return GetDescription(CommandType);
			}
		}
		/// <summary>
		/// Matches one token against the named enum's field names, ignoring case, and returns the
		/// field value as text; an unknown name, or an EnumType not found in Module.Enums, passes
		/// through unchanged.
		/// </summary>
		string CheckSingleEnum(string input)
		{
			if (this.EnumType == null) return input;

			ModuleEnum ienum= this.Module.Enums.Where(x => x.Name == this.EnumType).FirstOrDefault();
			if (ienum != null)
			{
				var val = ienum.Fields.Where(x => x.Name.ToLower()==input.ToLower()).FirstOrDefault();
				if (val != null)
				{
					return val.Value.ToString();
				}
			}
			return input;
		}
		/// <summary>
		/// Splits on '|' and spaces and ORs the values together, so "A | B" with A=1 and B=4 gives
		/// "5"; tokens that are neither a field name nor an integer are dropped, and if none remain
		/// the result is "0".
		/// </summary>
		string CheckEnum(string input)
		{
			if (this.EnumType == null) 
				return input;
			string[] vals = input.Split("| ".ToCharArray(),StringSplitOptions.RemoveEmptyEntries);
			int output=0;
			foreach (string val in vals)
			{
				string ret = CheckSingleEnum(val);
				int retv;
				if (int.TryParse(ret, out retv))
				{
					output |= retv;
				}
			}
			return output.ToString();
		}
		//Reverse parse
		public string ValueToEnum(string input)
		{
			// Returns the name of the first field whose value, as decimal text, equals the input;
			// the input comes back unchanged when no field matches.
			if (this.EnumType == null)
				return input; 

			ModuleEnum ienum = this.Module.Enums.Where(x => x.Name == this.EnumType).FirstOrDefault();
			if (ienum != null)
			{
				var val = ienum.Fields.Where(x => x.Value.ToString() == input.ToLower()).FirstOrDefault();
				if (val != null)
				{
					return val.Name.ToString();
				}
			}
			return input;
		}
		static string UnEscape(string s)
		{
			// Turns typed backslash escapes for backslash, tab, carriage return and newline into
			// the characters themselves.
			return s.Replace(@"\\", @"\").Replace(@"\t", "\t").Replace(@"\r", "\r").Replace(@"\n", "\n");
		}
		public string Value
		{
			get;
			set;
		}
		/// <summary>
		/// Parse the input and return a byte[]
		/// </summary>
		public byte[] Parse(string input)
		{
			// Enum names are resolved for every CommandType when EnumType is set, so the switch
			// below then sees numeric text.
			if(this.EnumType != null)
				input = CheckEnum(input);
			List<byte> ret = new List<byte>();
			switch (CommandType)
			{
				case CommandParameterType.U8:
					byte u8v = byte.Parse(input);
					ret.Add(u8v);
					break;
				case CommandParameterType.S8:
					sbyte s8v = sbyte.Parse(input);
					ret.Add((byte)s8v);
					break;
				case CommandParameterType.U16:
					ushort u16v = ushort.Parse(input);
					// On a little-endian host, reversing BitConverter's bytes puts the high byte
					// first: 258 becomes 0x01 0x02.
					ret.AddRange(BitConverter.GetBytes(u16v).Reverse());
					break;
				case CommandParameterType.S16:
					short s16v = short.Parse(input);
					ret.AddRange(BitConverter.GetBytes(s16v).Reverse());
					break;
				case CommandParameterType.U32:
					uint u32v = uint.Parse(input);
					ret.AddRange(BitConverter.GetBytes(u32v).Reverse());
					break;
				case CommandParameterType.Float:
					float fv = float.Parse(input);
					ret.AddRange(BitConverter.GetBytes(fv).Reverse());
					break;
				case CommandParameterType.S32:
					int s32v = int.Parse(input);
					ret.AddRange(BitConverter.GetBytes(s32v).Reverse());
					break;
				case CommandParameterType.StringASCII_NZT:
					// No terminating zero is appended here, unlike StringASCII.
					ret.AddRange(Encoding.ASCII.GetBytes(input));
					break;
				case CommandParameterType.StringUnicode:
					// The prefix counts characters, not bytes: "ab" gives 0x00 0x02 followed by
					// four UTF-16 little-endian bytes.
					ret.AddRange(BitConverter.GetBytes((ushort)input.Length).Reverse());
					ret.AddRange(Encoding.Unicode.GetBytes(input));
					break;
				case CommandParameterType.StringUTF8:
					ret.AddRange(Encoding.UTF8.GetBytes(input));
					ret.Add(0);
					break;
				case CommandParameterType.StringASCII:
					ret.AddRange(Encoding.ASCII.GetBytes(input));
					ret.Add(0);
					break;
				case CommandParameterType.FixedDec:
					// Only this type yields an empty result for null input; each space-separated
					// token must be a decimal 0 to 255.
					if (input != null)
					{
						string[] vals = input.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						foreach (string v in vals)
						{
							ret.Add(byte.Parse(v));
						}
					}
					break;
				case CommandParameterType.FixedHex:
					string hvals = input.Replace(" ", "");
					// Spaces are removed and digits taken in pairs; a trailing odd digit is
					// ignored, so "0A 1" gives only 0x0A.
					for (int x = 0; x + 2 <= hvals.Length; x += 2)
					{
						string s = hvals.Substring(x, 2);
						byte b = byte.Parse(s, System.Globalization.NumberStyles.HexNumber);
						ret.Add(b);
					}
					break;
				case CommandParameterType.ByteArrayL8:
					{
						string[] vals = input.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						// The count prefix is a single byte, so more than 255 tokens wrap modulo
						// 256.
						byte len = (byte)vals.Length;
						ret.Add(len);
						foreach (string v in vals)
						{
							ret.Add(byte.Parse(v));
						}
					}
					break;

				case CommandParameterType.ByteArrayL16:
					{
						string[] vals = input.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						ushort len = (ushort)vals.Length;
						ret.AddRange(BitConverter.GetBytes(len).Reverse());
						foreach (string v in vals)
						{
							ret.Add(byte.Parse(v));
						}
					}
					break;
				case CommandParameterType.StringUnicode_zero_terminated:
					string ss = UnEscape(input);
					ret.AddRange(Encoding.Unicode.GetBytes(ss + "\0"));
					break;
				case CommandParameterType.SignedWordArrayL8:
					{
						string[] vals = input.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						// One-byte element count, then each signed 16-bit value, high byte first
						// on a little-endian host.
						byte len = (byte)vals.Length;
						ret.Add(len);
						foreach (string v in vals)
						{
							ret.AddRange(BitConverter.GetBytes(short.Parse(v)).Reverse());
						}
					}
					break;
				case CommandParameterType.Text:
					// A zero byte, then the UTF-16 byte length as a 16-bit value, then the bytes:
					// "hi" gives 00 00 04 and four bytes.
					var bytes = Encoding.Unicode.GetBytes(input);
					ret.Add(0);
					ret.AddRange(BitConverter.GetBytes((short)bytes.Length).Reverse());
					ret.AddRange(bytes);
					break;
                case CommandParameterType.Number:
                    float val = float.Parse(input);
                    // A 0x0F marker byte precedes the four float bytes.
                    ret.Add(0xf);
                    ret.AddRange(BitConverter.GetBytes(val).Reverse());
                    break;
				default:
					// WordArrayL8, WordArrayL32, NumberArray and Unknown reach this branch and
					// throw.
					throw new Exception("Unhandled datatype :" + CommandType.ToString());
			}

			return ret.ToArray();
		}

		bool IsPathLike(string s)
		{
			// True when Name contains "path" or "file" in any case.
			string name = this.Name.ToLower();
			return name.Contains("path") || name.Contains("file");
		}

		/// <summary>
		/// Succeeds only when the byte count fits the type exactly; numbers are reversed before
		/// BitConverter to undo the order Parse wrote. Float, the array types, the other string
		/// types and Number always return false with a null result.
		/// </summary>
		public bool TryParseBinary(byte[] data, out object ParseResult)
		{
			ParseResult = null;
			switch (CommandType)
			{
				case CommandParameterType.U8:
					if (data.Length == 1)
					{
						ParseResult = data[0];
						return true;
					}
					break;
				case CommandParameterType.S8:
					if (data.Length == 1)
					{
						ParseResult = (sbyte)data[0];
						return true;
					}
					break;
				case CommandParameterType.U16:
					if (data.Length == 2)
					{
						ParseResult = BitConverter.ToUInt16(data.Reverse().ToArray(), 0);
						return true;
					}
					break;
				case CommandParameterType.S16:
					if (data.Length == 2)
					{
						ParseResult = BitConverter.ToInt16(data.Reverse().ToArray(), 0);
						return true;
					}
					break;
				case CommandParameterType.U32:
					if (data.Length == 4)
					{
						ParseResult = BitConverter.ToUInt32(data.Reverse().ToArray(), 0);
						return true;
					}
					break;
				case CommandParameterType.S32:
					if (data.Length == 4)
					{
						ParseResult = BitConverter.ToInt32(data.Reverse().ToArray(), 0);
						return true;
					}
					break;
				case CommandParameterType.StringASCII:
					// Needs at least one character before the trailing zero; the decoded text is
					// wrapped in double quotes.
					if (data.Length > 1)
					{
						if (data[data.Length - 1] == 0)
						{
							ParseResult = "\"" + Encoding.ASCII.GetString(data, 0, data.Length - 1) + "\"";
							return true;
						}
					}
					break;
				case CommandParameterType.StringUTF8:
					// An empty array is rejected by the length check before the
					// index.
					if (data.Length > 0 && data[data.Length - 1] == 0)
					{
						// Returns a copy of the raw bytes, terminator included, not a decoded
						// string.
						ParseResult = data.Clone();
						return true;
					}
					break;
				case CommandParameterType.FixedDec:
					// Only the length is compared against the bytes of the configured Value, and
					// those bytes are returned rather than data; a null Value gives an empty
					// array, which matches only empty data.
					var ret = Parse(Value);
					if (data.Length == ret.Length)
					{
						ParseResult = ret;
						return true;
					}
					break;
				default:
					break;
			}
			return false;
		}
	}
}
