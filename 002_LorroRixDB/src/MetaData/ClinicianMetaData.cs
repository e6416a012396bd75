using DataAnnotationsExtensions;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData
{
	/// <summary>
	/// Annotation companion for Clinician. Its collections are ignored for serialization, which
	/// keeps a clinician from pulling every session and note along with it.
	/// </summary>
	[DataContract(IsReference = true)]
    public class ClinicianMetaData
    {
		#region Table Columns

		[DataMember]
		public int ClinicianId { get; set; }
		
		[DataMember]
		[Required(ErrorMessage = "Name is required")]
		[Display(Name = "Clinician name")]
		public string Name { get; set; }
		
		/// <summary>
		/// Disabled is kept as a flag, so the record stays available for existing sessions and
		/// notes.
		/// </summary>
		[DataMember]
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
