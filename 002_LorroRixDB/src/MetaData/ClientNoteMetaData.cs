using DataAnnotationsExtensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData
{
	/// <summary>
	/// Annotation companion for ClientNote. Each note needs a clinician and some note text.
	/// </summary>
	[DataContract(IsReference = true)]
    public class ClientNoteMetaData
    {
		#region Table Columns
		
		[DataMember]
		public int ClientNoteId { get; set; }
	
		[DataMember]
		public int ClientId { get; set; }
	
		/// <summary>
		/// Required on a non-nullable int never fails, since 0 counts as a value; the Clinician
		/// navigation is what enforces the link.
		/// </summary>
		[DataMember]
		[Required(ErrorMessage = "Clinician is required")]
		[Display(Name = "Clinician")]
		public int ClinicianId { get; set; }
	
		[DataMember]
		[Required(ErrorMessage = "A note is required")]
		public string Note { get; set; }

		[DataMember]
		[Required(ErrorMessage = "Create date is required")]
		[Display(Name = "Created On")]
		[DateTimeKind(System.DateTimeKind.Utc)]
		public DateTime? CreatedOnUtc { get; set; }
		
		[DataMember]
		[Display(Name = "Updated On")]
		[DateTimeKind(System.DateTimeKind.Utc)]
		public DateTime? UpdatedOnUtc { get; set; }

		#endregion

		#region Linked Tables

		[DataMember]
		public virtual Client Client { get; set; }

		[DataMember]
		[Required(ErrorMessage = "A clinician is required")]
		public virtual Clinician Clinician { get; set; }

		#endregion
    }
}
