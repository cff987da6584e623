/*
 * Decodes the device's return stream one byte at a time with a state machine. A frame is a 0xFC
 * marker, a command byte, an optional sequence byte, a two-byte big-endian length, and then that
 * many data bytes. parse is fed each received byte in order. It returns the finished GTTPacket on
 * the frame's last byte and null otherwise. Reset drops any partial frame by going back to Idle.
 */
using System;
using System.Collections.Generic;
namespace RALVAVEL
{
    enum ReturnProtocolState
    {
        Idle,
        WaitCommand,
        WaitSequence,
        WaitLength1,
        WaitLength2,
        WaitData,
    }
    class ReturnProtocolParser
    {
        
        List<ProtocolReturn> ReturnCodes = new List<ProtocolReturn>() { 
                 new ProtocolReturn(){ ID=1, DataBytes=8, Description ="Touch Down"}
				};
		
        public void Reset(){
			_State= ReturnProtocolState.Idle;
		}
        private ReturnProtocolState _State;
		
		private int l1;
		private int l2;

        private bool HasSequence = false;
		
		private int CurrentLength=-1;
		private int CurrentIndex=-1;
        /// <summary>
        /// A fresh packet is made at each 0xFC, so a packet already returned is not changed by
        /// later frames.
        /// </summary>
        private GTTPacket TempPacket = new GTTPacket();


        public GTTPacket parse(byte b)
        {
            switch (_State)
            {

                case ReturnProtocolState.Idle:
                    if (b == 0xfc)
                    {
                        TempPacket = new GTTPacket();
                        _State = ReturnProtocolState.WaitCommand;
                    }
                    else
                    {
                        // Non-printable bytes show as a space in the log.
                        Console.WriteLine("State is idle, got {0}\t0x{0:x2}\t({1}) instead of 252 ignoring", b,
                            (char)((b < ' ' || b >= 127 ) ? ' ': (int)b));

                    }
                    break;

                case ReturnProtocolState.WaitCommand:
                    TempPacket.Command = b;
                    if (HasSequence)
                    {
                        _State = ReturnProtocolState.WaitSequence;
                    }
                    else
                    {
                        _State = ReturnProtocolState.WaitLength1;
                    }
                    break;
                case ReturnProtocolState.WaitSequence:
                    TempPacket.Sequence = b;
                    _State = ReturnProtocolState.WaitLength1;
                    break;
                case ReturnProtocolState.WaitLength1:
                    l1 = b;
                    _State = ReturnProtocolState.WaitLength2;

                    break;

                case ReturnProtocolState.WaitLength2:
                    l2 = b;
                    // Length is big-endian, so bytes 0x01 then 0x02 give 258 data bytes.
                    CurrentLength = (l1 << 8 | l2);

                    if (CurrentLength != 0)
                    {

                        TempPacket.DataBuffer = new byte[CurrentLength];
                        CurrentIndex = 0;
                        _State = ReturnProtocolState.WaitData;
                    }
                    else
                    {
                        // A zero length completes the frame at once and leaves DataBuffer null.
                        _State = ReturnProtocolState.Idle;
                        return TempPacket;
                    }
                    break;

                case ReturnProtocolState.WaitData:
                    TempPacket.DataBuffer[CurrentIndex++] = b;

                    // The frame ends when CurrentIndex reaches the length, and the parser then
                    // waits for the next marker.
                    if (CurrentIndex == CurrentLength)
                    {

                        _State = ReturnProtocolState.Idle;
                        return TempPacket;
                    }


                    break;

            }

            return null;

        }
    }


    /// <summary>
    /// Implemented by objects that report their 16-bit object ID and object type.
    /// </summary>
    interface IGTT25ObjectID
    {
        UInt16 GetObjID();

        eObjectType GetGTTObjectType();
    }
    /// <summary>
    /// Pairs a return code ID with its expected payload size and a readable name.
    /// </summary>
    struct ProtocolReturn
    {
        public int ID;
        public int DataBytes;
        public string Description;
    }
}
