/*
 * Supplies display attributes for Score through a MetadataType buddy class, matched to Score's
 * properties by name. The key, TestId and the two option-count columns are hidden from generated
 * fields, and the visible columns are ordered by their Order values. Score's formatted strings
 * read the rating fields declared here: a left or right rating other than exactly "Normal" gets an
 * asterisk, and an ear advantage rating equal to "Abnormal" in any case gets one.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ScoreMetaData))]
    public partial class Score : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for Score. Identifier and option-count columns are hidden.
    /// IsReference lets Score and Test point at each other without looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ScoreMetaData
    {
        /// <summary>
        /// Key and foreign key are hidden because the store and the parent Test set them.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ScoreId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int TestId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int OptionIndex { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int TotalOptions { get; set; }

        /// <summary>
        /// Order values run 0, 1, then 3; only their relative order matters, so the missing 2
        /// leaves no visible gap.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Options Sel. Left", ShortName = "Left Opt", Order = 0)]
        public int LeftSelectedOptions { get; set; }

        /// <summary>
        /// Held as 0 to 100. The formatted strings divide by 100 for display. Stored as decimal, so
        /// percentages keep exact fractional digits instead of binary rounding.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Correct Left (%)", ShortName = "Left %", Order = 1)]
        public decimal LeftScorePercentage { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Options Sel. Right", ShortName = "Right Opt", Order = 3)]
        public int RightSelectedOptions { get; set; }

        /// <summary>
        /// Uses the same 0 to 100 scale as the left percentage; for example 62.5 shows as 62.50 %
        /// in RightScoreString.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Correct Right (%)", ShortName = "Right %", Order = 4)]
        public decimal RightScorePercentage { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Ear Advantage", ShortName = "Ear Adv", Order = 5)]
        public string EarAdvantage { get; set; }

        /// <summary>
        /// EarAdvantageString divides this value by 100 before formatting it with P2.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Correct Ear Advantage (%)", ShortName = "EA %", Order = 6)]
        public decimal EarAdvantagePercentage { get; set; }

        /// <summary>
        /// LeftScoreString compares this value to "Normal" with a case-sensitive match, so any
        /// other spelling adds the asterisk.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Left rating", ShortName = "LR", Order = 7)]
        public string LeftRating { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Right rating", ShortName = "RR", Order = 8)]
        public string RightRating { get; set; }

        /// <summary>
        /// EarAdvantageString compares this value to "Abnormal" ignoring case.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Ear Advantage rating", ShortName = "EAR", Order = 9)]
        public string EarAdvantageRating { get; set; }

        [DataMember]
        public virtual Test Test { get; set; }
    }
}
