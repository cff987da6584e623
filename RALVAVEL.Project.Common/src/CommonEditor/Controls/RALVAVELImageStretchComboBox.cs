/*
 * Combo box offering each WPF Stretch mode (None, Fill, Uniform, UniformToFill) as an item, so the
 * selection is the enum value.
 */
using System;
using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using System.Windows;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    class RALVAVELImageStretchComboBox : ComboBox
    {
        public RALVAVELImageStretchComboBox()
        {
            ItemsSource = Enum.GetValues(typeof(System.Windows.Media.Stretch));
        }
    }
}
