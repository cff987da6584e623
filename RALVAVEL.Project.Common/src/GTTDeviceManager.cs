/*
 * Polls every 500 ms on a DispatcherTimer and tracks whether a GTT device is in mass-storage mode,
 * present for communication, or absent. It exposes that state and the module's details as
 * dependency properties for binding. On a transition into Comms it opens the device, hooks its
 * byte-traffic events, reads the module information and raises OnNewDevice. On a transition out it
 * disposes the device, clears the information and raises OnDeviceLost. LastGTTState holds the
 * previous tick's state so that each transition is detected once and reported through
 * OnStateChange.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using static RALVAVEL.Driver;

namespace RALVAVEL.Project.Common
{
    public class GTTDeviceManager : DependencyObject, IDisposable
    {
        // Define the DependencyProperty.
        public static readonly DependencyProperty GTTStateProperty =
            DependencyProperty.Register("GTTState", typeof(GTTSTate), typeof(GTTDeviceManager), 
                new PropertyMetadata(GTTSTate.Disconnected)
                );

        public static readonly DependencyProperty ModuleNameProperty = DependencyProperty.Register("ModuleName", typeof(string), typeof(GTTDeviceManager), new PropertyMetadata(null));

        public static readonly DependencyProperty FirmwareVersionProperty = DependencyProperty.Register("FirmwareVersion", typeof(ModuleGroup.GetModuleVersionReturn), typeof(GTTDeviceManager), new PropertyMetadata(null));

        public static readonly DependencyProperty ProtocolVersionProperty = DependencyProperty.Register("ProtocolVersion", typeof(ModuleGroup.GetProtocolVersionReturn), typeof(GTTDeviceManager), new PropertyMetadata(null));

        public static readonly DependencyProperty SVNNumberProperty = DependencyProperty.Register("SVNNumber", typeof(string), typeof(GTTDeviceManager), new PropertyMetadata(null));

        public static readonly DependencyProperty DisplayMetricsProperty = DependencyProperty.Register("DisplayMetrics", typeof(ModuleGroup.GetDisplayMetricsReturn), typeof(GTTDeviceManager), new PropertyMetadata(null));

        /// <summary>
        /// ReadModuleInformation sets this back to false each time a device is read.
        /// </summary>
        public static readonly DependencyProperty EnableLoggingProperty = DependencyProperty.Register("EnableLogging", typeof(bool), typeof(GTTDeviceManager), new PropertyMetadata(false));
        public string ModuleName
        {
            get { return (string)GetValue(ModuleNameProperty); }
            set { SetValue(ModuleNameProperty, value); }
        }

        public ModuleGroup.GetModuleVersionReturn FirmwareVersion
        {
            get { return (ModuleGroup.GetModuleVersionReturn)GetValue(FirmwareVersionProperty); }
            set { SetValue(FirmwareVersionProperty, value); }
        }

        public ModuleGroup.GetProtocolVersionReturn ProtocolVersion
        {
            get { return (ModuleGroup.GetProtocolVersionReturn)GetValue(ProtocolVersionProperty); }
            set { SetValue(ProtocolVersionProperty, value); }
        }

        public string SVNNumber
        {
            get { return (string)GetValue(SVNNumberProperty); }
            set { SetValue(SVNNumberProperty, value); }
        }

        /// <summary>
        /// Every "M" is removed before parsing, so "1234M" gives 1234; a null or unparsable string
        /// gives 0.
        /// </summary>
        public int SvnRev{
            get{
                int rev;
                if ( SVNNumber != null && int.TryParse(SVNNumber.Replace("M",string.Empty), out rev) )
                {
                    return rev;
                }
                return 0;
            }
        }

        public ModuleGroup.GetDisplayMetricsReturn DisplayMetrics
        {
            get { return (ModuleGroup.GetDisplayMetricsReturn)GetValue(DisplayMetricsProperty); }
            set { SetValue(DisplayMetricsProperty, value); }
        }

        public bool EnableLogging
        {
            get { return (bool)GetValue(EnableLoggingProperty); }
            set { SetValue(EnableLoggingProperty, value); }
        }

        /// <summary>
        /// A DispatcherTimer ticks on the dispatcher of the thread that created it, so Timer_Tick
        /// and all events raised from it run on that thread.
        /// </summary>
        private DispatcherTimer myDispatcherTimer = new DispatcherTimer();
        private readonly object GTTLock = new object();
        public delegate void OnStateChangeDelegate(GTTSTate PreviousState, GTTSTate NewState);
        public event OnStateChangeDelegate OnStateChange;
        public GTTDeviceManager()
        {
            myDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 500); //run twice per second,
            myDispatcherTimer.Tick += new EventHandler(Timer_Tick);
            myDispatcherTimer.Start();
        }


        /// <summary>
        /// State seen at the end of the previous tick, compared in Timer_Tick to detect
        /// transitions.
        /// </summary>
        GTTSTate LastGTTState;
        public GTTSTate GTTState
        {
            get { return (GTTSTate)GetValue(GTTStateProperty); }
            set { SetValue(GTTStateProperty, value); }
        }

        private void ClearModuleInformation()
        {
            ModuleName = null;
            FirmwareVersion = null;
            SVNNumber = null;
            ProtocolVersion = null;
            DisplayMetrics = null;
        }

        private void ReadModuleInformation()
        {
            try
            {
                ModuleName = Device.Module.GetModuleString();
                FirmwareVersion = Device.Module.GetModuleVersion();
                SVNNumber = Device.Module.ReadSVNString(1);
                ProtocolVersion = Device.Module.GetProtocolVersion();
                DisplayMetrics = Device.Module.GetDisplayMetrics();
            }
            catch
            {
                // If any query throws, every field is cleared, including those already read, so no
                // partial set of values is left.
                ClearModuleInformation();
            }
            // Runs whether or not the read succeeded.
            EnableLogging = false;
        }

        UsbGTT GTT;
        


        public UsbGTT Device
        {
            get
            {
                return GTT;
            }
        }
        public delegate void DeviceEvent();
        public delegate void OnDataAvailable(byte b);
        public event DeviceEvent OnNewDevice;
        public event DeviceEvent OnDeviceLost;
        public event OnDataAvailable OnIncomingData;
        public event OnDataAvailable OnOutgoingData;

        public void Timer_Tick(object sender, EventArgs e)
        {
            // Mass storage is checked first, so it wins when both checks report a device.
            if (DeviceHelper.IsMassStoragePresent())
            {
                GTTState = GTTSTate.MassStorage;
            }
            else if (DeviceHelper.IsGTTPresent())
            {
                GTTState = GTTSTate.Comms;
            }
            else
            {
                GTTState = GTTSTate.Disconnected;
            }

            // A disposed handle while the hardware still reports Comms forces Disconnected, so the
            // transition block drops the handle; the next tick sees Comms again and reopens the
            // device.
            if (GTTState == GTTSTate.Comms && GTT != null && GTT.Disposed) //the device has been unplugged
            {
                Console.WriteLine("Device Lost");
                ClearModuleInformation();
                GTTState = GTTSTate.Disconnected;
                if (OnDeviceLost != null)
                {
                    OnDeviceLost();
                }
            }


            // Repeated ticks in an unchanged state do nothing past this point.
            if (GTTState != LastGTTState)
            {
                if (GTTState == GTTSTate.Comms)
                {

                    // In the designer no device is opened and OnNewDevice is not raised, but
                    // OnStateChange still fires.
                    if (!DesignerProperties.GetIsInDesignMode(this))
                    {
                        Console.WriteLine("New device!!");
                        GTT = UsbGTT.GetDevice(0, true);
                        // Hooking the data events before ReadModuleInformation means the traffic
                        // of those queries is already forwarded.
                        GTT.OnOutgoingData += GTT_OnOutgoingData;
                        GTT.OnIncomingData += GTT_OnIncomingData;
                        ReadModuleInformation();

                        if (OnNewDevice != null)
                        {
                            OnNewDevice();
                        }

                    }
                }
                else
                {
                    // Leaving Comms for either Disconnected or MassStorage releases the device.
                    if (GTT != null)
                    {
                        Console.WriteLine("Device Lost!");
                        GTT.Dispose();
                        GTT = null;
                        ClearModuleInformation();
                        if (OnDeviceLost != null)
                        {
                            OnDeviceLost();
                        }

                    }

                }
                if (OnStateChange != null)
                {
                    OnStateChange(LastGTTState, GTTState);
                }
                // Updated only after OnStateChange, so handlers get the old state through its
                // first argument.
                LastGTTState = GTTState;
                


            }
        }

        private void GTT_OnIncomingData(byte b)
        {
            // Copying the event to a local means a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            var channel = OnIncomingData;
            System.Console.WriteLine("IN : {0}", b);
            if (channel != null)
                channel(b);
        }

        private void GTT_OnOutgoingData(byte b)
        {
            var channel = OnOutgoingData;
            System.Console.WriteLine("OUT : {0}", b);
            if (channel != null)
                channel(b);
        }

        /// <summary>
        /// Releases only the device; the polling timer is left as it is.
        /// </summary>
        public void Dispose()
        {
            if (GTT != null)
            {
                GTT.Dispose();
            }
        }
    }
}
