using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace LorroRix.DB
{
    /// <summary>
    /// Valid for a date after the earliest date the database takes. {0} in the message is that date.
    /// A null value passes; Required covers it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DateValidationAttribute : ValidationAttribute
    {
        public static readonly DateTime EarliestDate = SqlDateTime.MinValue.Value;

        public override bool IsValid(object value)
        {
            return value == null || (DateTime)value > EarliestDate;
        }

        public override string FormatErrorMessage(string name)
        {
            return string.Format(ErrorMessageString, EarliestDate.ToString("yyyy-MM-dd"));
        }
    }
}
