/*
 * Declares the data-contract members for a training session: client and clinician keys, label,
 * note, diagnosis, ear advantage and timestamps, with links to its client, clinician and training
 * tests. Only the clinician key and the clinician link carry validation annotations. Unlike the
 * regular session contract, the timestamps here have no Required or DateTimeKind annotations.
 */
using System;
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {

    [DataContract(IsReference = true)]
    public class TrainingSessionMetaData {

        [DataMember]
        public int TrainingSessionId { get; set; }

        [DataMember]
        public int ClientId { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public int ClinicianId { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string Diagnosis { get; set; }

        [DataMember]
        public string EarAdvantage { get; set; }

        [DataMember]
        public DateTime? CreatedOnUtc { get; set; }

        [DataMember]
        public DateTime? UpdatedOnUtc { get; set; }

        [DataMember]
        public virtual Client Client { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public virtual Clinician Clinician { get; set; }

        /// <summary>
        /// The tests point back here, so IsReference lets the pair serialize without an endless
        /// loop.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<TrainingTest> TrainingTests { get; set; }
    }
}
