/*
 * Driver that carries the GTT byte stream over a TCP connection, connecting and starting the base
 * driver in its constructor.
 */
using System;
using System.Net.Sockets;

namespace RALVAVEL
{
    public class TcpGTT:Driver
    {
        TcpClient client;
        public TcpGTT(string server, int port)
            :base(true)
        {
            client = new TcpClient();
            client.Connect(server, port);
            this.Start();
        }

        public override void Write(params byte[] data)
        {
            client.GetStream().Write(data, 0, data.Length);
        }

        public override byte? ReadU8()
        {
            // Reads only when bytes are already buffered, so the read does not block; null means
            // nothing is waiting.
            if (client.GetStream().DataAvailable)
            {
                return (byte) client.GetStream().ReadByte();
            }
            return null;

        }

        protected override void CloseDevice()
        {
            System.Console.WriteLine("Closing port\n");
            client.Close();
        }
    }
}
