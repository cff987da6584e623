/*
 * Turns method calls on nested script groups into script text, one line per call in a call-like
 * form, written to the parent ScriptWriter's sw writer. Each method fills a fixed format template
 * with its arguments and writes it at once; nothing is returned or checked. Enum arguments go
 * through ToString with commas swapped for pipes, byte arrays are joined with spaces, and strings
 * are wrapped in quotes as they are. The groups share only the parent's writer, so lines appear in
 * the order the calls reach it.
 */
using System;

namespace RALVAVEL.Script
{
	/// <summary>
	/// A very simple scripting utility that converts human-pseudo-code into something using the C#-syntax.
	/// 
	/// None of the returning data is parsed, so what you pass in to the method is what you'll inject in.
	/// </summary>
	public partial class ScriptWriter
	{
		public partial class ModuleScriptGroup
		{
			/// <summary>
			/// Each method here takes a lock on the group instance around its write. That lock only
			/// orders calls made through this same group object: the other groups lock themselves,
			/// not the shared writer.
			/// </summary>
			public void GetProtocolVersion()
			{ lock (this) { _Parent.sw.WriteLine("GetProtocolVersion();"); } }
			public void Reset()
			{ lock(this) { _Parent.sw.WriteLine("Reset();"); } }
			/// <summary>
			/// Time is written in decimal, so Wait(500) writes "Wait(500);".
			/// </summary>
			public void Wait(UInt16 Time)
			{ lock(this) { _Parent.sw.WriteLine("Wait({0});", Time); } }
			public void GetDisplayMetrics()
			{ lock(this) { _Parent.sw.WriteLine("GetDisplayMetrics();"); } }
			public void GetAmbientLight()
			{ lock(this) { _Parent.sw.WriteLine("GetAmbientLight();"); } }
			/// <summary>
			/// For a combined flags value, ToString gives the names joined by ", ", so the Replace
			/// yields "A| B" with the space kept. A single name passes through unchanged, and a
			/// value with no matching name is printed as its number.
			/// </summary>
			public void SetPanelOrientation(ePanelOrientation Orientation)
			{ lock(this) { _Parent.sw.WriteLine("SetPanelOrientation({0});", Orientation.ToString().Replace(",", "|")); } }
			/// <summary>
			/// string.Join writes each byte in decimal, separated by spaces, so {1, 2, 255} becomes
			/// "SetCustomerData(1 2 255);". An empty array gives "SetCustomerData();", and a null
			/// array makes Join throw ArgumentNullException before anything is written.
			/// </summary>
			public void SetCustomerData(byte[] Data)
			{ lock(this) { _Parent.sw.WriteLine("SetCustomerData({0});", string.Join(" ", Data)); } }
			public void GetCustomerData()
			{ lock(this) { _Parent.sw.WriteLine("GetCustomerData();"); } }
			public void GetModuleVersion()
			{ lock(this) { _Parent.sw.WriteLine("GetModuleVersion();"); } }
			public void GetModuleType()
			{ lock(this) { _Parent.sw.WriteLine("GetModuleType();"); } }
			public void GetModuleString()
			{ lock(this) { _Parent.sw.WriteLine("GetModuleString();"); } }
			public void SetBacklight(byte Brightness)
			{ lock(this) { _Parent.sw.WriteLine("SetBacklight({0});", Brightness); } }
			/// <summary>
			/// The two bytes are written comma-separated with no space, so (1, 0) writes
			/// "EnableDebugLog(1,0);".
			/// </summary>
			public void EnableDebugLog(byte LogIncoming, byte LogOutgoing)
			{ lock(this) { _Parent.sw.WriteLine("EnableDebugLog({0},{1});", LogIncoming, LogOutgoing); } }
			public void GetBacklight()
			{ lock(this) { _Parent.sw.WriteLine("GetBacklight();"); } }
			/// <summary>
			/// Index comes first, then the data bytes separated by spaces, so index 4 with {7, 8}
			/// writes "WriteScratchPad(4,7 8);".
			/// </summary>
			public void WriteScratchPad(UInt16 Index, byte[] Data)
			{ lock(this) { _Parent.sw.WriteLine("WriteScratchPad({0},{1});", Index, string.Join(" ", Data)); } }
			public void ReadScratchPad(UInt16 Index, UInt16 Size)
			{ lock(this) { _Parent.sw.WriteLine("ReadScratchPad({0},{1});", Index, Size); } }
			public void ReadSVNString(byte Send)
			{ lock(this) { _Parent.sw.WriteLine("ReadSVNString({0});", Send); } }
			public void SetCommsFlags(eCommsFlags Data)
			{ lock(this) { _Parent.sw.WriteLine("SetCommsFlags({0});", Data.ToString().Replace(",", "|")); } }
			public void Profile(eOnOff Data)
			{ lock(this) { _Parent.sw.WriteLine("Profile({0});", Data.ToString().Replace(",", "|")); } }
		}

