/*
 * Declares the data-contract members and validation annotations for a session: client and
 * clinician keys, note, label, ear advantage, diagnosis, creation and update timestamps, and links
 * to its client, clinician and tests. IsReference on the contract makes the serializer keep object
 * identity, so a session's tests can point back to it without looping.
 */
using System;
using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {

    [DataContract(IsReference = true)]
    public class SessionMetaData {

        [DataMember]
        public int SessionId { get; set; }

        [DataMember]
        public int ClientId { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public int ClinicianId { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string EarAdvantage { get; set; }

        [DataMember]
        public string Diagnosis { get; set; }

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
        public virtual Client Client { get; set; }

        [Display(Name = "Clinician"), Required(ErrorMessage = "Clinician is required")]
        [DataMember]
        public virtual Clinician Clinician { get; set; }

        [DataMember]
        public virtual ObservableCollection<Test> Tests { get; set; }
    }
}
