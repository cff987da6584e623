/*
 * Turns enum members into display text. GetDescription returns the text of a member's
 * DescriptionAttribute, or the member's name when it has none. EnumToCollectionConverter uses that
 * to build a list of value and description pairs for every member of the bound value's enum type,
 * and it can be used inline from XAML as a markup extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Markup;
using System.Windows.Data;

namespace RALVAVEL.Project.Common
{
  public static class EnumHelper
  {
    public static string GetDescription(Enum value)
    {
      if (value == null)
        throw new ArgumentNullException("value");

      string description = value.ToString();
      // The field is found by the name ToString gives, so the attribute is read from the member's
      // own declaration; a member Fast marked [Description("Quick")] yields "Quick", and an
      // unmarked Slow yields "Slow".
      FieldInfo fieldInfo = value.GetType().GetField(description);
      DescriptionAttribute[] descriptionAttributes = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

      if (descriptionAttributes != null && descriptionAttributes.Length > 0)
        description = descriptionAttributes[0].Description;

      return description;
    }
  }

  class ValueDescription
  {
    public object Value { get; set; }
    public string Description { get; set; }
  }

  [ValueConversion(typeof(System.Enum), typeof(IEnumerable<ValueDescription>))]
  public class EnumToCollectionConverter : MarkupExtension, IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      // The bound value is used only for its type, so the list holds every member of that enum,
      // not just the current one.
      return System.Enum.GetValues(value.GetType())
        .Cast<System.Enum>()
        .Select(e => new ValueDescription() { Value = e, Description = EnumHelper.GetDescription(e) })
        .ToList();
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
      return null;
    }

    /// <summary>
    /// Returning the instance itself lets XAML use this converter inline, without declaring it as a
    /// resource first.
    /// </summary>
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return this;
    }
  }
}
