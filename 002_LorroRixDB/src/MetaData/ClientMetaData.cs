using DataAnnotationsExtensions;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData
{
	/// <summary>
	/// Annotation companion for Client. IsReference keeps object identity during serialization, so
	/// the back-references through Sessions and notes do not loop.
	/// </summary>
	[DataContract(IsReference = true)]
	public class ClientMetaData
	{
		[DataMember]
		[Display(Name = "Client Id")]
		public int ClientId { get; set; }
		
		[DataMember]
		[Display(Name = "Title")]
		public string Title { get; set; }
		
		[DataMember]
		[Required(ErrorMessage = "First name is required")]
		[Display(Name = "First Name")]
		public string FirstName { get; set; }
		
		[DataMember]
		[Display(Name = "Middle Name")]
		public string MiddleName { get; set; }
		
		[DataMember]
		[Required(ErrorMessage = "Last name is required")]
		[Display(Name = "Last Name")]
		public string LastName { get; set; }
		
		[DataMember]
		[Display(Name = "Note")]
		public string Note { get; set; }
		
		[DataMember]
		[Required(ErrorMessage = "Is this client male or female")]
		[Display(Name = "Male or Female")]
		public string Gender { get; set; }
		
		[DataMember]
		[Display(Name = "Practice Management Reference")]
		public string PracticeManagementRef { get; set; }
		
		/// <summary>
		/// Date of birth is marked as local time, while the audit fields are UTC; Test.AgeInYears
		/// subtracts it from a local CreatedOn.
		/// </summary>
		[DataMember]
		[Required(ErrorMessage = "Date of birth is required")]
		[Display(Name = "Date of Birth")]
		[DateTimeKind(System.DateTimeKind.Local)]
		public DateTime DateOfBirth { get; set; }

		/// <summary>
		/// Required on a nullable DateTime means null fails validation even though the type allows
		/// it.
		/// </summary>
		[DataMember]
		[Required(ErrorMessage = "Create date is required")]
		[Display(Name = "Created On")]
		[DateTimeKind(System.DateTimeKind.Utc)]
		public DateTime? CreatedOnUtc { get; set; }
		
		[DataMember]
		[Display(Name = "Updated On")]
		[DateTimeKind(System.DateTimeKind.Utc)]
		public DateTime? UpdatedOnUtc { get; set; }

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

		/// <summary>
		/// The Email attribute checks format only; an empty value is left to Required, which this
		/// field lacks.
		/// </summary>
		[DataMember]
		[Email]
		[Display(Name = "Email Address")]
		public string Email { get; set; }

		[DataMember]
		public virtual ObservableCollection<ClientNote> ClientNotes { get; set; }

		[DataMember]
		public virtual ObservableCollection<Contact> Contacts { get; set; }

		[DataMember]
		public virtual ObservableCollection<Session> Sessions { get; set; }

	}
}
