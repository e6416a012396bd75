using DataAnnotationsExtensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData
{
	/// <summary>
	/// Annotation companion for Contact. Client and Country carry no DataMember, so they are left
	/// out of serialization.
	/// </summary>
	[DataContract(IsReference = true)]
	public class ContactMetaData
	{
		#region Table Columns
		
		[DataMember]
		public int ContactId { get; set; }
	
		[DataMember]
		public int ClientId { get; set; }

		[DataMember]
		[Required(ErrorMessage = "First name is required")]
		public string FirstName { get; set; }

		[DataMember]
		[Required(ErrorMessage = "Last name is required")]
		public string LastName { get; set; }

		[DataMember]
		[Display(Name = "Address 1")]
		public string Address1 { get; set; }
		
		[DataMember]
		[Display(Name = "Address 2")]
		public string Address2 { get; set; }
		
		[DataMember]
		[Display(Name = "Address 3")]
		public string Address3 { get; set; }
		
		[DataMember]
		[Display(Name = "City")]
		public string City { get; set; }
		
		[DataMember]
		[Display(Name = "Zip or PostCode")]
		public string ZipOrPostcode { get; set; }
		
		[DataMember]
		[Display(Name = "State or Region")]
		public string StateOrRegion { get; set; }
		
		[DataMember]
		[Display(Name = "Country")]
		public int? CountryId { get; set; }
		
		[DataMember]
		[Display(Name = "Phone 1")]
		public string Phone1 { get; set; }

		[DataMember]
		[Display(Name = "Phone 2")]
		public string Phone2 { get; set; }

		[DataMember]
		[Email]
		[Display(Name = "Email Address")]
		public string Email { get; set; }

		[DataMember]
		[Required(ErrorMessage = "Relationship is required")]
		public string Relationship { get; set; }

		[DataMember]
		public string Note { get; set; }
		
		/// <summary>
		/// This flag is not checked against other contacts, so several contacts of one client can
		/// all be marked primary.
		/// </summary>
		[DataMember]
		[Display(Name = "Is Primary Contact")]
		public bool IsPrimary { get; set; }
		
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

		public virtual Client Client { get; set; }

		public virtual Country Country { get; set; }

	}
}
