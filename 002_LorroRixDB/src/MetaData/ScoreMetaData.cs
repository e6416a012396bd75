using LorroRix.Utils;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {
    /// <summary>
    /// A per-option score for one test. IsReference lets Score and Test point at each other without
    /// looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ScoreMetaData {

        [DataMember]
        public int ScoreId { get; set; }

        [DataMember]
        public int TestId { get; set; }

        [DataMember]
        public int OptionIndex { get; set; }

        [DataMember]
        public int TotalOptions { get; set; }

        [DataMember]
        public int LeftSelectedOptions { get; set; }

        /// <summary>
        /// Stored as decimal, so percentages keep exact fractional digits instead of binary
        /// rounding.
        /// </summary>
        [DataMember]
        public decimal LeftScorePercentage { get; set; }

        [DataMember]
        public int RightSelectedOptions { get; set; }

        [DataMember]
        public decimal RightScorePercentage { get; set; }

        [DataMember]
        public string EarAdvantage { get; set; }

        [DataMember]
        public decimal EarAdvantagePercentage { get; set; }

        [DataMember]
        public string LeftRating { get; set; }

        [DataMember]
        public string RightRating { get; set; }

        [DataMember]
        public string EarAdvantageRating { get; set; }

        /// <summary>
        /// This back-reference and Test.Scores form a cycle, which serializes only because
        /// IsReference is set.
        /// </summary>
        [DataMember]
        public virtual Test Test { get; set; }
    }
}
