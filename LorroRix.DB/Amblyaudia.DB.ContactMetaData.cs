/*
 * Links the partial Contact entity to ContactMetaData through MetadataType, so validators and
 * screens that generate fields read the attributes declared there instead of on Contact itself.
 * The metadata class only carries attributes: DataMember chooses what the data contract sends,
 * Display sets labels, short headings and column order, and Required, StringLength and Email
 * supply the validation messages. The two audit timestamps are hidden from generated screens and
 * are marked with DateTimeKind Utc.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using DataAnnotationsExtensions;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ContactMetaData))]
    public partial class Contact : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Validation and display hints for Contact, matched by property name.
    /// Client and Country carry no DataMember, so they are left out of serialization.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ContactMetaData
    {
        /// <summary>
        /// ContactId and ClientId are hidden from generated fields, so screens never show or edit
        /// the keys, yet both still travel in the data contract.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ContactId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public int ClientId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text by default, so a contact with a
        /// blank first name fails validation with this message.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "First Name", ShortName = "F. Name", Order = 0)]
        [Required(ErrorMessage = "First name is required")]
        public string FirstName { get; set; }

        /// <summary>
        /// MiddleName has no Required attribute, so leaving it blank passes validation.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Middle Name", ShortName = "M Name", Order = 1)]
        public string MiddleName { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Last Name", ShortName = "L Name", Order = 2)]
        [Required(ErrorMessage = "Last name is required")]
        public string LastName { get; set; }

        /// <summary>
        /// None of the address, city, postcode or region fields has a validation attribute, so any
        /// text, including null, is accepted.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 1", ShortName = "Address 1", Order = 4)]
        public string Address1 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 2", ShortName = "Address 2", Order = 5)]
        public string Address2 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Address Line 3", ShortName = "Address 3", Order = 6)]
        public string Address3 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "City/Town", ShortName = "City/Town", Order = 7)]
        public string City { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Zip/Postalcode", ShortName = "Zip", Order = 8)]
        public string ZipOrPostcode { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "State/Region", ShortName = "State/Reg.", Order = 9)]
        public string StateOrRegion { get; set; }

        /// <summary>
        /// The Order gaps at 3, 10 and 14 leave room for fields that are not listed here.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Country", ShortName = "Cntry", Order = 11)]
        public Nullable<int> CountryId { get; set; }

        /// <summary>
        /// Neither phone field has a length or format check.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Phone 1", ShortName = "Ph1", Order = 12)]
        public string Phone1 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Phone 2", ShortName = "Ph2", Order = 13)]
        public string Phone2 { get; set; }

        /// <summary>
        /// Format and length are checked here. Uniqueness per client is enforced by the context.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Email Address")]
        [StringLength(255), Required(ErrorMessage = "Please enter the email."), Email(ErrorMessage = "Email Invalid."), ScaffoldColumn(true)]
        public string Email { get; set; }

        /// <summary>
        /// Relationship is the one required field that is not part of the name.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Relationship", ShortName = "Rel.", Order = 15)]
        [Required(ErrorMessage = "Relationship is required")]
        public string Relationship { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Note", ShortName = "Note", Order = 16)]
        public string Note { get; set; }

        /// <summary>
        /// This flag is not checked against other contacts, so several contacts of one client can
        /// all be marked primary.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Primary", ShortName = "Prim.", Order = 17)]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Because AutoGenerateField is false, generated screens never show this field, yet
        /// Required still rejects null. The caller must set the value before validation runs.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "Create date is required")]
        [Display(AutoGenerateField = false, Name = "Created On")]
        [DateTimeKind(DateTimeKind.Utc)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        /// <summary>
        /// This field has no Required attribute, so a null update time passes validation.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, Name = "Updated On")]
        [DateTimeKind(DateTimeKind.Utc)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        public virtual Client Client { get; set; }

        public virtual Country Country { get; set; }
    }
}