		public class CommunicationScriptGroup
		{
			/// <summary>
			/// Parent whose sw receives every line this group writes. It is set once by the
			/// constructor and never null-checked, so a null parent fails with
			/// NullReferenceException on the first write.
			/// </summary>
			private ScriptWriter _Parent;
			public CommunicationScriptGroup(ScriptWriter Parent)
			{
				this._Parent = Parent;
			}


			public void EnterMassStorageMode()
			{ lock(this) { _Parent.sw.WriteLine("EnterMassStorageMode();"); } }

			public void SetDefaultChannel(eChannel Channel)
			{ lock(this) { _Parent.sw.WriteLine("SetDefaultChannel({0});", Channel.ToString().Replace(",", "|")); } }

			/// <summary>
			/// BaudRate is unsigned and written in decimal, so 115200 writes
			/// "SetBaudRate(115200);".
			/// </summary>
			public void SetBaudRate(UInt32 BaudRate)
			{ lock(this) { _Parent.sw.WriteLine("SetBaudRate({0});", BaudRate); } }

			public void SetFlowControl(eFlowControl FlowControl)
			{ lock(this) { _Parent.sw.WriteLine("SetFlowControl({0});", FlowControl.ToString().Replace(",", "|")); } }

			public void SetI2CAddress(byte I2Caddress)
			{ lock(this) { _Parent.sw.WriteLine("SetI2CAddress({0});", I2Caddress); } }

			/// <summary>
			/// Bytes are joined with spaces exactly as in SetCustomerData, with the same empty and
			/// null behaviour.
			/// </summary>
			public void RawEcho(Byte[] Data)
			{ lock(this) { _Parent.sw.WriteLine("RawEcho({0});", string.Join(" ", Data)); } }
			/// <summary>
			/// Message is placed between double quotes without escaping, so any quote or backslash
			/// inside it reaches the script unchanged.
			/// </summary>
			public void Echo(String Message)
			{ lock(this) { _Parent.sw.WriteLine("Echo(\"{0}\");", Message); } }
		}

		public class TextScriptGroup
		{
			private ScriptWriter _Parent;
			public TextScriptGroup(ScriptWriter Parent)
			{
				this._Parent = Parent;
			}

			/// <summary>
			/// All twelve arguments are written in parameter order. The two alignment enums are
			/// formatted like other enum arguments, with commas becoming pipes.
			/// </summary>
			public void CreateLabel(byte LabelID, short X, short Y, short Width, short Height, short Rot, eFontAlignVertical VJst, eFontAlignHorizontal HJst, byte Font, byte R, byte G, byte B)
			{
				lock(this) { _Parent.sw.WriteLine(
					"CreateLabel({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11});",
					LabelID, X, Y, Width, Height, Rot, VJst.ToString().Replace(",", "|"), HJst.ToString().Replace(",", "|"), Font, R, G, B); }
			}

			/// <summary>
			/// The second argument is a fixed 0 here, 1 in UpdateLabelUnicode and 2 in
			/// UpdateLabelUTF8; the three differ only in that number and the command name. Value is
			/// quoted without escaping.
			/// </summary>
			public void UpdateLabel(byte LabelID, String Value)
			{ lock(this) { _Parent.sw.WriteLine("UpdateLabel({0},0,\"{1}\");", LabelID, Value); } }
			public void UpdateLabelUnicode(byte LabelID, String Value)
			{ lock(this) { _Parent.sw.WriteLine("UpdateLabelUnicode({0},1,\"{1}\");", LabelID, Value); } }
			public void UpdateLabelUTF8(byte LabelID, String Value)
			{ lock(this) { _Parent.sw.WriteLine("UpdateLabelUTF8({0},2,\"{1}\");", LabelID, Value); } }

			public void SetLabelActivation(byte LabelID, eActivation State)
			{ lock(this) { _Parent.sw.WriteLine("SetLabelActivation({0},{1});", LabelID, State.ToString().Replace(",", "|")); } }
			public void GetLabelActivation(byte LabelID)
			{ lock(this) { _Parent.sw.WriteLine("GetLabelActivation({0});", LabelID); } }

