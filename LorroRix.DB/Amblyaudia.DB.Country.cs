/*
 * Defines the country lookup entity with names, ISO codes and numeric codes, plus navigation
 * collections of the clients and contacts that reference it. The constructor fills both
 * collections, so a new Country never has a null collection.
 */
namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;

    public partial class Country
    {
        #region Constructor

        public Country()
        {
            this.Clients = new ObservableListSource<Client>();
            this.Contacts = new ObservableListSource<Contact>();
        }

        #endregion Constructor

        #region Properties

        public int CountryId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Contact.CountryName displays this value rather than Name.
        /// </summary>
        public string FriendlyName { get; set; }

        public string ISO { get; set; }

        public string ISO3 { get; set; }

        public Nullable<int> CountryCode { get; set; }

        public Nullable<int> PhoneCode { get; set; }

        #endregion Properties

        #region Navigation Properties

        /// <summary>
        /// ObservableListSource lets these collections act as a list source for data binding.
        /// </summary>
        public virtual ObservableListSource<Client> Clients { get; set; }

        public virtual ObservableListSource<Contact> Contacts { get; set; }

        #endregion Navigation Properties
    }
}
