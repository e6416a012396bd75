/*
 * Attaches attribute metadata to Client through a MetadataType buddy class: display labels, field
 * order and visibility, required fields, and the DateTime kind of each date. The Client partial
 * here adds no members, so every property of ClientMetaData only carries attributes for the Client
 * property with the same name. When the context loads a Client, DateTimeKindAttribute.Apply reads
 * the DateTimeKind attributes from this class. AmblyaudiaDBEntities.ValidateEntity runs its own
 * date-of-birth range check before these attribute rules are checked.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using LorroRix.Utils;
using DataAnnotationsExtensions;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ClientMetaData))]
    public partial class Client : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Validation and display hints for Client. Properties are matched to Client by name.
    /// IsReference keeps object identity during serialization, so the back-references through
    /// Sessions and notes do not loop.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ClientMetaData
    {
        /// <summary>
        /// Hidden from generated fields because the store assigns the key; the Name is kept for
        /// screens that show it explicitly.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Client Id")]
        public int ClientId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Title", ShortName = "Title", Order = 2)]
        public string Title { get; set; }

        /// <summary>
        /// RequiredAttribute also rejects empty or whitespace-only strings, so a blank first name
        /// fails just like null.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "First Name", ShortName = "F. Name", Order = 0)]
        [Required(ErrorMessage = "First name is required")]
        public string FirstName { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Middle Name", ShortName = "M. Name", Order = 1)]
        public string MiddleName { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Last Name", ShortName = "L. Name", Order = 2)]
        [Required(ErrorMessage = "Last name is required")]
        public string LastName { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Note", ShortName = "Note", Order = 3)]
        public string Note { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Gender", ShortName = "Gender", Order = 4)]
        [Required(ErrorMessage = "Is this client male or female")]
        public string Gender { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "PMS Ref", ShortName = "PMS Ref", Order = 5)]
        public string PracticeManagementRef { get; set; }

        /// <summary>
        /// DOB is the computed wrapper on Client, so when Apply stamps its Kind, the value goes
        /// through DOB's setter and only its date part is written back into DateOfBirth.
        /// </summary>
        [DateTimeKind(DateTimeKind.Local)]
        [UIHint("DateTime", "DOB", "yyyy-MM-dd")]
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Date of Birth", ShortName = "DOB", Order = 6)]
        [Required(ErrorMessage = "Please enter a date of birth.")]
        [DateValidation(ErrorMessage = "DOB has to be after {0}")]
        public System.DateTime DOB { get; set; }

        /// <summary>
        /// This is the stored column behind DOB; Apply marks it Local after DOB has been processed,
        /// because properties are visited in declaration order.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Date of birth is required")]
        [Display(Name = "Date of Birth")]
        [DateTimeKind(System.DateTimeKind.Local)]
        public DateTime DateOfBirth { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 1", ShortName = "Address 1", Order = 8)]
        public string Address1 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 2", ShortName = "Address 2", Order = 9)]
        public string Address2 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 3", ShortName = "Address 3", Order = 10)]
        public string Address3 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "City/Town", ShortName = "City/Town", Order = 11)]
        public string City { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Zip/Postcode", ShortName = "Zip", Order = 12)]
        public string ZipOrPostcode { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "State/Region", ShortName = "State", Order = 13)]
        public string StateOrRegion { get; set; }

        /// <summary>
        /// Holds the key of the Country row; the Client.Country navigation property resolves it.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Country", ShortName = "Country", Order = 14)]
        public Nullable<int> CountryId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Phone 1", ShortName = "Ph1", Order = 15)]
        public string Phone1 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Phone 2", ShortName = "Ph2", Order = 16)]
        public string Phone2 { get; set; }

        /// <summary>
        /// The Email attribute checks format only; an empty value is left to Required.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Email Address")]
        [StringLength(255), Required(ErrorMessage = "Please enter the email."), Email(ErrorMessage = "Email Invalid."), ScaffoldColumn(true)]
        public string Email { get; set; }

        /// <summary>
        /// Because the property is nullable, Required makes a null CreatedOnUtc a validation error,
        /// so it must be set before the entity is validated.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Create date is required")]
        [Display(AutoGenerateField = false, Name = "Created On")]
        [DateTimeKind(System.DateTimeKind.Utc)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false, Name = "Updated On")]
        [DateTimeKind(System.DateTimeKind.Utc)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        /// <summary>
        /// Typed as ObservableCollection while Client declares ObservableListSource; the attributes
        /// are matched by name only, so the types need not agree. TrainingSessions has no entry
        /// here and gets no attributes from this class.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<ClientNote> ClientNotes { get; set; }

        [DataMember]
        public virtual ObservableCollection<Contact> Contacts { get; set; }

        [DataMember]
        public virtual ObservableCollection<Session> Sessions { get; set; }
    }
}
