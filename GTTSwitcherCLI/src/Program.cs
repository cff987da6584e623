/*
 * Reads one command word and runs a handler for it. scan reports whether a device is present and
 * which mode it is in. mass asks a device in GTT mode to enter mass storage mode. gtt switches a
 * mass storage drive back to GTT mode. Each handler queries the RALVAVEL helpers afresh, so no
 * state is shared between them, and failures while switching are caught and printed.
 */
using System;
using System.Linq;
using RALVAVEL;

namespace GTTSwitcherCLI
{
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments the usage text is printed and nothing else runs; only args[0] is
            // read, so extra arguments are ignored.
            if(args.Count() < 1){
                Help();
                return;
            }            
            // Matching is exact and case-sensitive, so "Scan" falls to the default branch.
            switch(args[0]){
                case "scan":
                    scan();
                    break;
                case "mass":
                    mass();
                    break;
                case "gtt":
                    gtt_mode();
                    break;
            default:
                    System.Console.WriteLine("Unknown command : {0}",args[0]);
                    break;
            }
        }
        private static void gtt_mode()
        {                        
            try{
                var drives = MassStorageCommands.GetGTTDrives();

                if (drives.Count() > 0){                        
                    // Only the first drive returned is switched; any others are left as they are.
                    MassStorageCommands.SwitchToFW(drives.First());
                }else{
                    System.Console.WriteLine("No GTT mass storage devices found.");
                }
            }
            catch(Exception e){
                System.Console.WriteLine("Error switching to GTT mode.");
                System.Console.WriteLine(e.ToString());
            }
        }
        private static void mass(){            
            if(DeviceHelper.IsGTTPresent()){
                try{
                    // The using block disposes the device after the mode request, even if that
                    // request throws.
                    using(var device = UsbGTT.GetDevice(0, true)){
                        device.Communication.EnterMassStorageMode();
                    }
                }catch(Exception e){
                    System.Console.WriteLine("Error switching to mass storage mode.");                    
                    System.Console.WriteLine(e.ToString());
                }
            }else{
                System.Console.WriteLine("No GTT device detected.");
            }
        }
        private static void scan(){            
            // Either mode counts as detected; each mode is then queried again so its own line
            // prints.
            var device_detected = DeviceHelper.IsMassStoragePresent() || DeviceHelper.IsGTTPresent();
            System.Console.WriteLine("Device detected : {0}", device_detected  ? "Yes" : "No");
            if(DeviceHelper.IsMassStoragePresent()){
                // Drive letters are printed on one line, separated by single spaces.
                System.Console.WriteLine("Device mode : Mass storage\nDrive(s)    : {0}", string.Join(" ", DeviceHelper.GetGTTDriveLetters()));
            }

            if(DeviceHelper.IsGTTPresent()){
                System.Console.WriteLine("Device mode : GTT");
            }
        }
        private static void Help(){
            System.Console.WriteLine("Usage GTTSwitcherCLI [command]");
            System.Console.WriteLine();
            System.Console.WriteLine("Possible commands:");            
            System.Console.WriteLine("\tscan - list connected devices");
            System.Console.WriteLine("\tmass - switch connected devices to mass storage mode");
            System.Console.WriteLine("\tgtt  - switch connected devices to gtt mode");
        }
    }
}
