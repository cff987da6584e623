/*
 * Turns a byte stream into decoded return packets. Each packet is the byte 0xFC, a command byte, a
 * two-byte high-first length, and then that many data bytes. Parse feeds bytes one at a time into
 * a state machine whose state lives in fields, so a packet may arrive split across several calls.
 * When a packet completes, FirePacket finds the matching command definition in the first module
 * loaded from "Modules.xml", decodes the payload into a DocTable of named fields, and raises
 * OnIncomingData. Decoding follows the field list of the matched definition in order, advancing a
 * shared read index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RALVAVEL;
using RALVAVEL.ModuleCommands;

namespace RenmeNo
{
    public class ReturnProtocolParser
    {
        // returns to render - returns on request - return codes
        private List<ProtocolReturn> ReturnCodes = new List<ProtocolReturn>()
        {
            new ProtocolReturn() {ID = 1, DataBytes = 8,Description = "Touch Down"}
        };

        /// <summary>
        /// Module definitions loaded once by the constructor. Command lookups only ever search the
        /// first module in this list.
        /// </summary>
        private ModuleList _mod;

        public ReturnProtocolParser()
        {
            // The relative file name is resolved against the process's current directory, so the
            // parser depends on "Modules.xml" being found there.
            this._mod = GTTModuleParser.GetModules("Modules.xml");
        }

        /// <summary>
        /// Carries one completed packet to event handlers.
        /// </summary>
        public class IncomingPacket
        {
            public int CommandID;
            /// <summary>
            /// This is the same array the parser filled. A new array is allocated for every packet,
            /// so handlers may keep it.
            /// </summary>
            public byte[] Data;
            /// <summary>
            /// Holds the decoded fields. It is empty when no definition matches the command or the
            /// definition uses a custom return.
            /// </summary>
            public DocTable Docs;
        }

        public delegate void onIncomingDataDelegate(IncomingPacket packet);

        public event onIncomingDataDelegate OnIncomingData;

        /// <summary>
        /// These fields hold the parse position between calls to Parse, which lets a packet span
        /// calls. They are shared by parse and FirePacket and are not reset anywhere else.
        /// </summary>
        private ReturnProtocolState _State = ReturnProtocolState.Idle;
        private int CurrentCommand = -1;
        private int CurrentLength = -1;
        private int CurrentIndex = -1;
        private int _lengthHigh;
        private int _lengthLow;
        byte[] DataBuffer;

        /// <summary>
        /// Builds a readable line that lists the command and every data byte in decimal. For touch
        /// packets it also adds the touch direction: a first byte of 0 means Down, anything else
        /// means Up.
        /// </summary>
        private string ParseCurrentState()
        {
            var ret = string.Format("Return Code : {0} Data :", CurrentCommand);

            for (int i = 0; i < DataBuffer.Length; i++)
            {
                ret += string.Format("{0} ", DataBuffer[i]);
            }

            var value = "";
            switch (this.CurrentCommand)
            {
                case (int)eCommands.Touch:

                    var d = this.DataBuffer[0] == 0 ? "Down" : "Up";

                    value += "Touch:" + d;

                    // A five-byte touch payload carries coordinates, high byte first. Data
                    // [0,1,2,0,3] gives x = 258, y = 3 and the text "Touch:Down (258,3)". Any
                    // other length treats byte 1 as a region number.
                    if (DataBuffer.Length == 5)
                    {
                        var x = DataBuffer[1] << 8 | DataBuffer[2];
                        var y = DataBuffer[3] << 8 | DataBuffer[4];

                        value += string.Format(" ({0},{1})", x, y);
                    }
                    else
                        value += string.Format(" Region: {0} ", DataBuffer[1]);

                    break;
            }
            if (value.Length > 0) ret += " -> " + value;
            ret += "\r\n";
            return ret;
        }

        /// <summary>
        /// Consumes one byte and advances the state machine. When a byte completes a packet, it
        /// calls FirePacket before returning.
        /// </summary>
        private void parse(byte b)
        {
            switch (this._State)
            {
                case ReturnProtocolState.Idle:
                    // While idle, every byte other than 0xFC is dropped. Once a packet has
                    // started, a 0xFC inside its data is stored as data and does not restart the
                    // packet.
                    if (b == 0xfc)
                    {
                        _State = ReturnProtocolState.WaitCommand;
                    }

                    break;

                case ReturnProtocolState.WaitCommand:
                    // Any byte value is accepted as the command ID, and the parser does not check
                    // it here.
                    CurrentCommand = b;
                    _State = ReturnProtocolState.WaitLength1;
                    break;

                case ReturnProtocolState.WaitLength1:
                    _lengthHigh = b;
                    _State = ReturnProtocolState.WaitLength2;
                    break;

                case ReturnProtocolState.WaitLength2:

                    _lengthLow = b;

                    // Length is two bytes, high byte first: _lengthHigh = 1, _lengthLow = 4 gives 260
                    // data bytes.
                    CurrentLength = _lengthHigh << 8 | _lengthLow;

                    // A zero-length packet has no data phase, so it is reported as soon as the
                    // length is complete, with an empty DataBuffer.
                    if (CurrentLength == 0)
                    {
                        _State = ReturnProtocolState.Idle;
                        DataBuffer = new byte[0];
                        FirePacket();
                    }
                    else

                    {
                        // The buffer is sized exactly to the announced length, so WaitData stops
                        // after CurrentLength bytes. Lengths run from 1 to 65535.
                        DataBuffer = new byte[CurrentLength];

                        CurrentIndex = 0;

                        _State = ReturnProtocolState.WaitData;
                    }
                    break;

                case ReturnProtocolState.WaitData:
                    DataBuffer[CurrentIndex++] = b;
                    if (CurrentIndex == CurrentLength)
                    {
                        // The state returns to Idle before the event is raised, so the next byte
                        // after a full packet is treated as a search for 0xFC.
                        _State = ReturnProtocolState.Idle;

                        FirePacket();
                    }

                    break;
            }
        }

        /// <summary>
        /// Picks the lookup rule. One specific command ID also needs the first two data bytes to
        /// identify its definition. Every other ID is matched on the command byte alone.
        /// </summary>
        private DocTable ParseReturnData(Int32 commandID, byte[] Data)
        {
            if (commandID == (int)eGttPacketCommand.Comd250_GTT25)
                return ParserGtt250Command(commandID, Data);
            else 
                return ParserRegularCommand(commandID, Data);
        }

        /// <summary>
        /// Each Get helper reads a value at startIndex and returns the index just past it, so
        /// callers can chain reads. GetU8 throws if startIndex is past the end of the array.
        /// </summary>
        int GetU8(byte[] data, int startIndex, out byte value)
        {
            value = data[startIndex];
            return startIndex + 1;
        }
        /// <summary>
        /// Skip and Take return fewer than two bytes when the data runs out, so the caller's
        /// conversion then receives a short array.
        /// </summary>
        int GetU16(byte[] data, int startIndex, out byte[] value)
        {
            value = data.Skip(startIndex).Take(2).ToArray();
            return startIndex + 2;
        }

        int GetU32(byte[] data, int startIndex, out byte[] value)
        {
            value = data.Skip(startIndex).Take(4).ToArray();
            return startIndex + 4;
        }

        /// <summary>
        /// Reads bytes up to a zero terminator or the end of the data. For data [65,66,0,7] read
        /// from 0, it returns value [65,66] and next index 3, which skips the terminator. With no
        /// terminator it still returns one past the last byte.
        /// </summary>
        int GetStringAscii(byte[] data, int startIndex, out byte[] value)
        {
            var endIndex = startIndex;

            for (int i = startIndex; i < data.Length; i++)
            {
                if (data[i] == 0) break;
                
                endIndex++;
            }

            value = data.Skip(startIndex).Take(endIndex - startIndex).ToArray();
            return endIndex + 1;
        }

        public string TranslateValue(int value, string enumType = null)
        {
            // When no enum type is given, the number's decimal text is returned.
            if (enumType == null)
                return value.ToString();

            Type.GetType("Gtt+" + enumType);

            return "???";
        }

        /// <summary>
        /// Decodes Data against the command's Return field list, in order, starting at offset 0.
        /// Each field adds one or more DocLines. A null command, or one marked CustomReturn, yields
        /// an empty table.
        /// </summary>
        private DocTable ParseReturn(ModuleCommand command, byte[] Data)
        {
            var ret = new DocTable();

            if (command == null)
                return ret;

            if (!command.CustomReturn)
            {
                int currentIndex = 0;

                byte[] bytebuffer;

                foreach (var p in command.Return)
                {
                    switch (p.CommandType)
                    {
                        case CommandParameterType.StringASCII:
                            currentIndex = GetStringAscii(Data,currentIndex,out bytebuffer);

                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name,
                                Description =  string.Join(",",bytebuffer),
                                DecodedValue = Encoding.ASCII.GetString(bytebuffer)
                            });
                            break;
                        case CommandParameterType.U8:
                            currentIndex = GetU8(Data, currentIndex,out var u8);
                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name,
                                Description = u8.ToString(),
                                DecodedValue = p.ValueToEnum(u8.ToString())
                            });
                            break;
                        case CommandParameterType.U16:
                            currentIndex = GetU16(Data, currentIndex,out var u16Bytes);
                            // Wire values are high byte first. Reversing the bytes turns them into
                            // the low-first order that BitConverter expects on little-endian
                            // machines, so bytes [1,2] decode to 258.
                            var val = BitConverter.ToUInt16(u16Bytes.Reverse().ToArray(),0);
                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name,
                                Description =  string.Join(",",u16Bytes),
                                DecodedValue = p.ValueToEnum(val.ToString())
                            });

                            break;
                        case CommandParameterType.S16:
                            currentIndex = GetU16(Data, currentIndex,out var s16);
                            // The conversion is the same as U16 but signed, so bytes [255,254]
                            // decode to -2.
                            var sv = BitConverter.ToInt16(s16.Reverse().ToArray(), 0);

                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name,
                                Description = string.Join(",",s16),
                                DecodedValue = p.ValueToEnum(sv.ToString())
                            });

                            break;
                        case CommandParameterType.U32:
                            currentIndex = GetU32(Data, currentIndex,out var u32Bytes);
                            var val32 = BitConverter.ToUInt32(u32Bytes.Reverse().ToArray(), 0);
                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name,
                                Description = string.Join(",",u32Bytes),
                                DecodedValue = p.ValueToEnum(val32.ToString())
                            });

                            break;
                        case CommandParameterType.Text:
                            // A Text field is laid out as an encoding byte, a two-byte high-first
                            // length, and then that many text bytes. The first byte selects which
                            // Encoding decodes the text.
                            var len16 = Data[currentIndex + 1] << 8 | Data[currentIndex + 2];
                            var str16 = Data.Skip(currentIndex + 3).Take(len16).ToArray();

                            // An encoding byte that matches none of the cases leaves this
                            // placeholder as the decoded text.
                            var str16String = "Unkown";
                            switch (Data[currentIndex])
                            {
                                case (byte)eTextEncoding.Unicode:
                                    str16String = Encoding.Unicode.GetString(str16);
                                    break;
                                case (byte)eTextEncoding.ASCII:
                                    str16String = Encoding.ASCII.GetString(str16);
                                    break;
                                case (byte)eTextEncoding.UTF8:
                                    str16String = Encoding.UTF8.GetString(str16);
                                    break;
                            }

                            // One Text field becomes three DocLines, for its encoding byte, its
                            // length, and the text itself, so the table shows each part of the
                            // layout.
                            ret.Add(new DocLine()
                            {
                                DataType = "U8",
                                Name = p.Name + "_Type",
                                Description = Data[currentIndex].ToString(),
                                DecodedValue = ((eTextEncoding)Data[currentIndex]).ToString()
                            });
                            ret.Add(new DocLine()
                            {
                                DataType = "U16",
                                Name = p.Name + "_Length",
                                Description = string.Join(",",Data.Skip(currentIndex + 1).Take(2)),
                                DecodedValue = len16.ToString()
                            });

                            ret.Add(new DocLine()
                            {
                                DataType = p.CommandType.ToString(),
                                Name = p.Name ?? "",
                                Description =  string.Join(",",str16),
                                DecodedValue = str16String
                            });



                            // Skips past the encoding byte, the two length bytes and the text. A
                            // three-byte string moves the index on by 6.
                            currentIndex += 3 + len16;
                            break;

                        default:
                            // An unhandled type does not advance currentIndex, so the fields after
                            // it are read from the same offset.
                            Console.WriteLine("Unahndled type:{0}", p.CommandType);
                            // unkown return
                            break;
                    }

                }
            }
            return ret;
        }


        /// <summary>
        ///  Parser for regualr USB CDC Commands
        /// </summary>
        private DocTable ParserRegularCommand(Int32 commandID,byte[] Data)
        {
            // lets find the command.
            var commandStartwith =
                _mod[0].Commands.Where(x =>
                    x.Parameters[0].CommandType == CommandParameterType.FixedDec &&
                    x.Parameters[0].Value != null);

            // A definition matches when the text of its first parameter equals "254 " followed by
            // the command ID, so command 5 matches "254 5". When nothing matches, the result is
            // null and ParseReturn returns an empty table.
            var selectedCommand = commandStartwith.Where(x => x.Parameters[0].Value.Equals("254 " + commandID)).FirstOrDefault();

            return ParseReturn(selectedCommand, Data);
        }

        /// <summary>
        ///  Parser for USB CDC GTT250 Command facotry test 250/x
        /// </summary>
        private DocTable ParserGtt250Command(Int32 commandID, byte[] Data)
        {
            // lets find the command.
            var commandStartwith =
                _mod[0].Commands.Where(x =>
                    x.Parameters[0].CommandType == CommandParameterType.FixedDec &&
                    x.Parameters[0].Value != null);

            // The key also includes the first two data bytes, as in "254 <id> <d0> <d1>". This
            // requires at least two data bytes, otherwise Data[1] throws. Data is passed on
            // unchanged, so decoding also starts at offset 0.
            var selectedCommand = commandStartwith.Where(x => 
               x.Parameters[0].Value.Equals("254 " + commandID + " " + Data[0]+" "+Data[1])).FirstOrDefault();

            return ParseReturn(selectedCommand, Data);
        }

        /// <summary>
        /// Decodes the data before raising the event, so Docs is built even when there is no
        /// subscriber. An exception thrown while decoding propagates out of Parse.
        /// </summary>
        private void FirePacket()
        {
            IncomingPacket packet = new IncomingPacket()
            {
                CommandID = this.CurrentCommand,
                Data = DataBuffer,
                Docs = this.ParseReturnData(this.CurrentCommand, DataBuffer)
            };

            // With no subscriber attached, the packet is built and then dropped.
            OnIncomingData?.Invoke(packet);
        }

        /// <summary>
        /// This is the public entry point. The params form lets callers pass single bytes or a
        /// whole received buffer, and bytes are processed strictly in order.
        /// </summary>
        public void Parse(params byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                parse(data[i]);
            }

        }
    }
}
