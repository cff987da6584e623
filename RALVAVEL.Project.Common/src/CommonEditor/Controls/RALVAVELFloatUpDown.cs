/*
 * Double spinner limited to 0 through 1, stepping by 0.1 and showing two decimals, e.g. 0.50.
 */
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    public class RALVAVELFloatUpDown : DoubleUpDown
    {
        public RALVAVELFloatUpDown()
        {
            AllowSpin = true;
            Increment = 0.1;
            FormatString = "N2";
            Minimum = 0;
            Maximum = 1;
        }
    }
}
