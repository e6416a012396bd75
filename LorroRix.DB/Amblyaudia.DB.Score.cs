/*
 * Defines the result of one test for one option set, with left and right selected-option counts,
 * percentages, the ear advantage and text ratings for each. The formatted properties turn a
 * percentage held from 0 to 100 into a two-decimal percent string and mark results the ratings
 * flag with an asterisk. Test is the owning test, linked through TestId.
 */
namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;
    using System.ComponentModel.DataAnnotations;

    public partial class Score : ObjectBase
    {
        #region Properties
        public int ScoreId { get; set; }
        public int TestId { get; set; }
        public int OptionIndex { get; set; }
        public int TotalOptions { get; set; }
        public int LeftSelectedOptions { get; set; }
        public decimal LeftScorePercentage { get; set; }
        public int RightSelectedOptions { get; set; }
        public decimal RightScorePercentage { get; set; }
        public string EarAdvantage { get; set; }
        public decimal EarAdvantagePercentage { get; set; }
        public string LeftRating { get; set; }
        public string RightRating { get; set; }
        public string EarAdvantageRating { get; set; }
        #endregion Properties

        #region Navigation Properties
        public virtual Test Test { get; set; }
        #endregion Navigation Properties

        #region Formatted

        public string LeftScoreString
        {
            get
            {
                // P2 multiplies by 100, so the value is divided first: 87.5 becomes 0.875 and
                // prints as 87.50 % (the exact layout depends on the current culture). The
                // asterisk is added unless the rating is exactly "Normal", case-sensitive, so a
                // null rating is also marked.
                return string.Format("{0}{1:P2}", string.Equals(this.LeftRating, "Normal") ? string.Empty : "*", LeftScorePercentage / 100);
            }
        }

        public string RightScoreString
        {
            get
            {
                return string.Format("{0}{1:P2}", string.Equals(this.RightRating, "Normal") ? string.Empty : "*", RightScorePercentage / 100);
            }
        }

        public string EarAdvantageString {
            get
            {
                // Unlike the left and right strings, the asterisk appears only when the rating
                // equals "Abnormal", ignoring case; any other value, including null, prints with
                // no mark.
                if (string.Equals(this.EarAdvantageRating, "Abnormal", StringComparison.InvariantCultureIgnoreCase))
                {
                    return string.Format("{0}{1:P2}", "*", EarAdvantagePercentage / 100);
                }
                else
                {
                    return string.Format("{0:P2}", EarAdvantagePercentage / 100);
                }
            }
        }

        #endregion
    }
}
