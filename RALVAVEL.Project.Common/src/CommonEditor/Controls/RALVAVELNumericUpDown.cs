/*
 * Double spinner that steps by 1 and displays whole numbers with group separators, e.g. 1,234.
 */
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    public class RALVAVELNumericUpDown : DoubleUpDown
    {
        public RALVAVELNumericUpDown()
        {
            AllowSpin = true;
            Increment = 1;
            FormatString = "N0";
        }

    }
}
