/*
 * Holds one decoded return packet (command, sequence, payload) and can print its payload as hex.
 */
using System;

namespace RALVAVEL
{
    public class GTTPacket
    {
        public int Command;
        public int Sequence;
        public byte[] DataBuffer;

        public override string ToString()
        {
            string str_buffer = "";
            if (DataBuffer != null)
            {
                for (int i = 0; i < DataBuffer.Length; i++)
                {
                    // Each byte becomes two uppercase hex digits and a space, so 10 gives "0A ".
                    str_buffer += String.Format("{0:X2} ", DataBuffer[i]);
                }
            }

            return String.Format("Seq :{2} \tCommand :{0}\nData :{1}", Command, str_buffer,Sequence);

        }
    }
}
