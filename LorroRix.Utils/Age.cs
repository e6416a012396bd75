/*
 * Estimates whole years since dob: elapsed days divided by 365.25, truncated.
 */
using System;

namespace LorroRix.Utils {
    public class Age {
        public static int GetAgeInYears(DateTime dob) {
            return (int)((DateTime.Now - dob).Days / 365.25);
        }
    }
}
