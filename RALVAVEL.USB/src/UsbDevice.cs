/*
 * Wraps WinUSB so that a device path can be opened, described and used for control, bulk and
 * interrupt transfers. Opening a path yields a file handle and then a WinUSB handle, from which
 * the device, string and configuration descriptors are read and UsbInterface and UsbPipe objects
 * are built. Each pipe reads and writes through its parent device's handle. A UsbDeviceMonitor
 * tied to the interface GUID reports arrivals and removals, which the device uses to reopen itself
 * when its own path comes back after a removal. Pipes that hit a hard read error mark themselves
 * bad and raise the device's OnAbort event.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RALVAVEL.USB {
    #region UsbDeviceDescriptor 
    /// <summary>
    /// Sequential layout with Pack = 1 makes the struct match the 18-byte USB device descriptor
    /// exactly: 1+1+2+1+1+1+1+2+2+2+1+1+1+1 = 18 bytes, so Marshal.PtrToStructure can copy it
    /// straight from the buffer WinUSB fills.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UsbDeviceDescriptor{
	    readonly internal byte bLength;
	    readonly internal byte bDescriptorType;
	    readonly internal ushort bcdUSB;
	    internal byte bDeviceClass;
	    internal byte bDeviceSubClass;
	    internal byte bDeviceProtocol;
	    internal byte bMaxPacketSize;
	    internal ushort idVendor;
	    internal ushort idProduct;
	    internal ushort bcdDevice;
	    internal byte iManufacturer;
	    internal byte iProduct;
	    internal byte iSerialNumber;
	    internal byte bNumConfigurations;
    };
    #endregion
#region WinUsb_Setup_Packet
    /// <summary>
    /// Packed to the 8-byte USB setup packet (1+1+2+2+2) so it can be passed by value to
    /// WinUsb_ControlTransfer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WinUsb_Setup_Packet{
        public byte RequestType;
        public byte Request;
        public ushort Value;
        public ushort Index;
        public ushort Length;
    };
    #endregion







    /// <summary>
    /// Wrapper for WinUsb functions.
    /// This class provide an encapsulation to the functions of WinUsb.dll.
    /// </summary>

    public class UsbDevice : IDisposable {
        #region Fields
        /// <summary>
        /// Owned by this object from Open(String) until Close; null once closed or when
        /// WinUsb_Initialize failed.
        /// </summary>
        SafeFileHandle _FileHandle;
        /// <summary>
        /// IntPtr.Zero means not initialised; UsbInterface and UsbPipe read it through
        /// WinUsbHandle, so they stop working after Close.
        /// </summary>
        IntPtr _WinUsbHandle = IntPtr.Zero;
        UsbDeviceDescriptor _DeviceDescriptor;
        Native.UsbConfigurationDescriptor _ConfigurationDescriptor;
        UsbDeviceMonitor _Monitor;
        string _Manufacturer;
        string _Product;
        string _SerialNumber;
        List<UsbInterface> _Interfaces = new List<UsbInterface>();
        Guid _DeviceInterfaceGUID;
        String _DevicePath = String.Empty;
        /// <summary>
        /// Placeholder shown until ReadStringDescriptors replaces it with string descriptor 6.
        /// </summary>
        String _FWRev = "??.??";

        #endregion
        #region Events
        public event DeviceEventDelegate OnReEnumerate;
        /// <summary>
        /// The delegate is copied to a local first so a handler removed on another thread between
        /// the null check and the call cannot cause a null reference.
        /// </summary>
        void FireReEnum() {
            DeviceEventDelegate de = OnReEnumerate;
            if (de != null) {
                de(this);
            }
        }
	public String FWRev{
	  get{
	    return _FWRev;
	  }
	}

        #endregion
        #region Properties
        public UsbDeviceDescriptor Descriptor {
            get { return _DeviceDescriptor; }
        }

	public Guid DeviceInterfaceGUID{
	  get{
	    return _DeviceInterfaceGUID;
	  }
	}

        public event OnAbortDelegate OnAbort;
        public delegate void OnAbortDelegate(UsbDevice sender);
        /// <summary>
        /// Raised by UsbPipe.Read when a pipe fails with an error it does not tolerate, so
        /// listeners can tear down or reopen the device.
        /// </summary>
        public void Abort() {
            OnAbortDelegate ad = OnAbort;
            if (ad != null)
                ad(this);
        }

        public String DevicePath {
            // Returned in lower case so it can be compared with the lower-cased paths used in the
            // monitor handlers.
            get { return _DevicePath.ToLower(); }
        }

        public string Manufacturer {
            get { return _Manufacturer; }
        }

        public string Product {
            get { return _Product; }
        }

        public string SerialNumber {
            get { return _SerialNumber; }
        }

        public ReadOnlyCollection<UsbInterface> Interfaces {
            get { return _Interfaces.AsReadOnly(); }
        }
        internal IntPtr WinUsbHandle {
            get { return _WinUsbHandle; }
        }
        #endregion


        public UsbDevice() {
        }

        /// <summary>
        /// Stores the path and GUID and starts watching arrivals and removals for that GUID; it
        /// does not open the device, so Open must still be called.
        /// </summary>
        public UsbDevice(String devicePath, Guid deviceInterfaceGUID) {
            _DevicePath = devicePath;
            _DeviceInterfaceGUID = deviceInterfaceGUID;
            _Monitor = new UsbDeviceMonitor(deviceInterfaceGUID);
            _Monitor.OnDevicePathAdd += new DevicePathEventDelegate(_Monitor_OnDevicePathAdd);
            _Monitor.OnDevicePathRemove += new DevicePathEventDelegate(_Monitor_OnDevicePathRemove);
        }
        /// <summary>
        /// Set when the monitor reports removal of this path and cleared on the next matching
        /// arrival; it decides whether an arrival means a reconnect.
        /// </summary>
        bool _Removed = false;

        /// <summary>
        /// Paths are compared in lower case, so the monitor's notification and the stored path may
        /// differ in case.
        /// </summary>
        void _Monitor_OnDevicePathRemove(string DevicePath) {
            if( DevicePath.ToLower() == _DevicePath.ToLower() ){
                Console.WriteLine("REMOVE: Thats ME!");
                _Removed = true;
            }
        }

        /// <summary>
        /// Reopening and firing OnReEnumerate happen only if a removal of the same path came first;
        /// an arrival without a prior removal just clears the flag.
        /// </summary>
        void _Monitor_OnDevicePathAdd(string DevicePath) {
            if (DevicePath.ToLower() == _DevicePath.ToLower()) {
                Console.WriteLine("ADD: Thats ME!");
                if (_Removed) {
                    Open(DevicePath);
                    FireReEnum();
                }
                _Removed = false;
            }
        }

        #region Private functions
        /// <summary>
        /// A 1024-byte unmanaged buffer is filled by WinUsb_GetDescriptor and the first 18 bytes
        /// are copied into _DeviceDescriptor; the buffer is freed on both success and failure, and
        /// the old descriptor is kept when the call fails.
        /// </summary>
        private bool ReadDeviceDescriptor() {
            uint dataBytes;
            IntPtr p = Marshal.AllocHGlobal(1024);
            bool retVal = false;
            if (Native.WinUsb_GetDescriptor(_WinUsbHandle, Native.UsbDescriptorType.DESC_DEVICE, 0, 0, p, 1024, out dataBytes)) {
                _DeviceDescriptor = (UsbDeviceDescriptor)Marshal.PtrToStructure(p, typeof(UsbDeviceDescriptor));
                retVal = true;

            }
            Marshal.FreeHGlobal(p);
            return retVal;
        }
        /// <summary>
        /// Only the fixed configuration header is copied out; its bNumInterfaces value drives the
        /// loop in ReadInterfaces.
        /// </summary>
        private bool ReadConfigurationDescriptor() {

            uint dataBytes;
            IntPtr p = Marshal.AllocHGlobal(1024);
            bool retVal = false;
            if (Native.WinUsb_GetDescriptor(_WinUsbHandle, Native.UsbDescriptorType.DESC_CONFIGURATION, 0, 0, p, 1024, out dataBytes)) {
                _ConfigurationDescriptor = (Native.UsbConfigurationDescriptor)Marshal.PtrToStructure(p, typeof(Native.UsbConfigurationDescriptor));

                retVal = true;
            }
            Marshal.FreeHGlobal(p);
            return retVal;
        }
        /// <summary>
        /// Each created UsbInterface queries its own pipes and reads its description, so
        /// WinUsbHandle must already be valid when this runs.
        /// </summary>
        private bool ReadInterfaces() {
	  IntPtr p = Marshal.AllocHGlobal( 1024 );
	  bool retVal = false;

	  List<UsbInterface> interfaces = new List<UsbInterface>();
	  
	  for( int ifNum = 0; ifNum < _ConfigurationDescriptor.bNumInterfaces; ifNum++ ) {
	    interfaces.Clear();

            Native.UsbInterfaceDescriptor interfaceDescriptor;

            if( Native.WinUsb_QueryInterfaceSettings( _WinUsbHandle, 0, out interfaceDescriptor ) ) {
              interfaces.Add( new UsbInterface( this, interfaceDescriptor ) );
	    }
	    
	  }
	  _Interfaces = interfaces;
	  Marshal.FreeHGlobal(p);
            return retVal;
        }
        /// <summary>
        /// String descriptors begin with a length byte and a type byte, followed by UTF-16 code
        /// units. With bLength 10, (10-2)/2 = 4 characters are read from offsets 2, 4, 6 and 8. A
        /// failed request returns an empty string.
        /// </summary>
        internal string ReadStringDescriptor(byte index) {

            uint dataBytes;
            IntPtr p = Marshal.AllocHGlobal(1024);
            string retVal = String.Empty;
            if (Native.WinUsb_GetDescriptor(_WinUsbHandle, Native.UsbDescriptorType.DESC_STRING, index, 0, p, 1024, out dataBytes)) {
                byte len = Marshal.ReadByte(p);
                for (int i = 0; i < (len - 2) / 2; i++) {
                    char newChar = (char)Marshal.ReadInt16(p, 2 + i * 2);
                    retVal += newChar;
                }
            }
            Marshal.FreeHGlobal(p);
            return retVal;
        }
        /// <summary>
        /// Needs _DeviceDescriptor filled first, since its index fields choose which strings to
        /// read.
        /// </summary>
        private void ReadStringDescriptors() {
            _Manufacturer = ReadStringDescriptor(_DeviceDescriptor.iManufacturer);
            _Product = ReadStringDescriptor(_DeviceDescriptor.iProduct);
            _SerialNumber = ReadStringDescriptor(_DeviceDescriptor.iSerialNumber);
	    _FWRev = ReadStringDescriptor(6);
        }
        #endregion

        #region Public funcions
        public bool Open() {
            return Open(_DevicePath);
        }

        /// <summary>
        /// Order matters: the device descriptor supplies the string indices, and the configuration
        /// descriptor supplies the interface count. The results of the individual reads are not
        /// checked, and the method always returns true.
        /// </summary>
        public bool Open(IntPtr WinUSbHandle) {
            _WinUsbHandle = WinUSbHandle;
	    ReadDeviceDescriptor();
	    ReadStringDescriptors();
	    ReadConfigurationDescriptor();
	    ReadInterfaces();

            // Applied to pipe 0 with a 4-byte value, giving control transfers a 30000 ms timeout;
            // the value is passed by ref because the native call takes a pointer.
            uint timeout = 30000;
            Native.WinUsb_SetPipePolicy_UInt( _WinUsbHandle, 0,
              Native.PipePolicyType.PipeTransferTimeout, 4, ref timeout );



	    return true;
        }
        /// <summary>
        /// The handle is opened for overlapped I/O with shared read and write access. An invalid
        /// handle is only logged; WinUsb_Initialize then fails and the false branch closes it.
        /// </summary>
        public bool Open(String DevicePath) {
            _DevicePath = DevicePath;
            this._FileHandle = Native.CreateFile(DevicePath,
              Native.EFileAccess.GenericRead | Native.EFileAccess.GenericWrite, 
              Native.EFileShare.Read | Native.EFileShare.Write, 
              IntPtr.Zero, 
              FileMode.Open, 
              Native.EFileAttributes.Overlapped, 
              IntPtr.Zero);

            if (this._FileHandle.IsInvalid) {
                Console.WriteLine("Invalid handle... Error : {0}", new Win32Exception().ToString());
            }
            if (Native.WinUsb_Initialize(this._FileHandle, out _WinUsbHandle)) {
                return Open(_WinUsbHandle);
            } else {
                this._FileHandle.Close();
                this._FileHandle = null;
                return false;
            }
        }


	/// <summary>
	/// Sends the setup packet with the whole buffer as the data stage and returns the byte count
	/// WinUSB reports, or -1 when the native call fails.
	/// </summary>
	public int ControlTransfer(WinUsb_Setup_Packet setupPacket, byte[] buffer){
	  uint outValue;
	  if( Native.WinUsb_ControlTransfer( _WinUsbHandle,  setupPacket, buffer,(uint)buffer.Length, out outValue, IntPtr.Zero)){
	    return (int)outValue;
	  } else {
	    return -1;
	  }
	}

        #endregion


        /// <summary>
        /// Locks on the instance so concurrent Close or Dispose calls cannot free the handles
        /// twice; resetting both fields makes later calls do nothing.
        /// </summary>
        public void Close() {
            lock (this){
            if (_FileHandle != null) {
                    if( !_FileHandle.IsClosed )
                _FileHandle.Close();
                _FileHandle = null;
            }
            if (_WinUsbHandle != IntPtr.Zero) {
              Native.WinUsb_Free(_WinUsbHandle);
                    _WinUsbHandle = IntPtr.Zero;
                }
            }
        }

        #region IDisposable Members

        public void Dispose() {
            Close();
        }

        #endregion

    }

    public delegate void DeviceEventDelegate( UsbDevice device );


    public delegate void DevicePathEventDelegate( String DevicePath );
    /// <summary>
    /// A hidden native window whose message loop receives device change broadcasts and forwards
    /// them to the owning UsbDeviceMonitor.
    /// </summary>
    class UsbDeviceMonitorWindow : NativeWindow {
        UsbDeviceMonitor _Parent;

        public UsbDeviceMonitorWindow( UsbDeviceMonitor parent ) {
            _Parent = parent;
        }

        /// <summary>
        /// For arrival and remove-complete messages, LParam points at a device-interface broadcast
        /// structure, which is marshalled to get the device path passed to the parent.
        /// </summary>
        protected override void WndProc( ref Message m ) {
            if (m.Msg == Native.WM_DEVICECHANGE) {
                if (m.WParam == (IntPtr)Native.DBT_DEVICEARRIVAL) {
                    Native.DEV_BROADCAST_DEVICEINTERFACE itf =
                      (Native.DEV_BROADCAST_DEVICEINTERFACE)Marshal.PtrToStructure( m.LParam, typeof( Native.DEV_BROADCAST_DEVICEINTERFACE ) );
                    _Parent.FireDeviceAdd( itf.DevicePath );
                }

                if (m.WParam == (IntPtr)Native.DBT_DEVICEREMOVECOMPLETE) {
                    Native.DEV_BROADCAST_DEVICEINTERFACE itf =
                      (Native.DEV_BROADCAST_DEVICEINTERFACE)Marshal.PtrToStructure( m.LParam, typeof( Native.DEV_BROADCAST_DEVICEINTERFACE ) );
                    _Parent.FireDeviceRemove( itf.DevicePath );
                }
            }

            // Message 0x0081 is answered with 1, and other messages are not passed on to the base
            // handler.
            if (m.Msg == 0x0081) {
                m.Result = (IntPtr)1;
            }

        }

    }



    /// <summary>
    /// Built only by UsbDevice.ReadInterfaces; reads its description string and lists the endpoints
    /// of its descriptor through the device's WinUSB handle.
    /// </summary>
    public class UsbInterface {
        UsbDevice _Device;
        List<UsbPipe> _Pipes = new List<UsbPipe>();
        Native.UsbInterfaceDescriptor _Descriptor;
        string _Description;

        public string Description {
            get { return _Description; }
        }

        public ReadOnlyCollection<UsbPipe> Pipes {
            get { return _Pipes.AsReadOnly(); }
        }

        protected UsbInterface() {
        }

        internal UsbInterface( UsbDevice device, Native.UsbInterfaceDescriptor descriptor ) {
            _Descriptor = descriptor;
            _Device = device;

            _Description = _Device.ReadStringDescriptor( _Descriptor.iInterface );


            _Pipes.Clear();

            // Endpoints are queried by index on alternate setting 0; an index whose query fails is
            // skipped, so Pipes may hold fewer entries than bNumEndpoints.
            for (byte pipe = 0; pipe < _Descriptor.bNumEndpoints; pipe++) {
                Native.WinUsb_Pipe_Information pipeInfo;
                if (Native.WinUsb_QueryPipe(_Device.WinUsbHandle, 0, pipe, out pipeInfo)) {
                    _Pipes.Add(new UsbPipe(_Device, pipeInfo));
                }
            }
        }
    }




    /// <summary>
    /// Declaration order gives the values 0 to 3 that PipeType casts from the raw pipe type byte.
    /// </summary>
    public enum UsbPipeType{
      UsbdPipeTypeControl,
      UsbdPipeTypeIsochronous,
      UsbdPipeTypeBulk,
      UsbdPipeTypeInterrupt
    };

    public class UsbPipe {
        /// <summary>
        /// Mirrors the last value sent to the pipe's transfer timeout policy, so the timed Read and
        /// Write overloads can restore it.
        /// </summary>
        uint _TimeOut = 10000;
        Native.WinUsb_Pipe_Information _PipeInformation;
        UsbDevice _Device;
	/// <summary>
	/// Once set by a hard read failure, the guarded Read and Write overloads return -1 without
	/// touching the device, until a caller clears it through GoneBad.
	/// </summary>
	bool _GoneBad = false;

        public byte ID {
            get { return _PipeInformation.PipeId; }
        }
        public UsbPipeType PipeType {
            get { return (UsbPipeType) _PipeInformation.PipeType  ; }
        }

        public int Read(byte[] buffer){
            return Read( buffer, buffer.Length );
        }

        /// <summary>
        /// Changes the pipe's timeout for a single read and restores the previous value afterwards,
        /// and these steps are not atomic, so concurrent calls on the same pipe can overwrite each
        /// other's timeout.
        /// </summary>
        public int Read(byte[] buffer, int length, int TimeOut ) {
            if (!_GoneBad) {
            uint oldTimeout = _TimeOut;
            SetTimeOut((uint)TimeOut);
            int retVal = Read(buffer, length);
            SetTimeOut(oldTimeout);
            return retVal;
            } else {
                return -1;
            }
        }

        /// <summary>
        /// Returns the bytes read. Error 995 returns -1 but leaves the pipe usable; error 121
        /// returns 0. Any other error marks the pipe bad, raises the device's OnAbort and returns
        /// -1, and error 31 is the only one of these not logged.
        /// </summary>
        public int Read( byte[] buffer, int length) {
            if (!_GoneBad) {
            uint outValue;
            if (Native.WinUsb_ReadPipe(_Device.WinUsbHandle, _PipeInformation.PipeId, buffer,(uint)length, out outValue, IntPtr.Zero)) {
                return (int)outValue;
            } else {
                int LastError = Marshal.GetLastWin32Error();
                if (LastError == 995) {
                    return -1;
                }
                if (LastError != 121) {
                    string errorMessage = new Win32Exception(LastError).Message;
                    if (LastError != 31)
                        Console.WriteLine("Err : {0:x} {1}", LastError, errorMessage);
                    _GoneBad = true;
                    _Device.Abort();
                    return -1;
                } else {
                    return 0;
                }
            }
            } else {
                return -1;
            }
        }
        public int Write(byte[] buffer, int length, int TimeOut) {
            if (!_GoneBad) {
                uint oldTimeout = _TimeOut;
                SetTimeOut((uint)TimeOut);
                int retVal = Write(buffer, length);
                SetTimeOut(oldTimeout);
                return retVal;
            } else {
                return -1;
            }
        }
        public bool GoneBad {
            get { return _GoneBad; }
            set { _GoneBad = value; }
        }
        public int Write(byte[] buffer){
            return Write( buffer, buffer.Length );
        }




        /// <summary>
        /// Shared state for WriteAsync: one pinned buffer and one unmanaged OVERLAPPED block can be
        /// outstanding at a time, and stateChangeEvent is signalled when that write finishes.
        /// </summary>
        ManualResetEvent stateChangeEvent = new ManualResetEvent( false );
        NativeOverlapped nativeOverlapped = new NativeOverlapped();
        IntPtr pendingOverlapped = IntPtr.Zero;
        GCHandle pendingBuffer;

        /// <summary>
        /// Blocks until a pending write signals its event, then frees the OVERLAPPED block and
        /// unpins the buffer; it must run before either is reused, or the driver could write into
        /// freed memory.
        /// </summary>
        private void ReleasePendingWrite() {
            if (pendingOverlapped != IntPtr.Zero) {
                stateChangeEvent.WaitOne();
                Marshal.FreeHGlobal(pendingOverlapped);
                pendingOverlapped = IntPtr.Zero;
            }
            if (pendingBuffer.IsAllocated)
                pendingBuffer.Free();
        }

  /// <summary>
  /// Any earlier write is waited out first, then the event is reset, the caller's array is pinned
  /// and a fresh OVERLAPPED block pointing at the event is copied to unmanaged memory.
  /// </summary>
  public int WriteAsync( byte[] Buffer ) {
  
      uint nWritten = 0;
      bool Status;

      ReleasePendingWrite();
      stateChangeEvent.Reset();
      pendingBuffer = GCHandle.Alloc( Buffer, GCHandleType.Pinned );
      pendingOverlapped = Marshal.AllocHGlobal( Marshal.SizeOf( typeof( NativeOverlapped ) ) );
      nativeOverlapped.EventHandle =
        stateChangeEvent.SafeWaitHandle.DangerousGetHandle();
      Marshal.StructureToPtr( nativeOverlapped, pendingOverlapped, false );
    Status = Native.WinUsb_WritePipe( _Device.WinUsbHandle,
        _PipeInformation.PipeId,
        Buffer,
        (uint) Buffer.Length,
        out nWritten, 
        pendingOverlapped );

    // A call that completed at once, or failed with anything other than 997, will not signal the
    // event, so it is set by hand and the resources are released now; a 997 failure leaves them
    // held until the next WriteAsync.
    if ( Status == true || Marshal.GetLastWin32Error() != 997 ) {
      stateChangeEvent.Set();
      ReleasePendingWrite();
    }

    if ( Status == true ) {
    return -1;
    }
    return 0;
  }



  /// <summary>
  /// Synchronous write on the pipe's current timeout, returning the bytes sent. A native failure or
  /// any exception returns -1, and the _GoneBad flag is not checked here.
  /// </summary>
  public int Write(byte[] buffer, int length) {

            try {
                uint outValue;
                if (Native.WinUsb_WritePipe(_Device.WinUsbHandle, _PipeInformation.PipeId, buffer, (uint)length, out outValue, IntPtr.Zero)) {
                    return (int)outValue;
                } else {
                    Win32Exception err = new Win32Exception();
                    Console.WriteLine("Err : {0:x} bytes out = {1} text:{2}", err.ErrorCode, outValue, err.Message);
                    return -1;
                }
            } catch {
                return -1;
            }
        }

        /// <summary>
        /// Sets the timeout for pipe operations
        /// </summary>
        /// <param name="timeout">Time in ms that the operation will wait for the first packet to return</param>
        /// <remarks>
        /// This permenantly sets the timeout for the pipe.  SetTimeOut is called when the pipe is opened, and this can be used to over-ride it
        /// </remarks>
        internal void SetTimeOut(uint timeout) {
            _TimeOut = timeout;
            Native.WinUsb_SetPipePolicy_UInt(_Device.WinUsbHandle, _PipeInformation.PipeId,
              Native.PipePolicyType.PipeTransferTimeout, 4, ref _TimeOut);
        }

        protected UsbPipe() {
        }

        /// <summary>
        /// Constructor is internal void to user to create UsbPipe objects
        /// </summary>
        /// <param name="device">Parent USBDevice object</param>
        /// <param name="pipeInfomation">Information on the pipe</param>
        internal UsbPipe( UsbDevice device, Native.WinUsb_Pipe_Information pipeInfomation ) {
            // The pipe ID stored here selects the endpoint in every native call this pipe makes.
            _PipeInformation = pipeInfomation;
            _Device = device;
            // A timeout of 0 is set, which WinUSB treats as no timeout, until the timed overloads
            // or another SetTimeOut call change it.
            SetTimeOut(0);
        }

	/// <summary>
	/// Resets a pipe
	/// </summary>
	/// <returns>True if the pipe is cleared</returns>
	public bool Reset(){
	  // Clears the endpoint's halt state and data toggle through WinUSB; it does not reset
	  // _GoneBad.
	  return Native.WinUsb_ResetPipe( _Device.WinUsbHandle, _PipeInformation.PipeId );
	}
	
	/// <summary>
	/// Aborts any pending transations on a pipe
	/// </summary>
	/// <returns>True if success</returns>
	public bool Abort(){
	  return Native.WinUsb_AbortPipe( _Device.WinUsbHandle, _PipeInformation.PipeId );
	}

	/// <summary>
	/// Flushes back any buffered data
	/// </summary>
	/// <returns>True if success</returns>
	public bool Flush(){
	  return Native.WinUsb_FlushPipe( _Device.WinUsbHandle, _PipeInformation.PipeId );
	}

    }

}
