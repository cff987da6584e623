/*
 * Describes how one dependency property is shown in a generated editor: the editor control type,
 * which of the editor's properties to bind, and a label, group and full-width flag. If no editor
 * type is given, the constructor picks one from the property's value type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Xceed.Wpf.Toolkit;

namespace RALVAVEL.Project.Common
{
    public class AutoUIOSetting
    {
        public DependencyProperty Property { get; set; }
        public string Group { get; set; }
        public Type EditorType { get; set; }
        public DependencyProperty EditorBindingProperty { get; set; }
        public string Label { get; set; }
        public bool FullWidth { get; set; }

        public AutoUIOSetting(DependencyProperty prop, string label = null, Type editor = null, DependencyProperty editorBindingProperty = null, string group = null, bool fullwidth = false)
        {
            // The default is chosen only when editor is null. In that case any
            // editorBindingProperty passed in is replaced, and prop must not be null. If an editor
            // is passed without a binding property, EditorBindingProperty stays null.
            if (editor == null)
            {
                // Matching is on the exact type, so a Color? property is not treated as Color.
                // Every type other than Color and bool gets a text box bound through Text.
                if (prop.PropertyType == typeof(Color))
                {
                    editor = typeof(CommonEditor.Controls.RALVAVELColorPicker);
                    editorBindingProperty = ColorPicker.SelectedColorProperty;
                }
                else if (prop.PropertyType == typeof(bool))
                {
                    editor = typeof(CheckBox);
                    editorBindingProperty = CheckBox.IsCheckedProperty;
                }
                else
                {
                    editor = typeof(CommonEditor.Controls.RALVAVELTextBox);
                    editorBindingProperty = TextBox.TextProperty;
                }
            }

            Property = prop;
            Group = group;
            EditorType = editor;
            Label = label;
            EditorBindingProperty = editorBindingProperty;
            FullWidth = fullwidth;
        }
    }
}
