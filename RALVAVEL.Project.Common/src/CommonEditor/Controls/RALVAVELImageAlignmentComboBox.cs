/*
 * Combo box offering each eImageAlignment value as an item, so the selected item is the enum value
 * itself.
 */
using System;
using Xceed.Wpf.Toolkit;
using System.Windows.Controls;
using System.Windows;

namespace RALVAVEL.Project.Common.CommonEditor.Controls
{
    class RALVAVELImageAlignmentComboBox : ComboBox
    {
        public RALVAVELImageAlignmentComboBox()
        {
            ItemsSource = Enum.GetValues(typeof(eImageAlignment));
        }
    }
}
