/*
 * Data-contract shape of one score row for a training test: option index, total options, and for
 * each ear the count of selected options with a decimal percentage, plus an ear-advantage label
 * and percentage. The row links back to its training test.
 */
using LorroRix.Utils;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData {
    [DataContract(IsReference = true)]
    public class TrainingScoreMetaData {

        [DataMember]
        public int TrainingScoreId { get; set; }

        [DataMember]
        public int TrainingTestId { get; set; }

        [DataMember]
        public int OptionIndex { get; set; }

        [DataMember]
        public int TotalOptions { get; set; }

        [DataMember]
        public int LeftSelectedOptions { get; set; }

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
        public virtual TrainingTest TrainingTest { get; set; }
    }
}
