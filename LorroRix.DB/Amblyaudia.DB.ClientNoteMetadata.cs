/*
 * Supplies validation and display attributes for ClientNote through a MetadataType buddy class.
 * ClientId and the key are hidden from generated fields. The two timestamps carry DateTimeKind
 * Utc, so DateTimeKindAttribute.Apply marks them Utc when the context loads a note, which lets the
 * ClientNote CreatedOn and UpdatedOn wrappers convert them to local time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ClientNoteMetaData))]
    public partial class ClientNote : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for ClientNote. The two timestamp columns are shown as dates only.
    /// Each note needs a clinician and some note text.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ClientNoteMetaData
    {
        #region Table Columns

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ClientNoteId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ClientId { get; set; }

        /// <summary>
        /// An int is never null, so Required cannot fail here and even 0 passes; a missing
        /// clinician is only caught through the Required Clinician reference further down.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Clinician is required")]
        [Display(AutoGenerateField = false, Name = "Clinician")]
        public int ClinicianId { get; set; }

        /// <summary>
        /// Empty or whitespace-only note text also fails Required, because empty strings are not
        /// allowed by default.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "A note is required")]
        [Display(AutoGenerateField = true, Name = "Note", ShortName = "Note", Order = 0)]
        public string Note { get; set; }

        /// <summary>
        /// ApplyFormatInEditMode keeps the yyyy-MM-dd format in editors too, so the time of day is
        /// neither shown nor typed.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Create date is required")]
        [Display(AutoGenerateField = true, Name = "Created On", ShortName = "Created", Order = 1)]
        [DateTimeKind(DateTimeKind.Utc)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Updated On", ShortName = "Updated", Order = 2)]
        [DateTimeKind(DateTimeKind.Utc)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        #endregion

        #region Linked Tables

        [DataMember]
        public virtual Client Client { get; set; }

        /// <summary>
        /// This reference, not ClinicianId, is where a note with no clinician fails validation.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "A clinician is required")]
        public virtual Clinician Clinician { get; set; }

        #endregion
    }
}
