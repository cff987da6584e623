/*
 * A polling form that switches a GTT device between its application firmware and mass-storage mode
 * and reads or writes its product ID. Each timer tick enables only the buttons that fit the
 * device's current state, and every mass-storage action works on the first GTT drive found.
 */
using System;
using System.Windows.Forms;
using RALVAVEL;

namespace GTTSwitcher
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            btnToApp.Enabled = DeviceHelper.IsMassStoragePresent();
            btnMassStorage.Enabled = DeviceHelper.IsGTTPresent();
            DisplaySetButton.Enabled = DeviceHelper.IsMassStoragePresent();
            if (DeviceHelper.IsMassStoragePresent())
            {
                // Only the first reported GTT drive is examined; the click handlers use the same
                // drive.
                string drivepath = MassStorageCommands.GetGTTDrives()[0];
                if (drivepath.Contains("rev_"))
                {
                    // The three characters after "rev_" lose their dot, so "rev_1.5" gives "15",
                    // which is 15 and enables Get.
                    string revstring = drivepath.Substring(drivepath.IndexOf("rev_") + 4, 3).Replace(".", "");
                    int rev;
                    // If parsing fails, rev stays 0, so Get stays disabled.
                    int.TryParse(revstring, out rev);
                    if (rev < 14)
                    {
                        GetProductIDButton.Enabled = false;
                    }
                    else
                    {
                        GetProductIDButton.Enabled = true;
                    }
                }
                else
                {
                    GetProductIDButton.Enabled = false;
                }
            }
            else
            {
                GetProductIDButton.Enabled = false;
            }
        }

        private void btnMassStorage_Click(object sender, EventArgs e)
        {
            // The device is disposed as soon as the mode-switch request has been sent.
            using (UsbGTT device = UsbGTT.GetDevice(0, true))
            {
                device.Communication.EnterMassStorageMode();
            }
        }

        private void btnToApp_Click(object sender, EventArgs e)
        {
            MassStorageCommands.SwitchToFW(RALVAVEL.MassStorageCommands.GetGTTDrives()[0]);
        }

        private void DisplaySetButton_Click(object sender, EventArgs e)
        {
            if (Displays.SelectedIndex < 0)
            {
                return;
            }
            // The list position is sent as the product ID, so list order must follow ID order.
            MassStorageCommands.SetProductID(MassStorageCommands.GetGTTDrives()[0], (uint)Displays.SelectedIndex);
        }

        private void GetProductIDButton_Click(object sender, EventArgs e)
        {
            // The returned ID is used directly as the list position.
            Displays.SelectedIndex = MassStorageCommands.GetProductID(MassStorageCommands.GetGTTDrives()[0]);
        }
    }
}
