/*
 * Carries an operation's outcome; ValidationMessages stays null until a caller assigns a list.
 */
using System.Collections.Generic;

namespace LorroRix.DB
{
    public class dbResult
    {
        public dbResult() { }
        public bool Success { get; set; }
        public string Message { get; set; }
        public List<string> ValidationMessages { get; set; }
    }
}
