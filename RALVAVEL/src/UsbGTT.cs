using System;
using System.Collections.Generic;
using System.Threading;
using RALVAVEL.USB;

namespace RALVAVEL
{
    /// <summary>
    /// Driver over the module's USB bulk pipes. The module is found under the touch interface
    /// class, the same class DeviceHelper.IsGTTPresent looks for.
    /// </summary>
    public class UsbGTT : Driver
    {
        static readonly Guid GUID_TOUCH_INTERFACE = new Guid("{3AF81860-BF1E-4153-98C7-17CA00EE047F}");

        public delegate void DataDelegate(byte b);
        /// <summary>
        /// Raised for every byte read from or written to the module.
        /// </summary>
        public event DataDelegate OnIncomingData;
        public event DataDelegate OnOutgoingData;

        UsbDevice _Device;
        UsbPipe _InPipe;
        UsbPipe _OutPipe;
        byte[] _Buffer = new byte[512];
        int _BufferLength;
        int _BufferIndex;

        /// <summary>
        /// Opens the index-th module in normal mode; with events false no reader thread runs.
        /// </summary>
        public static UsbGTT GetDevice(int index, bool events)
        {
            List<string> devices = UsbDeviceMonitor.ListDevices(GUID_TOUCH_INTERFACE);
            if (index >= devices.Count)
                throw new Exception("No GTT device present");
            // The device is opened before the driver exists, so a failed open leaves no driver
            // with an unstarted reader thread behind.
            UsbDevice device = new UsbDevice();
            if (!device.Open(devices[index]))
                throw new Exception("Could not open GTT device");
            return new UsbGTT(device, events);
        }

        UsbGTT(UsbDevice device, bool events)
            : base(events)
        {
            _Device = device;
            foreach (UsbPipe pipe in _Device.Interfaces[0].Pipes)
            {
                // Bit 7 of the endpoint address is set for the IN pipe.
                if ((pipe.ID & 0x80) != 0)
                    _InPipe = pipe;
                else
                    _OutPipe = pipe;
            }
            // A pipe that fails (device unplugged) disposes the driver, so Disposed tells callers
            // the device is gone. It runs off the reader thread, because Dispose joins that thread.
            _Device.OnAbort += (d) => ThreadPool.QueueUserWorkItem((x) => Dispose());
            this.Start();
        }

        public override void Write(params byte[] data)
        {
            var x = OnOutgoingData;
            if (x != null)
                foreach (byte b in data)
                    x(b);
            _OutPipe.Write(data);
        }

        /// <summary>
        /// Hands out the bytes of the last pipe read one at a time; returns null when a read of
        /// 100 ms brings nothing, so the reader thread keeps checking whether it should stop.
        /// </summary>
        public override byte? ReadU8()
        {
            if (_BufferIndex >= _BufferLength)
            {
                _BufferIndex = 0;
                _BufferLength = _InPipe.Read(_Buffer, _Buffer.Length, 100);
                if (_BufferLength <= 0)
                {
                    _BufferLength = 0;
                    return null;
                }
            }
            byte value = _Buffer[_BufferIndex++];
            var x = OnIncomingData;
            if (x != null)
                x(value);
            return value;
        }

        /// <summary>
        /// The reader thread is stopped before the device handles are freed.
        /// </summary>
        public override void PreClose()
        {
            PauseReader();
        }

        protected override void CloseDevice()
        {
            _Device.Close();
        }
    }
}
