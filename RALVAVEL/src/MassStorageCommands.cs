using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using RALVAVEL.USB;

namespace RALVAVEL
{
    /// <summary>
    /// Commands for a module in mass storage mode. The module is then a disk whose device path
    /// carries "matrix" and its revision as "rev_x.y"; the commands go to that path as vendor
    /// SCSI commands.
    /// </summary>
    public static class MassStorageCommands
    {
        static readonly Guid GUID_DEVINTERFACE_DISK = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");

        // Vendor SCSI operation codes of the module's mass storage mode.
        const byte SCSI_SWITCH_TO_FW = 0xF0;
        const byte SCSI_SET_PRODUCT_ID = 0xF1;
        const byte SCSI_GET_PRODUCT_ID = 0xF2;
        const byte SCSI_IOCTL_DATA_IN = 1;
        const byte SCSI_IOCTL_DATA_UNSPECIFIED = 2;

        /// <summary>
        /// Device paths of the modules in mass storage mode.
        /// </summary>
        public static List<string> GetGTTDrives()
        {
            return UsbDeviceMonitor.ListDevices(GUID_DEVINTERFACE_DISK).Where(x => x.Contains("matrix")).ToList();
        }

        /// <summary>
        /// Drive (such as "E:\") of the disk at devPath, found by matching storage device numbers;
        /// "" when the disk has no drive yet.
        /// </summary>
        public static string GetDrive(string devPath)
        {
            int number = GetDeviceNumber(devPath);
            if (number >= 0)
            {
                for (char letter = 'A'; letter <= 'Z'; letter++)
                {
                    if (GetDeviceNumber(@"\\.\" + letter + ":") == number)
                        return letter + @":\";
                }
            }
            return "";
        }

        /// <summary>
        /// Leaves mass storage mode; the module restarts into its firmware.
        /// </summary>
        public static void SwitchToFW(string drive)
        {
            SendCommand(drive, new byte[] { SCSI_SWITCH_TO_FW }, null);
        }

        public static void SetProductID(string drive, uint id)
        {
            SendCommand(drive, new byte[] { SCSI_SET_PRODUCT_ID, 0, (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id }, null);
        }

        public static int GetProductID(string drive)
        {
            byte[] data = new byte[4];
            SendCommand(drive, new byte[] { SCSI_GET_PRODUCT_ID }, data);
            return data[0] << 24 | data[1] << 16 | data[2] << 8 | data[3];
        }

        /// <summary>
        /// Storage device number of a disk or volume path, -1 when it cannot be opened.
        /// </summary>
        static int GetDeviceNumber(string path)
        {
            using (SafeFileHandle h = Native.CreateFile(path, 0, Native.EFileShare.Read | Native.EFileShare.Write,
                IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero))
            {
                if (h.IsInvalid)
                    return -1;
                int size = Marshal.SizeOf(typeof(Native.STORAGE_DEVICE_NUMBER));
                IntPtr p = Marshal.AllocHGlobal(size);
                uint returned;
                int number = -1;
                if (Native.DeviceIoControl(h, Native.IOCTL_STORAGE_GET_DEVICE_NUMBER, IntPtr.Zero, 0, p, (uint)size, out returned, IntPtr.Zero))
                    number = ((Native.STORAGE_DEVICE_NUMBER)Marshal.PtrToStructure(p, typeof(Native.STORAGE_DEVICE_NUMBER))).DeviceNumber;
                Marshal.FreeHGlobal(p);
                return number;
            }
        }

        /// <summary>
        /// Sends one SCSI command block to the disk; dataIn, when given, receives the reply.
        /// </summary>
        static void SendCommand(string devPath, byte[] cdb, byte[] dataIn)
        {
            using (SafeFileHandle h = Native.CreateFile(devPath, Native.EFileAccess.GenericRead | Native.EFileAccess.GenericWrite,
                Native.EFileShare.Read | Native.EFileShare.Write, IntPtr.Zero, FileMode.Open, 0, IntPtr.Zero))
            {
                if (h.IsInvalid)
                    throw new Win32Exception();
                byte[] data = dataIn ?? new byte[0];
                GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);
                Native.SCSI_PASS_THROUGH_DIRECT spt = new Native.SCSI_PASS_THROUGH_DIRECT();
                spt.Length = (ushort)Marshal.SizeOf(spt);
                spt.CdbLength = 12;
                spt.DataIn = dataIn != null ? SCSI_IOCTL_DATA_IN : SCSI_IOCTL_DATA_UNSPECIFIED;
                spt.DataTransferLength = (uint)data.Length;
                spt.DataBuffer = pinned.AddrOfPinnedObject();
                spt.TimeOutValue = 10;
                spt.Cdb = new byte[16];
                Array.Copy(cdb, spt.Cdb, cdb.Length);
                IntPtr p = Marshal.AllocHGlobal(spt.Length);
                Marshal.StructureToPtr(spt, p, false);
                uint returned;
                bool ok = Native.DeviceIoControl(h, Native.IOCTL_SCSI_PASS_THROUGH_DIRECT, p, spt.Length, p, spt.Length, out returned, IntPtr.Zero);
                int error = Marshal.GetLastWin32Error();
                Marshal.FreeHGlobal(p);
                pinned.Free();
                if (!ok)
                    throw new Win32Exception(error);
            }
        }
    }
}