			public void SetLabelColour(byte LabelID, byte R, byte G, byte B)
			{ lock(this) { _Parent.sw.WriteLine("SetLabelColour({0},{1},{2},{3});", LabelID, R, G, B); } }
			public void GetLabelColour(byte LabelID)
			{ lock(this) { _Parent.sw.WriteLine("GetLabelColour({0});", LabelID); } }

			public void SetLabelSize(byte LabelID, byte Size)
			{ lock(this) { _Parent.sw.WriteLine("SetLabelSize({0},{1});", LabelID, Size); } }
			public void GetLabelSize(byte LabelID)
			{ lock(this) { _Parent.sw.WriteLine("GetLabelSize({0});", LabelID); } }

			public void SetLabelBackgroundColour(byte LabelID, byte R, byte G, byte B)
			{ lock(this) { _Parent.sw.WriteLine("SetLabelBackgroundColour({0},{1},{2},{3});", LabelID, R, G, B); } }
			public void GetLabelBackgroundColour(byte LabelID)
			{ lock(this) { _Parent.sw.WriteLine("GetLabelBackgroundColour({0});", LabelID); } }

			/// <summary>
			/// A fixed 0, 1 or 2 is written after Rot, depending on the variant, followed by the
			/// quoted Value. For example, (3, 12, 0, "Hi") writes
			/// CacheFontCharacters(3,12,0,0,"Hi");.
			/// </summary>
			public void CacheFontCharacters(byte FontID, byte PtSize, Int16 Rot, String Value)
			{ lock(this) { _Parent.sw.WriteLine("CacheFontCharacters({0},{1},{2},0,\"{3}\");", FontID, PtSize, Rot, Value); } }
			public void CacheFontCharactersUnicode(byte FontID, byte PtSize, Int16 Rot, String Value)
			{ lock(this) { _Parent.sw.WriteLine("CacheFontCharactersUnicode({0},{1},{2},1,\"{3}\");", FontID, PtSize, Rot, Value); } }
			public void CacheFontCharactersUTF8(byte FontID, byte PtSize, Int16 Rot, String Value)
			{ lock(this) { _Parent.sw.WriteLine("CacheFontCharactersUTF8({0},{1},{2},2,\"{3}\");", FontID, PtSize, Rot, Value); } }

			public void ClearCachedCharacters(byte FontID, byte PtSize, Int16 Rot)
			{ lock(this) { _Parent.sw.WriteLine("ClearCachedCharacters({0},{1},{2});", FontID, PtSize, Rot); } }
			public void ClearAllCachedCharacters()
			{ lock(this) { _Parent.sw.WriteLine("ClearAllCachedCharacters();"); } }

			/// <summary>
			/// Text is quoted as given; the Unicode and UTF8 variants differ only in the command
			/// name, since the string is written through the same writer either way.
			/// </summary>
			public void PrintUnicode(String Text)
			{ lock(this) { _Parent.sw.WriteLine("PrintUnicode(\"{0}\");", Text); } }
			public void PrintUTF8(String Text)
			{ lock(this) { _Parent.sw.WriteLine("PrintUTF8(\"{0}\");", Text); } }

			public void SetControlCharacterMode(eControlCharacterMode Mode)
			{ lock(this) { _Parent.sw.WriteLine("SetControlCharacterMode({0});", Mode.ToString().Replace(",", "|")); } }
			public void GetControlCharacterMode()
			{ lock(this) { _Parent.sw.WriteLine("GetControlCharacterMode();"); } }

			public void GetStringExtents(String Text)
			{ lock(this) { _Parent.sw.WriteLine("GetStringExtents(\"{0}\");", Text); } }

			/// <summary>
			/// X and Y are signed and may be negative, while Width and Height are unsigned, so (-5,
			/// 0, 100, 20) writes "SetFontWindow(-5,0,100,20);".
			/// </summary>
			public void SetFontWindow(Int16 X, Int16 Y, UInt16 Width, UInt16 Height)
			{ lock(this) { _Parent.sw.WriteLine("SetFontWindow({0},{1},{2},{3});", X, Y, Width, Height); } }
			public void GetFontWindow()
			{ lock(this) { _Parent.sw.WriteLine("GetFontWindow();"); } }

			public void ResetFont()
			{ lock(this) { _Parent.sw.WriteLine("ResetFont();"); } }
			public void SetFontColor(byte R, byte G, byte B)
			{ lock(this) { _Parent.sw.WriteLine("SetFontColor({0},{1},{2});", R, G, B); } }
			public void GetFontColor()
			{ lock(this) { _Parent.sw.WriteLine("GetFontColor();"); } }

