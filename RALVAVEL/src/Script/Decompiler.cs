/*
 * Turns the bytes sent to the module back into named commands with their fields decoded, raising
 * OnOutput once for each complete or unknown command. Parse buffers bytes that start with 254 and
 * picks a field list once the command id is known: from Driver.Docs for a gtt25 command, or from
 * the Legacy table otherwise. It then lets Decode walk that list over the buffered bytes; Decode
 * reports how many bytes the command needs so far, and Parse waits for that many before decoding
 * again. Output clears the buffer and the field list, so the next 254 begins a new command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALVAVEL.Script
{
    /// <summary>
    /// One command decoded from the bytes sent to the module. Docs holds one line per field, with
    /// the raw bytes in Description and the value read from them in DecodedValue.
    /// </summary>
    public class DecompileResult
    {
        /// <summary>
        /// The name from the Legacy table or the gtt25 enum, or "Unknown command" followed by the
        /// raw bytes.
        /// </summary>
        public string CommandName { get; set; }
        public string Direction { get; set; }
        public DocTable Docs { get; set; }

        /// <summary>
        /// The monitor lists results without a template, so this is what it shows.
        /// </summary>
        public override string ToString()
        {
            // Gives the direction and name, then one indented line per field as "Name (Type) =
            // value"; an empty Docs table, as for an unknown command, leaves only the first line.
            return Direction + ": " + CommandName + String.Concat(Docs.Select(d => "\r\n    " + d.Name + " (" + d.DataType + ") = " + d.DecodedValue));
        }
    }

    /// <summary>
    /// Decodes the command stream sent to the module, fed one byte at a time. A command starts
    /// with 254; "254 250 hi lo" is a gtt25 command laid out as in Driver.Docs, any other
    /// "254 id" a legacy command laid out as the Driver groups write it. Bytes outside a command
    /// are skipped.
    /// </summary>
    public class Decompiler
    {
        public delegate void OnDecompilerOutput(DecompileResult result);
        /// <summary>
        /// Raised after Output has already cleared the buffer, so a handler sees the next command
        /// start fresh.
        /// </summary>
        public event OnDecompilerOutput OnOutput;

        /// <summary>
        /// Legacy commands: "Name: Type Field, ..." in the order the Driver groups write them.
        /// Text is a string in the encoding of the byte before it (0 ASCII, 1 Unicode, 2 UTF8).
        /// </summary>
        static readonly Dictionary<byte, string> Legacy = new Dictionary<byte, string>
        {
            { 0x00, "GetProtocolVersion" },
            { 0x01, "Reset" },
            { 0x02, "Wait: U16 Time" },
            { 0x03, "GetDisplayMetrics" },
            { 0x04, "EnterMassStorageMode" },
            { 0x05, "SetDefaultChannel: U8 Channel" },
            { 0x09, "GetAmbientLight" },
            { 0x10, "CreateLabel: U8 LabelID, S16 X, S16 Y, S16 Width, S16 Height, S16 Rot, U8 VJst, U8 HJst, U8 Font, U8 R, U8 G, U8 B" },
            { 0x11, "UpdateLabel: U8 LabelID, U8 Encoding, Text Value" },
            { 0x13, "SetLabelActivation: U8 LabelID, U8 State" },
            { 0x14, "GetLabelActivation: U8 LabelID" },
            { 0x15, "SetLabelColour: U8 LabelID, U8 R, U8 G, U8 B" },
            { 0x16, "GetLabelColour: U8 LabelID" },
            { 0x17, "SetLabelSize: U8 LabelID, U8 Size" },
            { 0x18, "GetLabelSize: U8 LabelID" },
            { 0x19, "SetLabelBackgroundColour: U8 LabelID, U8 R, U8 G, U8 B" },
            { 0x1A, "GetLabelBackgroundColour: U8 LabelID" },
            { 0x1B, "CacheFontCharacters: U8 FontID, U8 PtSize, S16 Rot, U8 Encoding, Text Value" },
            { 0x1C, "ClearCachedCharacters: U8 FontID, U8 PtSize, S16 Rot" },
            { 0x1D, "ClearAllCachedCharacters" },
            { 0x20, "EnableDebugLog: U8 LogIncoming, U8 LogOutgoing" },
            { 0x24, "PrintUnicode: Unicode Text" },
            { 0x25, "PrintUTF8: UTF8 Text" },
            { 0x26, "SetControlCharacterMode: U8 Mode" },
            { 0x27, "GetControlCharacterMode" },
            { 0x28, "LoadFont: U8 FontID, ASCII FileName" },
            { 0x2A, "GetStringExtents: ASCII Text" },
            { 0x2B, "SetFontWindow: S16 X, S16 Y, U16 Width, U16 Height" },
            { 0x2C, "GetFontWindow" },
            { 0x2D, "ResetFont" },
            { 0x2E, "SetFontColor: U8 R, U8 G, U8 B" },
            { 0x2F, "GetFontColor" },
            { 0x30, "GetCurrentFont" },
            { 0x31, "SetCurrentFont: U8 FontID" },
            { 0x32, "SetPanelOrientation: U8 Orientation" },
            { 0x33, "SetFontSize: U8 PtSize" },
            { 0x34, "SetCustomerData: ByteArrayL8 Data" },
            { 0x35, "GetCustomerData" },
            { 0x36, "GetModuleVersion" },
            { 0x37, "GetModuleType" },
            { 0x38, "GetModuleString" },
            { 0x39, "SetBaudRate: U32 BaudRate" },
            { 0x3A, "SetFlowControl: U8 FlowControl" },
            { 0x3D, "GetFontSize" },
            { 0x45, "ClearKeyBuffer" },
            { 0x46, "ClearAScriptedKey: U8 Row, U8 Column" },
            { 0x47, "ClearAllScriptedKeys" },
            { 0x48, "MoveHome" },
            { 0x49, "SetGPO: U8 Number, U8 Setting" },
            { 0x4A, "SetLEDIndicatorState: U8 Number, U8 State" },
            { 0x4F, "SetKeyAutoTX: U8 AutoTransmit" },
            { 0x55, "SetDebounceTime: U8 Mode" },
            { 0x56, "SetBackgroundDrawingColor: U8 R, U8 G, U8 B" },
            { 0x57, "GetBackgroundDrawingColor" },
            { 0x5D, "RunScript: ASCII Script" },
            { 0x5E, "ReadScreenRectangle: U16 X, U16 Y, U16 Width, U16 Height, U8 Format" },
            { 0x5F, "LoadBitmap: U8 BitmapID, ASCII FileName" },
            { 0x60, "CopyScreenRectangle: U8 BitmapID, S16 X, S16 Y, U16 Width, U16 Height" },
            { 0x79, "SetCursor: S16 X, S16 Y" },
            { 0x7A, "GetCursor" },
            { 0x84, "SetupRegion: U8 RegionID, S16 X, S16 Y, U16 Width, U16 Height, U8 Up, U8 Down" },
            { 0x85, "ClearTouchRegion: U8 RegionID" },
            { 0x86, "ClearAllRegions" },
            { 0x87, "ChangeReportingStyle: U8 ReportingType" },
            { 0x88, "GetReportingStyle" },
            { 0x89, "SetDraggingThreshold: U16 Threshold" },
            { 0x8B, "Calibrate" },
            { 0x8C, "LoadRegionFile: ASCII FileName" },
            { 0x8D, "RestoreCalibration" },
            { 0x8E, "SetOutOfRegionSetting: U8 Setting" },
            { 0x8F, "GetOutOfRegionSetting" },
            { 0x90, "LoadNineSlice: U8 NineSliceID, ASCII Filename" },
            { 0x91, "DrawNineSlice: U8 NineSliceID, S16 X, S16 Y, U16 Width, U16 Height" },
            { 0x92, "SetRegionActivateState: U8 RegionID, U8 Enable" },
            { 0x93, "GetRegionActivateState: U8 RegionID" },
            { 0x96, "CreateToggleRegion: U8 RegionID, S16 X, S16 Y, U16 Width, U16 Height, U8 OffID, U8 OnID" },
            { 0x97, "SetKeypadBacklightTime: U8 Minutes" },
            { 0x98, "GetKeypadBacklightTime" },
            { 0x99, "SetBacklight: U8 Brightness" },
            { 0x9A, "GetBacklight" },
            { 0x9B, "SetKeypadBrightness: U8 Brightness" },
            { 0x9C, "GetKeypadBrightness" },
            { 0x9D, "SetAutoBacklight: U8 Setting" },
            { 0x9E, "SetTypematicInterval: U16 Interval" },
            { 0x9F, "SetTypematicDelay: U16 Delay" },
            { 0xA0, "SetMotor: U16 Frequency, U16 Duration" },
            { 0xA1, "CreateSliderRegion: U8 RegionID, S16 X, S16 Y, S16 LT, S16 RB, U16 TrkWidth, U16 TrkHeight, U16 BtnWidth, U16 BtnHeight, U8 TrkID, U8 BtnID, U8 Style" },
            { 0xA3, "CreateFilledSlider: U8 RegionID, S16 X, S16 Y, S16 LT, S16 RB, U16 TrkWidth, U16 TrkHeight, U16 BtnWidth, U16 BtnHeight, U8 TrkID, U8 FilID, U8 BtnID, U8 Style" },
            { 0xA5, "SetAutoRepeat: U8 Mode" },
            { 0xA6, "SetSliderValue: U8 RegionID, S16 Value" },
            { 0xA7, "GetSliderValue: U8 RegionID" },
            { 0xAA, "SetToggleState: U8 RegionID, U8 State" },
            { 0xAB, "GetToggleState: U8 RegionID" },
            { 0xAC, "SetTouchRegionInactiveBitmap: U8 RegionID, U8 BitmapID" },
            { 0xB6, "InputBeep: U8 InputOutputType, U16 DownFrequency, U16 UpFrequency" },
            { 0xB7, "ActivateMotorBuzzer: U16 Frequency, U16 Duration" },
            { 0xBB, "BuzzerBeep: U16 Frequency, U16 Duration" },
            { 0xBC, "SetDefaultBuzzerBeep: U16 Frequency, U16 Duration" },
            { 0xC0, "LoadAnimation: U8 AnimationID, ASCII Filename" },
            { 0xC1, "SetUpAnimation: U8 AnimationID, U8 AnimationInstance, S16 X, S16 Y" },
            { 0xC2, "StartStopAnimation: U8 AnimationInstance, U8 State" },
            { 0xC3, "SetAnimationState: U8 AnimationInstance, U8 Frame" },
            { 0xC4, "GetAnimationState: U8 AnimationInstance" },
            { 0xC6, "StopAllAnimations" },
            { 0xC7, "ClearAnimation: U8 AnimationInstance" },
            { 0xC8, "ClearAllAnimations" },
            { 0xC9, "ResumeAllAnimations" },
            { 0xCC, "WriteScratchPad: U16 Index, ByteArrayL16 Data" },
            { 0xCD, "ReadScratchPad: U16 Index, U16 Size" },
            { 0xD0, "ClearABuffer: U8 Type, U8 ID" },
            { 0xD1, "ClearAllBuffers" },
            { 0xD3, "SetFontRenderStyle: U8 RenderType" },
            { 0xD4, "SetFontAnchor: U8 AnchorType" },
            { 0xD5, "AssignKeyCodes: ByteArrayL8 KeyCodes" },
            { 0xEE, "ReadSVNString: U8 Send" },
            { 0xF7, "SetI2CAddress: U8 I2Caddress" },
            { 0xFB, "SetCommsFlags: U8 Data" },
            { 0xFC, "Profile: U8 Data" },
            { 0xFD, "RawEcho: ByteArrayL8 Data" },
            { 0xFF, "Echo: ASCII Message" },
        };

        /// <summary>
        /// Bytes of the command being read; the first is always 254 while it holds anything.
        /// </summary>
        private List<byte> _Data = new List<byte>();
        private string _Name;
        /// <summary>
        /// Null while the command header is still being read, and reset to null by Output; Parse
        /// uses this to tell the header from the body.
        /// </summary>
        private List<DocLine> _Fields;
        /// <summary>
        /// Byte count Decode last reported for the command; Parse skips decoding until the buffer
        /// reaches it.
        /// </summary>
        private int _Needed;

        /// <summary>
        /// Takes one byte of the stream. It identifies the command from its first two or four
        /// bytes, then decodes whenever enough bytes have arrived.
        /// </summary>
        public void Parse(byte data)
        {
            _Data.Add(data);
            // Only the first buffered byte is tested, so stray bytes between commands are dropped
            // one at a time until a 254 arrives.
            if (_Data[0] != 0xFE)
            {
                _Data.Clear();
                return;
            }
            // The second byte decides between the gtt25 and legacy layouts.
            if (_Data.Count < 2) return;
            if (_Fields == null)
            {
                if (_Data[1] == 0xFA)
                {
                    // A gtt25 command id is the two bytes after 250.
                    if (_Data.Count < 4) return;
                    // Big-endian: 254 250 0x01 0x02 gives command 0x0102 = 258.
                    eGtt25Command cmd = (eGtt25Command)(_Data[2] << 8 | _Data[3]);
                    _Fields = Driver.Docs.GetMethodDocs(cmd, 0).Parameters;
                    _Name = cmd.ToString();
                }
                else
                {
                    string entry;
                    if (Legacy.TryGetValue(_Data[1], out entry))
                    {
                        // "SetCursor: S16 X, S16 Y" splits into the name "SetCursor" and " S16 X,
                        // S16 Y"; an entry with no colon has no fields.
                        string[] parts = entry.Split(':');
                        _Name = parts[0];
                        // The prefix counts as a field, so Decode consumes the two header bytes
                        // first; for CreateLabel its Description is "254 16".
                        _Fields = new List<DocLine> { new DocLine { Name = "CommandPrefix", DataType = "FixedDec", Description = "254 " + _Data[1] } };
                        if (parts.Length > 1)
                            _Fields.AddRange(parts[1].Split(',').Select(f => f.Trim().Split(' ')).Select(f => new DocLine { DataType = f[0], Name = f[1] }));
                    }
                }
                // An unknown command ends here: its bytes are reported and decoding starts over
                // at the next 254.
                if (_Fields == null || _Fields.Count == 0)
                {
                    // Bytes are joined in decimal, so 254 6, which the table lacks, gives "Unknown
                    // command 254 6".
                    Output("Unknown command " + String.Join(" ", _Data), new DocTable());
                    return;
                }
                // This forces a Decode right away, which a command with no fields needs. Reset
                // (254 1) is complete at its header, and without this it would never be output.
                _Needed = _Data.Count;
            }
            // Until the buffer reaches the count Decode asked for, the fields are not scanned
            // again.
            if (_Data.Count < _Needed) return;

            DocTable docs = new DocTable();
            // Decode rereads every field from the start each time, so a partial result is simply
            // discarded.
            _Needed = Decode(docs);
            // A count beyond the buffer means more bytes are still due; the table is rebuilt on
            // the next attempt.
            if (_Needed <= _Data.Count)
                Output(_Name, docs);
        }

        private void Output(string name, DocTable docs)
        {
            // The state is cleared before the event, so decoding continues correctly even if a
            // handler throws.
            _Data.Clear();
            _Fields = null;
            if (OnOutput != null) OnOutput(new DecompileResult { CommandName = name, Docs = docs });
        }

        /// <summary>
        /// Reads the fields from the bytes so far. Returns the number of bytes the command needs
        /// as far as they are known; it is no more than the bytes so far once the command is
        /// complete.
        /// </summary>
        private int Decode(DocTable docs)
        {
            // index is the offset of the current field in the buffer.
            int index = 0;
            // last holds the latest U8 or U16 value. It is the length of a following U8[], the
            // type of a NumberType, and the source of the encoding.
            int last = 0;
            // The text encoding chosen by an earlier Encoding field; 0 until one is read.
            int encoding = 0;
            foreach (DocLine field in _Fields)
            {
                int length;
                int start = 0;
                switch (field.DataType)
                {
                    // The length is the number of space-separated values: "254 16" is 2 bytes.
                    case "FixedDec": length = field.Description.Split(' ').Length; break;
                    case "U8": length = 1; break;
                    case "U16":
                    case "S16": length = 2; break;
                    case "U32":
                    case "Float": length = 4; break;
                    // The byte count comes from the preceding U8 or U16 field, so that field must
                    // come first.
                    case "U8[]": length = last; break;
                    // The width follows the ePropertyType read just before: U8 is 1 byte, Float
                    // (0x0F) is 4, and any other type is 2.
                    case "NumberType": length = last == (int)ePropertyType.U8 ? 1 : last == (int)ePropertyType.Float ? 4 : 2; break;
                    case "ByteArrayL8":
                        start = 1;
                        // The length byte must arrive before the field's size is known, so Decode
                        // asks for just that byte first.
                        if (index + 1 > _Data.Count) return index + 1;
                        // The length covers the count byte plus the data: for RawEcho, 254 253 3 a
                        // b c gives 4, so the command totals 6.
                        length = 1 + _Data[index];
                        break;
                    case "ByteArrayL16":
                    case "Unicode":
                        start = 2;
                        if (index + 2 > _Data.Count) return index + 2;
                        // The count is big-endian and counts characters for Unicode, so each
                        // counts 2 bytes: 00 02 followed by 4 bytes gives 6.
                        length = (2 + (_Data[index] << 8 | _Data[index + 1]) * (field.DataType == "ByteArrayL16" ? 1 : 2));
                        break;
                    case "Text":
                        // A Text field is Unicode when the earlier Encoding byte was 1; otherwise
                        // it is read as a zero-terminated string.
                        if (encoding == 1) goto case "Unicode";
                        goto default;
                    default:
                        // ASCII and UTF8 strings run up to and including a zero byte.
                        int zero = _Data.IndexOf(0, index);
                        // With no terminator yet, asking for one more byte makes Parse retry on
                        // the very next byte.
                        if (zero < 0) return _Data.Count + 1;
                        length = zero + 1 - index;
                        break;
                }
                // An incomplete field ends the walk with the total the command needs so far.
                if (index + length > _Data.Count) return index + length;

                byte[] bytes = _Data.Skip(index).Take(length).ToArray();
                // bytes keeps any length prefix for the raw listing; value drops it.
                byte[] value = bytes.Skip(start).ToArray();
                string decoded;
                switch (field.DataType)
                {
                    // Only U8 and U16 update last, so an S16 or wider field between a count and
                    // its array does not disturb it.
                    case "U8": last = value[0]; decoded = last.ToString(); break;
                    case "U16": last = value[0] << 8 | value[1]; decoded = last.ToString(); break;
                    case "S16": decoded = ((short)(value[0] << 8 | value[1])).ToString(); break;
                    case "U32": decoded = ((uint)(value[0] << 24 | value[1] << 16 | value[2] << 8 | value[3])).ToString(); break;
                    case "Float": decoded = BitConverter.ToSingle(value.Reverse().ToArray(), 0).ToString(); break;
                    // A 2-byte value is signed only when the type byte was S16; a U16 reads as
                    // unsigned.
                    case "NumberType": decoded = length == 1 ? value[0].ToString() : length == 4 ? BitConverter.ToSingle(value.Reverse().ToArray(), 0).ToString() : last == (int)ePropertyType.S16 ? ((short)(value[0] << 8 | value[1])).ToString() : (value[0] << 8 | value[1]).ToString(); break;
                    // The bytes decode by the eTextEncoding value held in encoding: Unicode for
                    // Unicode, UTF8 for UTF8, ASCII for anything else.
                    case "U8[]": decoded = ((eTextEncoding)encoding == eTextEncoding.Unicode ? Encoding.Unicode : (eTextEncoding)encoding == eTextEncoding.UTF8 ? Encoding.UTF8 : Encoding.ASCII).GetString(value); break;
                    case "Unicode": decoded = Encoding.Unicode.GetString(value); break;
                    // The trailing zero byte is left out of the string.
                    case "ASCII": decoded = Encoding.ASCII.GetString(value, 0, value.Length - 1); break;
                    case "UTF8": decoded = Encoding.UTF8.GetString(value, 0, value.Length - 1); break;
                    // Encoding 1 reads as Unicode with no terminator; 2 reads as UTF8 and any
                    // other value as ASCII, each dropping the trailing zero.
                    case "Text": decoded = encoding == 1 ? Encoding.Unicode.GetString(value) : (encoding == 2 ? Encoding.UTF8 : Encoding.ASCII).GetString(value, 0, value.Length - 1); break;
                    default: decoded = String.Join(" ", value); break;
                }
                // A U8 named for an enum (eTextEncoding, eStatusCode, ...) is shown by its name.
                Type enumType = field.Description != null && field.Description.StartsWith("e") ? typeof(Driver).Assembly.GetType("RALVAVEL." + field.Description) : null;
                // The enum name uses last, so this applies only to U8 fields; a Description that
                // is not an enum in this assembly leaves the number.
                if (enumType != null && enumType.IsEnum && field.DataType == "U8")
                    decoded = Enum.ToObject(enumType, last).ToString();
                // The value read here sets the encoding for any later Text or U8[] field in the
                // same command.
                if (field.Description == "eTextEncoding" || field.Name == "Encoding")
                    encoding = last;

                // The raw bytes, length prefix included, replace the field's Description in the
                // output.
                docs.Add(new DocLine { Name = field.Name, DataType = field.DataType, Description = String.Join(",", bytes), DecodedValue = decoded });
                index += length;
            }
            // Once every field fits, this is the command's full length, equal to the buffered
            // count, which lets Parse output it.
            return index;
        }
    }
}
