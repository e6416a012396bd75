using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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
    /// </summary>
    public class ContactMetaData
    {
        [Display(AutoGenerateField = false)]
        public int ContactId { get; set; }

        [Display(AutoGenerateField = false)]
        public int ClientId { get; set; }

        [Display(AutoGenerateField = true, Name = "First Name", ShortName = "F. Name", Order = 0)]
        public string FirstName { get; set; }

        [Display(AutoGenerateField = true, Name = "Middle Name", ShortName = "M Name", Order = 1)]
        public string MiddleName { get; set; }

        [Display(AutoGenerateField = true, Name = "Last Name", ShortName = "L Name", Order = 2)]
        public string LastName { get; set; }

        [Display(AutoGenerateField = true, Name = "Address Line 1", ShortName = "Address 1", Order = 4)]
        public string Address1 { get; set; }

        [Display(AutoGenerateField = true, Name = "Address Line 2", ShortName = "Address 2", Order = 5)]
        public string Address2 { get; set; }

        [Display(AutoGenerateField = true, Name = "Address Line 3", ShortName = "Address 3", Order = 6)]
        public string Address3 { get; set; }

        [Display(AutoGenerateField = true, Name = "City/Town", ShortName = "City/Town", Order = 7)]
        public string City { get; set; }

        [Display(AutoGenerateField = true, Name = "Zip/Postalcode", ShortName = "Zip", Order = 8)]
        public string ZipOrPostcode { get; set; }

        [Display(AutoGenerateField = true, Name = "State/Region", ShortName = "State/Reg.", Order = 9)]
        public string StateOrRegion { get; set; }

        /// <summary>
        /// The Order gaps at 3, 10 and 14 leave room for fields that are not listed here.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Country", ShortName = "Cntry", Order = 11)]
        public Nullable<int> CountryId { get; set; }

        [Display(AutoGenerateField = true, Name = "Phone 1", ShortName = "Ph1", Order = 12)]
        public string Phone1 { get; set; }

        [Display(AutoGenerateField = true, Name = "Phone 2", ShortName = "Ph2", Order = 13)]
        public string Phone2 { get; set; }

        /// <summary>
        /// Format and length are checked here. Uniqueness per client is enforced by the context.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [StringLength(255), Required(ErrorMessage = "Please enter the email."), Email(ErrorMessage = "Email Invalid."), ScaffoldColumn(true)]
        public string Email { get; set; }

        [Display(AutoGenerateField = true, Name = "Relationship", ShortName = "Rel.", Order = 15)]
        public string Relationship { get; set; }

        [Display(AutoGenerateField = true, Name = "Note", ShortName = "Note", Order = 16)]
        public string Note { get; set; }

        [Display(AutoGenerateField = true, Name = "Primary", ShortName = "Prim.", Order = 17)]
        public bool IsPrimary { get; set; }

        [Display(AutoGenerateField = false)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        [Display(AutoGenerateField = false)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }
    }
}
