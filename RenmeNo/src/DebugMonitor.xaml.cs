using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using RALVAVEL.Script;
using RALVAVEL.Project.Common;


namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for DebugMonitor.xaml
    /// </summary>
    public partial class DebugMonitor : UserControl
    {
        /// <summary>
        /// Defaults to null. The constructor replaces it with a collection that starts with one
        /// "Starting Debug" line.
        /// </summary>
        public static readonly DependencyProperty ViewedMessagesProperty = DependencyProperty.Register("ViewedMessages", typeof(ObservableCollection<string>),
                    typeof(DebugMonitor), new PropertyMetadata(null));
        public ObservableCollection<string> ViewedMessages
        {
            get { return (ObservableCollection<string>)GetValue(ViewedMessagesProperty); }
            set { SetValue(ViewedMessagesProperty, value); }
        }

        /// <summary>
        /// Collection type for every list of decoded messages; as an ObservableCollection, each Add
        /// or Clear notifies the views bound to it, including the per-channel ListViews.
        /// </summary>
        public class DocList : ObservableCollection<RALVAVEL.Script.DecompileResult>
        {
            public DocList() :base(){            
            }
        }
        
        public static readonly DependencyProperty OutgoingDocsProperty = DependencyProperty.Register("OutgoingDocs", typeof(DocList),
            typeof(DebugMonitor), new PropertyMetadata(null));
        public DocList OutgoingDocs
        {
            get { return (DocList)GetValue(OutgoingDocsProperty); }
            set { SetValue(OutgoingDocsProperty, value); }
        }

        public static readonly DependencyProperty OutgoingDocsSerialProperty = DependencyProperty.Register("OutgoingDocsSerial", typeof(DocList),
            typeof(DebugMonitor), new PropertyMetadata(null));
        public DocList OutgoingDocsSerial
        {
            get { return (DocList)GetValue(OutgoingDocsSerialProperty); }
            set { SetValue(OutgoingDocsSerialProperty, value); }
        }

        /// <summary>
        /// Turns bytes received from the device into packets and raises OnIncomingData once per
        /// packet.
        /// </summary>
        ReturnProtocolParser _ReturnParser = new ReturnProtocolParser();
        /// <summary>
        /// Keyed by the 32-bit channel id from command-32 packets. ProcessLogging adds entries, and
        /// nothing here removes them; ClearButton_Click only empties their message lists.
        /// </summary>
        Dictionary<int, LoggingChannel> LogChannels = new Dictionary<int, LoggingChannel>();

        /// <summary>
        /// One captured byte plus the time it was queued, so that ProcessData can merge the two
        /// directions in arrival order.
        /// </summary>
        class DataByte
        {
            public DateTime TimeStamp;
            public byte Data;
        }

        /// <summary>
        /// Decoding state for one logged channel. It keeps separate parser instances, so partial
        /// commands from different channels never mix. All results land in Messages, which is the
        /// ItemsSource of that channel's tab.
        /// </summary>
        class LoggingChannel
        {
            public int ChannelID;
            public DocList Messages = new DocList();
            public ReturnProtocolParser _FromDeviceParser = new ReturnProtocolParser();
            public Decompiler _ToDeviceParser = new Decompiler();
            public Decompiler _SecureToDeviceParser = new Decompiler();

            /// <summary>
            /// Wires each of the three parsers to a handler that labels the result's direction and
            /// appends it to Messages.
            /// </summary>
            public LoggingChannel(int channelID)
            {
                ChannelID = channelID;
                _FromDeviceParser.OnIncomingData += new ReturnProtocolParser.onIncomingDataDelegate(_FromDeviceParser_OnIncomingData);
                _ToDeviceParser.OnOutput += new Decompiler.OnDecompilerOutput(_ToDeviceParser_OnOutput);
                _SecureToDeviceParser.OnOutput += new Decompiler.OnDecompilerOutput(_SecureToDeviceParser_OnOutput);
            }

            void _SecureToDeviceParser_OnOutput(DecompileResult result)
            {
                result.Direction = "To Device (Secure)";
                Messages.Add(result);
            }

            void _ToDeviceParser_OnOutput(DecompileResult result)
            {
                result.Direction = "To Device";
                Messages.Add(result);

                if (result.CommandName.Contains("SecurePacket"))
                {
                    string[] parts = ((List<RALVAVEL.DocLine>)result.Docs)[1].Description.Split(",".ToCharArray());

                    for (int i = 2; i < parts.Length; i++)
                    {
                        _SecureToDeviceParser.Parse(Byte.Parse(parts[i]));
                    }
                }
            }

            /// <summary>
            /// Rebuilds the packet as a byte list: the command id, the data length as two bytes
            /// with Reverse putting the high byte first on a little-endian host, then the data. For
            /// example, command 7 with 300 data bytes starts "data bytes :7,1,44,".
            /// </summary>
            void _FromDeviceParser_OnIncomingData(ReturnProtocolParser.IncomingPacket packet)
            {
                DecompileResult doc = new DecompileResult();
                List<byte> datastream = new List<byte>();
                datastream.Add((byte)packet.CommandID);
                datastream.AddRange(BitConverter.GetBytes((ushort)packet.Data.Length).Reverse());
                datastream.AddRange(packet.Data);

                doc.CommandName = "data bytes :" + string.Join<byte>(",", datastream);
                doc.Direction = "From Device";
                doc.Docs = packet.Docs;
                Messages.Add(doc);
            }

            public void ParseToDevice(byte data)
            {
                _ToDeviceParser.Parse(data);
            }

            public void ParseFromDevice(byte data)
            {
                _FromDeviceParser.Parse(new byte[1] { data });
            }
        }

        /// <summary>
        /// Filled by the manager data handlers and drained by ProcessData; each list is guarded by
        /// locking the list itself.
        /// </summary>
        List<DataByte> Incoming = new List<DataByte>();
        List<DataByte> Outgoing = new List<DataByte>();

        Decompiler outgoingDecompiler = new Decompiler();
        Decompiler SecureoutgoingDecompiler = new Decompiler();
        List<string> IncomingMessages = new List<string>();
        List<string> OutgoingMessages = new List<string>();
        

        /// <summary>
        /// DispatcherTimer ticks on the UI dispatcher, so ProcessData and every parser event it
        /// triggers can update collections and controls directly.
        /// </summary>
        DispatcherTimer myDispatcherTimer = new DispatcherTimer();

        public DebugMonitor()
        {
            OutgoingDocs = new DocList();
            OutgoingDocsSerial = new DocList();

            InitializeComponent();
            // Bindings in the XAML resolve against this control's own dependency properties.
            this.DataContext = this;
            ViewedMessages = new ObservableCollection<string> ();
            ViewedMessages.Add("---  Starting Debug  ---");
            
            // The cast throws if the "DeviceManager" resource is not a GTTDeviceManager, and the
            // += lines throw if the resource is missing.
            GTTDeviceManager manager = (GTTDeviceManager)Application.Current.Resources["DeviceManager"];
            manager.OnNewDevice += new RALVAVEL.Project.Common.GTTDeviceManager.DeviceEvent(manager_OnNewDevice);
            manager.OnIncomingData += new RALVAVEL.Project.Common.GTTDeviceManager.OnDataAvailable(manager_OnIncomingData);
            manager.OnOutgoingData += new RALVAVEL.Project.Common.GTTDeviceManager.OnDataAvailable(manager_OnOutgoingData);
            outgoingDecompiler.OnOutput += new Decompiler.OnDecompilerOutput(outgoingDecompiler_OnOutput);
            SecureoutgoingDecompiler.OnOutput += new Decompiler.OnDecompilerOutput(outgoingDecompiler_OnOutput_secured);

            myDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 50);
            myDispatcherTimer.Tick += new EventHandler(Timer_Tick);                      
            myDispatcherTimer.Start();

            _ReturnParser.OnIncomingData += new ReturnProtocolParser.onIncomingDataDelegate(_ReturnParser_OnIncomingData);
            
            
        }

        /// <summary>
        /// Shows the monitor checkbox only when manager.SvnRev is at least 8454. When it is shown,
        /// the checked state goes as the same value to both EnableDebugLog arguments: checked at
        /// 8454 sends (1,1), while 8453 hides the box and sends nothing. Any exception is
        /// swallowed.
        /// </summary>
        void UpdateMonitor()
        {
            try
            {
                GTTDeviceManager manager = (GTTDeviceManager)Application.Current.Resources["DeviceManager"];
                bool enabled = manager.SvnRev >=8454;
                ChkMonitor.Visibility = (enabled) ? Visibility.Visible : Visibility.Hidden;

                if (enabled)
                {
                    byte value = (byte)((ChkMonitor.IsChecked ==true) ? 1 : 0);
                    manager.Device.Module.EnableDebugLog(value, value);
                }

            }
            catch {}          
        }

        /// <summary>
        /// Each new device gets the current checkbox state resent, because UpdateMonitor runs
        /// again.
        /// </summary>
        void manager_OnNewDevice()
        {
            UpdateMonitor();
                     
        }

        /// <summary>
        /// Builds the same "data bytes :" line as LoggingChannel does. Command-32 packets are also
        /// routed to ProcessLogging, but they still appear in OutgoingDocs.
        /// </summary>
        void _ReturnParser_OnIncomingData(ReturnProtocolParser.IncomingPacket packet)
        {
            DecompileResult doc = new DecompileResult();
            List<byte> datastream = new List<byte>();
            datastream.Add((byte)packet.CommandID);
            datastream.AddRange(BitConverter.GetBytes((ushort)packet.Data.Length).Reverse());
            datastream.AddRange(packet.Data);

            doc.CommandName = "data bytes :" + string.Join<byte>(",",datastream);
            doc.Direction = "From Device";
            doc.Docs = packet.Docs;
            
            if (packet.CommandID == 32)
            {
                ProcessLogging(packet);
            }
            
                OutgoingDocs.Add(doc);
            
           OutgoingDocView.ScrollIntoView(doc);
            


        }

        /// <summary>
        /// Reads packet.Data as follows: bytes 0 to 3 hold the channel id, high byte first
        /// (reversed before ToInt32 on a little-endian host); byte 4 holds the direction; byte 5
        /// holds the logged byte. Fewer than six data bytes throw. For channel 0x00020003, the high
        /// 16 bits (2) choose the title and the low 16 bits give the suffix "(3)".
        /// </summary>
        private void ProcessLogging(ReturnProtocolParser.IncomingPacket packet)
        {
            int channel = BitConverter.ToInt32(packet.Data.Take(4).Reverse().ToArray(),0);
            int direction = packet.Data[4];
            byte data = packet.Data[5];

            Console.WriteLine("USB LOG : Channel:{0}  Direction:{1} Data{2}", channel, direction, data);

            if (LogChannels.ContainsKey(channel) == false)
            {
                // The tab and its ListView are built only once per channel, here; later packets
                // only feed the channel's parsers.
                LogChannels[channel] = new LoggingChannel(channel);
                TabItem item = new TabItem();
                int generic = channel >> 16;
                int specific = channel & 0xffff;
                string title = "Unknown";
                // A generic value that matches no case, including a negative one from a channel
                // with the top bit set, keeps the title "Unknown".
                switch (generic)
                {
                    case (int)eGTTLoggingPieces.CH_NULL: title = "NULL"; break;
                    case (int)eGTTLoggingPieces.CH_SERIAL: title = "Serial"; break;
                    case (int)eGTTLoggingPieces.CH_I2C: title = "I2C"; break;
                    case (int)eGTTLoggingPieces.CH_USART1: title = "Serial"; break;
                    case (int)eGTTLoggingPieces.CH_CAN: title = "Can"; break;
                    case (int)eGTTLoggingPieces.CH_SPI: title = "SPI"; break;
                    case (int)eGTTLoggingPieces.CH_FILE: title = "FILE"; break;
                    case (int)eGTTLoggingPieces.CH_TCP: title = "TCP"; break;
                    case (int)eGTTLoggingPieces.CH_CONSOLE: title = "CONSOLE"; break;
                    case (int)eGTTLoggingPieces.CH_JTAG_ITM: title = "JTAG_ITM"; break;
                    case (int)eGTTLoggingPieces.CH_JTAG_DCC: title = "JTAG_DCC"; break;
                    case (int)eGTTLoggingPieces.WIN32_DLL: title = "WIN32_DLL"; break;
                    case (int)eGTTLoggingPieces.CH_APP_DEFAULT: title = "Default Return"; break;
                    default: break;
                }
             
                item.Header = title +  "(" + specific.ToString() + ")";
                ListView view = new ListView();
                
                view.ItemsSource = LogChannels[channel].Messages;
                item.Content = view;
                ChannelTabs.Items.Add(item);
            }


            // Direction 0 means a byte sent to the device; any other value is treated as received
            // from it.
            if (direction == 0)
                LogChannels[channel].ParseToDevice(data);
            else
                LogChannels[channel].ParseFromDevice(data);
        }


        void outgoingDecompiler_OnOutput_secured(DecompileResult dc)
        {
            dc.Direction = "To Device (Secure) ";
            OutgoingDocs.Add(dc);
            OutgoingDocView.ScrollIntoView(dc);
        }

        void outgoingDecompiler_OnOutput(DecompileResult dc)
        {
            dc.Direction = "To Device";
            OutgoingDocs.Add(dc);
            OutgoingDocView.ScrollIntoView(dc);

            if (dc.CommandName.Contains("SecurePacket"))
            {
                string[] parts = ((List<RALVAVEL.DocLine>)dc.Docs)[1].Description.Split(",".ToCharArray());

                for (int i = 2; i < parts.Length; i++)
                {
                    SecureoutgoingDecompiler.Parse(Byte.Parse(parts[i]));
                }

            }

        }

        void incomingDecompiler_OnOutput(string s)
        {
            ViewedMessages.Add("< Read: " + s + "\r\n");
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            ProcessData();
        }

        /// <summary>
        /// Takes Outgoing's lock and then Incoming's, so both handlers wait until the queues are
        /// empty. Each pass compares the two head timestamps, and an empty queue counts as
        /// DateTime.MaxValue, so the other queue wins. Incoming goes first only if it is strictly
        /// earlier, so equal stamps send the outgoing byte first. Parser events fire while both
        /// locks are held.
        /// </summary>
        private void ProcessData()
        {
            lock (Outgoing)
            {
                lock (Incoming)
                {
                    while (Outgoing.Count + Incoming.Count > 0)
                    {
                        DateTime rdate = DateTime.MaxValue;
                        DateTime wdate = DateTime.MaxValue;
                        if (Incoming.Count > 0)
                        {
                            rdate = Incoming[0].TimeStamp;
                        }

                        if (Outgoing.Count > 0)
                        {
                            wdate = Outgoing[0].TimeStamp;
                        }

                        if (rdate < wdate)
                        {
                            DataByte databyte = Incoming[0];
                            Incoming.Remove(databyte);
                            _ReturnParser.Parse(new byte[1] { databyte.Data });
                        }
                        else
                        {
                            DataByte databyte = Outgoing[0];
                            Outgoing.Remove(databyte);
                            outgoingDecompiler.Parse(databyte.Data);
                        }
                    }
                }
            }
        } 


        /// <summary>
        /// Stamps the time on arrival so that ProcessData can order it against incoming bytes.
        /// </summary>
        void manager_OnOutgoingData(byte data)
        {
            lock (Outgoing)
            {
                Outgoing.Add(new DataByte() { TimeStamp = DateTime.Now, Data = data });
            }

        }

        void manager_OnIncomingData(byte data)
        {
            lock (Incoming)
            {
                Incoming.Add(new DataByte() { TimeStamp = DateTime.Now, Data = data });
            }

        }

        /// <summary>
        /// Empties the message lists but keeps the channel tabs, the parser state and any queued
        /// bytes.
        /// </summary>
        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            foreach (KeyValuePair<int, LoggingChannel> kv in LogChannels)
            {
                kv.Value.Messages.Clear();
            }

            this.OutgoingDocs.Clear();
        }

        /// <summary>
        /// Sends the new checkbox state to the device through UpdateMonitor.
        /// </summary>
        private void ChkMonitor_Checked(object sender, RoutedEventArgs e)
        {
            UpdateMonitor();
        }
    }
}
