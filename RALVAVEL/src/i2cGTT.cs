using System.IO.Ports;

namespace RALVAVEL
{
    /// <summary>
    /// Driver that speaks through the I2C bridge at 19200 baud.
    /// </summary>
    public class i2cGTT:Driver
    {

        I2CInterface i2c;

        public void SetAddres(byte Address)
        {

            i2c.SetI2CAddress(Address);

        }
       
        public i2cGTT(string comport,byte Address)
            :base(true)
        {
            // The port is created closed, so the address is sent by Connect, not the constructor.
            i2c = new I2CInterface(Address,comport,19200,Parity.None,8,StopBits.One);
            i2c.Connect();
            this.Start();
           
        }

        /// <summary>
        /// The reader thread waits in I2CInterface.Read for a byte; closing the port ends that read
        /// at once, so Close can join the thread before CloseDevice.
        /// </summary>
        public override void PreClose()
        {
            i2c.Disconnect();
        }

        protected override void CloseDevice()
        {
            i2c.Disconnect();
        }


        /// <summary>
        /// Always returns a value, never null; a device that does not answer gives zero.
        /// </summary>
        public override byte? ReadU8()
        {
            return i2c.ReadByte();
        }

        public override void Write(params byte[] data)
        {
            i2c.Write(data);
        }

        
    }
}
