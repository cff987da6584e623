/*
 * Rejects a value whose text contains any character the platform disallows in file names, with one
 * fixed error message. Otherwise the value passes with no error content.
 */
using System;
using System.Windows.Controls;
using System.IO;
using System.Linq;

namespace RALVAVEL.Project.Common
{
    public class ScreenNameRule : ValidationRule
    {
        char[] invalid_characters = Path.GetInvalidFileNameChars();
        public char[] InvalidCharacters
        {
            get { return invalid_characters; }
        }

        public ScreenNameRule() { }

        public override ValidationResult Validate(Object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Returns at the first forbidden character found, so the message never says which
            // character it was.
            for (int i = 0; i < invalid_characters.Length; i++)
            {
                if (((String)value).Contains(invalid_characters[i]))
                {
                    return new ValidationResult(false, "Name contains invalid characters");
                }
            }

            return new ValidationResult(true, null);
        }
    }
}
