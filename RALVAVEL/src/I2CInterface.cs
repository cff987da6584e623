using System;
using System.IO.Ports;
using System.Linq;


namespace RALVAVEL
{
    /// <summary>
    /// Drives a serial-to-I2C bridge with ASCII commands: "AP" sets the target address, "SW"/"SR"
    /// start a write or read of a byte count, "P" stops.
    /// </summary>
    public class I2CInterface
    
    {
        private byte _Address;
        public I2CInterface(byte address,string comPort,int baudrate=115200, Parity parity=Parity.None, int databits=8, StopBits stopBits=StopBits.One)
        {
            this._Address=address;
            this._Port=new SerialPort(comPort,baudrate,parity,databits,stopBits);
            // A port passed in already open has the address sent now; otherwise Connect sends it
            // after opening.
            if(this._Port.IsOpen){
                this.SetI2CAddress(this._Address);
            }
           
        }
        public I2CInterface(byte address, SerialPort port){
             this._Address=address;
            this._Port=port;
            if(this._Port.IsOpen){
                this.SetI2CAddress(this._Address);
            }
        
        }
        private SerialPort _Port;

        #region Change interface parameters

        public void SetBaudRate(int baudrate)
        {
            _Port.BaudRate = baudrate;
        }

        public void SetFlowControl(Handshake flow_control)
        {
            _Port.Handshake = flow_control;
        }

        #endregion

        private byte[] i2c_set_address = new byte[]{0x41,0x50,0x00}; //AP
        public void SetI2CAddress(byte address)
        {
            // The shared command array is patched in place, so calls from two threads can
            // interleave.
            i2c_set_address[2] = address;
            try
            {
                _Port.Write(i2c_set_address, 0, i2c_set_address.Length);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("An error occurred while setting the I2C address: '{0}'", ex);
            }
        }
        private byte[] i2c_write = new byte[]{0x53,0x57,0x01}; //SW
        private byte[] i2c_stop = new byte[] { 0x50 };  // P
        private byte[] i2c_read = new byte[] {0x53,0x52,0x01,0x50 }; //SR ...P

        public void Connect()
        {
            // Opening is skipped when the port is open; a port that is missing or busy throws.
            if (!_Port.IsOpen)
            {

                _Port.Open();
                SetI2CAddress(_Address);
            }
        }

        public void Disconnect()
        {
            if (_Port.IsOpen && SerialPort.GetPortNames().Contains(_Port.PortName))
            {
                _Port.Close();
            }
        }

        /// <summary>
        /// Each byte goes as its own one-byte write transaction with its own stop.
        /// </summary>
        public void Write(byte data)
        {
            try
            {
                // Resets the count byte to one in case it was altered.
                i2c_write[2] =1;
                _Port.Write(i2c_write, 0, i2c_write.Length);
                _Port.Write(new byte[]{data}, 0, 1);
                _Port.Write(i2c_stop, 0, i2c_stop.Length);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("An error occurred while writing to the I2C interface: '{0}'", ex);
                throw;
            }
           
        }
        /// <summary>
        /// Data goes in write transactions of up to 255 bytes, the most the count byte holds, so a
        /// short message costs a single start/stop sequence.
        /// </summary>
        public void Write(params byte[] data)
        {
            try
            {
                for (int offset = 0; offset < data.Length; offset += byte.MaxValue)
                {
                    i2c_write[2] = (byte)Math.Min(byte.MaxValue, data.Length - offset);
                    _Port.Write(i2c_write, 0, i2c_write.Length);
                    _Port.Write(data, offset, i2c_write[2]);
                    _Port.Write(i2c_stop, 0, i2c_stop.Length);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("An error occurred while writing to the I2C interface: '{0}'", ex);
                throw;
            }
            
        }

        /// <summary>
        /// Fills the whole array; each timeout of 100 ms reissues the read command, and after ten
        /// reissues without the rest of the bytes a silent or absent device leaves it unfilled.
        /// </summary>
        public void Read(params byte[] data)
        {
            int count = 0;
            int reissues = 0;
            try
            {
                _Port.ReadTimeout = 100;
                i2c_read[2] = (byte)data.Length;
                _Port.Write(i2c_read, 0, i2c_read.Length);
                while (count != data.Length)
                {
                    try
                    {
                        // Reads at most one byte per call so count never passes data.Length.
                        count += _Port.Read(data, count, 1);
                    }
                    catch(TimeoutException)
                    {
                        if (++reissues > 10)
                            break;
                        _Port.Write(i2c_read, 0, i2c_read.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("An error occurred while reading from the I2C interface: '{0}'", ex);
            }
        }
        
        /// <summary>
        /// Returns zero if the read fails or the device does not answer, since errors are only logged.
        /// </summary>
        public byte ReadByte()
        {
            byte[] buff = new byte[1];
            this.Read(buff);
            return buff[0];

        }


    }


}
