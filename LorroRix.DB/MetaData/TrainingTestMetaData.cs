/*
 * Declares the data-contract members for one test within a training session: label, audio track,
 * ear-advantage label and decimal percentage, note, condition, diagnosis and timestamps, with a
 * link back to its training session. Unlike the regular test contract, it declares no item or
 * score collections, and only Label is validated.
 */
using System;
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {

    [DataContract(IsReference = true)]
    public class TrainingTestMetaData {

        [DataMember]
        public int TrainingTestId { get; set; }

        [DataMember]
        public int TrainingSessionId { get; set; }

        [Display(Name = "Label"), Required(ErrorMessage = "Label is required")]
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string AudioTrack { get; set; }

        [DataMember]
        public string EarAdvantage { get; set; }

        [DataMember]
        public decimal EarAdvantagePercentage { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public string Diagnosis { get; set; }

        [DataMember]
        public DateTime? CreatedOnUtc { get; set; }

        [DataMember]
        public DateTime? UpdatedOnUtc { get; set; }

        [DataMember]
        public virtual TrainingSession TrainingSession { get; set; }
    }
}
