// Replacement for DataAnnotationsExtensions' EmailAttribute (the package is not served): checks that a
// value has the form of an e-mail address. Null or empty passes; Required covers those.
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace DataAnnotationsExtensions
{
    public class EmailAttribute : ValidationAttribute
    {
        private static readonly Regex Address = new Regex(@"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$");

        public EmailAttribute()
            : base("The {0} field is not a valid e-mail address.")
        {
        }

        public override bool IsValid(object value)
        {
            var text = value as string;
            return string.IsNullOrEmpty(text) || Address.IsMatch(text);
        }
    }
}
