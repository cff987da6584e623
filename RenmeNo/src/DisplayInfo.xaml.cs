/*
 * A WPF window that shows a module's name, its firmware version and its display metrics (width,
 * height and bits per colour channel). Each value is held in a dependency property on the window
 * itself, and the constructor makes the window its own DataContext so markup bindings can read
 * them. The constructor copies the module version and display metrics structures into these
 * properties once. The button handler only closes the window.
 */
using System;
using System.Windows;
using static RALVAVEL.Driver;

namespace RenmeNo
{
    /// <summary>
    /// Interaction logic for DisplayInfo.xaml
    /// </summary>
    public partial class DisplayInfo : Window
    {
        /// <summary>
        /// Registered without metadata, so the default is null until the constructor assigns the
        /// module name.
        /// </summary>
        public static readonly DependencyProperty ModuleNameProperty =
            DependencyProperty.Register("ModuleName", typeof(string), typeof(DisplayInfo));
        public string ModuleName
        {
            get { return (string)GetValue(ModuleNameProperty); }
            set { SetValue(ModuleNameProperty, value); }
        }

        /// <summary>
        /// Holds the firmware version already formatted as text by the constructor, not the raw
        /// major and minor numbers.
        /// </summary>
        public static readonly DependencyProperty FirmwareStringProperty =
            DependencyProperty.Register("FirmwareString", typeof(string), typeof(DisplayInfo));
        public string FirmwareString
        {
            get { return (string)GetValue(FirmwareStringProperty); }
            set { SetValue(FirmwareStringProperty, value); }
        }

        /// <summary>
        /// The metadata default is cast to UInt16 because a dependency property's default must
        /// match its registered type exactly; a plain int 0 would make registration throw.
        /// </summary>
        public static readonly DependencyProperty DisplayWidthProperty =
            DependencyProperty.Register("DisplayWidth", typeof(UInt16), typeof(DisplayInfo), new PropertyMetadata((UInt16)0));
        public UInt16 DisplayWidth
        {
            get { return (UInt16)GetValue(DisplayWidthProperty); }
            set { SetValue(DisplayWidthProperty, value); }
        }

        public static readonly DependencyProperty DisplayHeightProperty =
            DependencyProperty.Register("DisplayHeight", typeof(UInt16), typeof(DisplayInfo), new PropertyMetadata((UInt16)0));
        public UInt16 DisplayHeight
        {
            get { return (UInt16)GetValue(DisplayHeightProperty); }
            set { SetValue(DisplayHeightProperty, value); }
        }

        /// <summary>
        /// Bit counts per colour channel come straight from the display metrics, with a byte
        /// default of 0 for the same type-matching reason as the size properties.
        /// </summary>
        public static readonly DependencyProperty RedBitsProperty =
            DependencyProperty.Register("RedBits", typeof(byte), typeof(DisplayInfo), new PropertyMetadata((byte)0));
        public byte RedBits
        {
            get { return (byte)GetValue(RedBitsProperty); }
            set { SetValue(RedBitsProperty, value); }
        }

        public static readonly DependencyProperty GreenBitsProperty =
            DependencyProperty.Register("GreenBits", typeof(byte), typeof(DisplayInfo), new PropertyMetadata((byte)0));
        public byte GreenBits
        {
            get { return (byte)GetValue(GreenBitsProperty); }
            set { SetValue(GreenBitsProperty, value); }
        }

        public static readonly DependencyProperty BlueBitsProperty =
            DependencyProperty.Register("BlueBits", typeof(byte), typeof(DisplayInfo), new PropertyMetadata((byte)0));
        public byte BlueBits
        {
            get { return (byte)GetValue(BlueBitsProperty); }
            set { SetValue(BlueBitsProperty, value); }
        }

        public DisplayInfo(string module, ModuleGroup.GetModuleVersionReturn firmware,
                            ModuleGroup.GetDisplayMetricsReturn metrics)
        {
            InitializeComponent();
            // Setting DataContext before the assignments below is fine: dependency properties
            // notify bindings of every change, so later values still reach the display.
            DataContext = this;
            ModuleName = module;
            // Major 1 and Minor 5 give "1.5"; the minor number is not padded, so minor 10 shows as
            // "1.10".
            FirmwareString = firmware.Major.ToString() + "." + firmware.Minor.ToString();
            DisplayWidth = metrics.Width;
            DisplayHeight = metrics.Height;
            RedBits = metrics.BitsRed;
            GreenBits = metrics.BitsGreen;
            BlueBits = metrics.BitsBlue;
        }

        /// <summary>
        /// Closing is the only action, and nothing is returned to the caller.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
