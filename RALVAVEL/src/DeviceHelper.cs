/*
 * Finds connected devices through UsbDeviceMonitor by interface class GUID. A disk interface whose
 * device path contains "matrix" counts as the device in mass storage mode, and a separate
 * interface GUID marks it as present in touch mode. GetGTTDriveLetters also maps each matching
 * disk to a drive through MassStorageCommands, polling until one is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using RALVAVEL.USB;

namespace RALVAVEL
{
    public class DeviceHelper
    {
        public static List<string> GetGTTDriveLetters()
        {
            List<string> driveLetters = new List<string>();
            Guid GUID_DEVINTERFACE_DISK = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");
            foreach (string dev in UsbDeviceMonitor.ListDevices(GUID_DEVINTERFACE_DISK))
            {
                // Plain substring match on the device path; string.Contains compares ordinally, so
                // case must match.
                if (dev.Contains("matrix"))
                {
                    // Wait for the drive to appear
                    // This can take a while; give it 10 seconds
                    string drive = "";
                    // Up to 20 attempts, where an empty result means no drive yet. A sleep follows
                    // each miss, including the last one. Disks that never report a drive are left
                    // out of the returned list.
                    for (int i = 0; i < 20; i++)
                    {
                        drive = MassStorageCommands.GetDrive(dev);
                        if (drive != "")
                            break;
                        else
                            Console.WriteLine("Waiting for drive... {0}", i);
                        Thread.Sleep(500);
                    }

                    if (drive != "")
                    {
                        driveLetters.Add(drive);
                    }
                }
            }
            return driveLetters;
        }


        /// <summary>
        /// Check if device is in mass storage mode
        /// </summary>
        /// <returns></returns>
        public static bool IsMassStoragePresent()
        {
            Guid GUID_DEVINTERFACE_DISK = new Guid("53f56307-b6bf-11d0-94f2-00a0c91efb8b");
            foreach (string dev in UsbDeviceMonitor.ListDevices(GUID_DEVINTERFACE_DISK))
                if (dev.Contains("matrix"))
                    return true;
            return false;
        }

        /// <summary>
        /// Check if device is in Touch mode
        /// </summary>
        /// <returns></returns>
        public static bool IsGTTPresent()
        {
            var GUID_TOUCH_INTERFACE = new Guid("{3AF81860-BF1E-4153-98C7-17CA00EE047F}");
            return UsbDeviceMonitor.ListDevices(GUID_TOUCH_INTERFACE).Count > 0;
        }
    }
}
