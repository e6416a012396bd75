using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ClinicianMetaData))]
    public partial class Clinician : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for Clinician. Only the name is required.
    /// Its collections are ignored for serialization, which keeps a clinician from pulling every
    /// session and note along with it.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ClinicianMetaData
    {
        #region Table Columns

        [DataMember]
        [Display(AutoGenerateField = false)]

        public int ClinicianId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Name", ShortName = "Name", Order = 0)]
        [Required(ErrorMessage = "Name is required")]
        public string Name { get; set; }

        /// <summary>
        /// Disabled is kept as a flag, so the record stays available for existing sessions and
        /// notes.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Disabled", ShortName = "N.Act", Order = 1)]
        public bool Disabled { get; set; }

        #endregion

        #region Linked Tables

        [IgnoreDataMember]
        public virtual ObservableCollection<ClientNote> ClientNotes { get; set; }

        [IgnoreDataMember]
        public virtual ObservableCollection<Session> Sessions { get; set; }

        #endregion
    }
}
