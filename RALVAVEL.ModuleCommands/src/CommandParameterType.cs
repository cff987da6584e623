/*
 * Lists the wire formats a parameter can take, with the numeric values and Description texts that
 * CommandParameter.GetDescription shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RALVAVEL.ModuleCommands
{
	public  enum CommandParameterType
	{
		/// <summary>
		/// Has no Description, so its display text is the member name; it is also what CommandType
		/// stays at when the XML gives no Type.
		/// </summary>
		Unknown = 0,
		[Description("Unsigned 8 bit number.")]
		U8 = 1,
		[Description("Signed 8 bit number.")]
		S8 = 2,
		[Description("Unsigned 16 bit number.")]
		U16 = 3,
		[Description("Signed 16 bit number.")]
		S16 = 4,
		[Description("Unsigned 32 bit number.")]
		U32 = 5,
		[Description("Signed 32 bit number.")]
		S32 = 6,
		[Description("String.")]
		StringASCII_NZT = 7,
		[Description("String.")]
		StringASCII = 8,
		[Description("String.")]
		StringUTF8 = 9,
		[Description("String.")]
		StringUnicode = 10,
		[Description("List of 8 bit decimal numbers")]
		FixedDec = 11,
		[Description("List of 8 bit hexadecimal numbers")]
		FixedHex = 12,
		[Description("Variable Length Byte Array")]
		ByteArrayL8 = 13,
		[Description("Variable Length Byte Array")]
		ByteArrayL16 = 14,
		/// <summary>
		/// WordArrayL8, WordArrayL32 and NumberArray have no encoding in CommandParameter.Parse and
		/// make it throw.
		/// </summary>
		[Description("Variable Length Word Array")]
		WordArrayL8 = 15,
		[Description("Variable Length Signed Word Array")]
		SignedWordArrayL8 = 16,
		[Description("Variable Length Signed Word Array")]
		WordArrayL32 = 17,
		[Description("String.")]
		StringUnicode_zero_terminated = 18,
        [Description("String.")]
		Text = 19,
		[Description("Float")]
		Float =20,
        [Description("Number")]
        Number = 21,
        [Description("NumberArray")]
        NumberArray = 22,
	}
}