			public void GetCurrentFont()
			{ lock(this) { _Parent.sw.WriteLine("GetCurrentFont();"); } }
			public void SetCurrentFont(byte FontID)
			{ lock(this) { _Parent.sw.WriteLine("SetCurrentFont({0});", FontID); } }

			public void SetFontSize(byte PtSize)
			{ lock(this) { _Parent.sw.WriteLine("SetFontSize({0});", PtSize); } }
			public void GetFontSize()
			{ lock(this) { _Parent.sw.WriteLine("GetFontSize();"); } }

			public void MoveHome()
			{ lock(this) { _Parent.sw.WriteLine("MoveHome();"); } }
			public void SetCursor(Int16 X, Int16 Y)
			{ lock(this) { _Parent.sw.WriteLine("SetCursor({0},{1});", X, Y); } }
			public void GetCursor()
			{ lock(this) { _Parent.sw.WriteLine("GetCursor();"); } }

			public void SetFontRenderStyle(eFontRenderType RenderType)
			{ lock(this) { _Parent.sw.WriteLine("SetFontRenderStyle({0});", RenderType.ToString().Replace(",", "|")); } }
			public void SetFontAnchor(eAnchorType AnchorType)
			{ lock(this) { _Parent.sw.WriteLine("SetFontAnchor({0});", AnchorType.ToString().Replace(",", "|")); } }
		}

		public class BuffersScriptGroup
		{
			private ScriptWriter _Parent;
			public BuffersScriptGroup(ScriptWriter Parent)
			{
				this._Parent = Parent;
			}

			/// <summary>
			/// FileName is quoted as given with no escaping, so a Windows path's backslashes appear
			/// in the script exactly as in the string.
			/// </summary>
			public void LoadFont(byte FontID, String FileName)
			{ lock(this) { _Parent.sw.WriteLine("LoadFont({0},\"{1}\");", FontID, FileName); } }
			/// <summary>
			/// The pixel format enum comes last and is formatted with commas swapped for pipes.
			/// </summary>
			public void ReadScreenRectangle(UInt16 X, UInt16 Y, UInt16 Width, UInt16 Height, ePixelFormat Format)
			{ lock(this) { _Parent.sw.WriteLine("ReadScreenRectangle({0},{1},{2},{3},{4});", X, Y, Width, Height, Format.ToString().Replace(",", "|")); } }

			public void LoadBitmap(byte BitmapID, String FileName)
			{ lock(this) { _Parent.sw.WriteLine("LoadBitmap({0},\"{1}\");", BitmapID, FileName); } }

			/// <summary>
			/// BitmapID comes first, then the rectangle with its signed origin and unsigned size.
			/// </summary>
			public void CopyScreenRectangle(byte BitmapID, short X, short Y, UInt16 Width, UInt16 Height)
			{ lock(this) { _Parent.sw.WriteLine("CopyScreenRectangle({0},{1},{2},{3},{4});", BitmapID, X, Y, Width, Height); } }

			public void LoadNineSlice(byte NineSliceID, String Filename)
			{ lock(this) { _Parent.sw.WriteLine("LoadNineSlice({0},\"{1}\");", NineSliceID, Filename); } }
			public void LoadAnimation(byte AnimationID, String Filename)
			{ lock(this) { _Parent.sw.WriteLine("LoadAnimation({0},\"{1}\");", AnimationID, Filename); } }

			/// <summary>
			/// The buffer type enum comes first and the ID second, unlike the Load methods, which
			/// put the ID first.
			/// </summary>
			public void ClearABuffer(eBuffers Type, byte ID)
			{ lock(this) { _Parent.sw.WriteLine("ClearABuffer({0},{1});", Type.ToString().Replace(",", "|"), ID); } }
			public void ClearAllBuffers()
			{ lock(this) { _Parent.sw.WriteLine("ClearAllBuffers();"); } }
		}

		public partial class KeypadScriptGroup
		{
			private ScriptWriter _Parent;
			public KeypadScriptGroup(ScriptWriter Parent)
			{
				this._Parent = Parent;
			}

			public void ClearKeyBuffer()
			{ lock(this) { _Parent.sw.WriteLine("ClearKeyBuffer();"); } }

			/// <summary>
			/// Row is written before Column, so (2, 5) writes "ClearAScriptedKey(2,5);".
			/// </summary>
			public void ClearAScriptedKey(byte Row, byte Column)
			{ lock(this) { _Parent.sw.WriteLine("ClearAScriptedKey({0},{1});", Row, Column); } }

			public void ClearAllScriptedKeys()
			{ lock(this) { _Parent.sw.WriteLine("ClearAllScriptedKeys();"); } }
		}
	}
}
