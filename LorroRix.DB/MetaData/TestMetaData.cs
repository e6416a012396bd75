/*
 * Declares the data-contract members and validation annotations for one test within a session:
 * label, audio track, left/right swap flag, type, note, ear-advantage label with a decimal
 * percentage, condition, diagnosis and timestamps, plus its clinician. It links up to its session
 * and down to its test items and scores. IsReference keeps those parent-child cycles serializable
 * by tracking object identity. Label, test type, clinician and creation date carry Required
 * annotations.
 */
using System;
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {

    [DataContract(IsReference = true)]
    public class TestMetaData {

        [DataMember]
        public int TestId { get; set; }

        [DataMember]
        public int SessionId { get; set; }

        /// <summary>
        /// By default Required rejects null, empty and whitespace-only labels.
        /// </summary>
        [Display(Name = "Label"), Required(ErrorMessage = "Label is required")]
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string AudioTrack { get; set; }

        [DataMember]
        public bool SwapLeftForRight { get; set; }

        [DataMember]
        public string Note { get; set; }

        [Required(ErrorMessage = "TestType is required")]
        [DataMember]
        public string TestType { get; set; }

        [DataMember]
        public string EarAdvantage { get; set; }

        [DataMember]
        public decimal EarAdvantagePercentage { get; set; }

        [DataMember]
        public string Condition { get; set; }

        [DataMember]
        public string Diagnosis { get; set; }

        [DataMember]
        public bool IsSessionDiagnosis { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public int ClinicianId { get; set; }

        /// <summary>
        /// Nullable so that Required can reject an unset date instead of accepting a default value.
        /// </summary>
        [Display(Name = "Created On"), Required(ErrorMessage = "Create date is required")]
        [DateTimeKind(DateTimeKind.Utc)]
        [DataMember]
        public DateTime? CreatedOnUtc { get; set; }

        [Display(Name = "Updated On")]
        [DateTimeKind(DateTimeKind.Utc)]
        [DataMember]
        public DateTime? UpdatedOnUtc { get; set; }

        [DataMember]
        public virtual Session Session { get; set; }

        [DataMember]
        public virtual ObservableCollection<TestItem> TestItems { get; set; }

        [DataMember]
        public virtual ObservableCollection<Score> Scores { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public virtual Clinician Clinician { get; set; }
    }
}
