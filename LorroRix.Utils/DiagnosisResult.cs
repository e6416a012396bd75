namespace LorroRix.Utils
{
    /// <summary>
    /// Represents a dichotic test diagnosis result
    /// </summary>
    public class DiagnosisResult
    {
        /// <summary>
        /// The short code for this diagnosis
        /// </summary>
        public string DiagnosisType { get; set; }

        /// <summary>
        /// Brief description of this diagnosis
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Friendly name to display for this diagnosis
        /// </summary>
        public string FriendlyName { get; set; }
    }
}
