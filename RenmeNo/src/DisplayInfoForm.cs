/*
 * A Windows Forms window that shows the same module, firmware and display metrics data in
 * read-only text boxes. The constructor only builds the controls, so they stay empty until
 * UpdateData fills them, and each later call overwrites every field.
 */
using System.Windows.Forms;
using static RALVAVEL.Driver;

namespace RenmeNo
{
    public partial class DisplayInfoForm : Form
    {
        public DisplayInfoForm()
        {
            InitializeComponent();
        }

        public void UpdateData(string module, ModuleGroup.GetModuleVersionReturn firmware,
                                ModuleGroup.GetDisplayMetricsReturn metrics)
        {
            ModuleTxtBx.Text = module;
            // Uses the same unpadded "major.minor" format as the WPF window, so 1 and 5 give
            // "1.5".
            FirmwareTxtBx.Text = firmware.Major.ToString() + "." + firmware.Minor.ToString();
            WidthTxtBx.Text = metrics.Width.ToString();
            HeightTxtBx.Text = metrics.Height.ToString();
            RedTxtBx.Text = metrics.BitsRed.ToString();
            GreenTxtBx.Text = metrics.BitsGreen.ToString();
            BlueTxtBx.Text = metrics.BitsBlue.ToString();
        }
    }
}
