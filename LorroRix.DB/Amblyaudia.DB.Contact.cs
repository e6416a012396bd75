/*
 * Defines a contact person attached to a client, with a name, address, phone numbers, email, a
 * relationship and a primary flag. ClientId and CountryId are foreign keys, resolved through the
 * Client and Country navigation properties. The CreatedOn and UpdatedOn wrappers convert between
 * the stored UTC timestamps and local time. AmblyaudiaDBEntities.ValidateEntity uses Email
 * together with ClientId to reject a second contact with the same address for one client.
 */
namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;

    public partial class Contact : ObjectBase
    {
        #region Properties

        public int ContactId { get; set; }

        /// <summary>
        /// ValidateEntity scopes the duplicate-email check to this client, so two different clients
        /// may have contacts with the same email.
        /// </summary>
        public int ClientId { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string ZipOrPostcode { get; set; }

        public string StateOrRegion { get; set; }

        public Nullable<int> CountryId { get; set; }

        public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        /// <summary>
        /// Compared case-insensitively against this client's other saved contacts when the contact
        /// is added or modified; this value is trimmed before the comparison, the stored values are
        /// not.
        /// </summary>
        public string Email { get; set; }

        public string Relationship { get; set; }

        public string Note { get; set; }

        public bool IsPrimary { get; set; }

        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        #endregion Properties

        #region Navigation Properties

        public virtual Client Client { get; set; }

        public virtual Country Country { get; set; }

        #endregion Navigation Properties

        /// <summary>
        /// Provides Local DateTime access to CreatedOnUtc property
        /// </summary>
        public DateTime? CreatedOn
        {
            get
            {
                // ToLocalTime treats an Unspecified stored value as UTC, so it is converted even
                // if its Kind was never stamped.
                return CreatedOnUtc.HasValue ? CreatedOnUtc.Value.ToLocalTime() : CreatedOnUtc;
            }
            set
            {
                // Local or Unspecified input is taken as local time and converted to UTC; null
                // stays null.
                CreatedOnUtc = value.HasValue ? value.Value.ToUniversalTime() : value;
            }
        }

        /// <summary>
        /// Provides Local DateTime access to UpdatedOnUtc property
        /// </summary>
        public DateTime? UpdatedOn
        {
            get
            {
                return UpdatedOnUtc.HasValue ? UpdatedOnUtc.Value.ToLocalTime() : UpdatedOnUtc;
            }
            set
            {
                UpdatedOnUtc = value.HasValue ? value.Value.ToUniversalTime() : value;
            }
        }

        public string CountryName
        {
            get
            {
                // Shows FriendlyName rather than Name, and an empty string when Country is null or
                // not loaded.
                return (this.Country == null) ? string.Empty : this.Country.FriendlyName;
            }
        }
    }
}
