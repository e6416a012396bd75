/*
 * Defines the Client and Clinician entities with their stored columns and navigation collections.
 * Each constructor fills its collections with ObservableListSource instances, so new objects are
 * ready for binding and never have null collections. Client adds computed wrappers: DOB gives the
 * date of birth as a date only, CreatedOn and UpdatedOn convert the stored UTC timestamps to local
 * time, and ClientName joins first and last name. The wrappers are marked IgnoreDataMember, so
 * data-contract serialization carries only the stored columns.
 */
namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;

    public partial class Client : ObjectBase
    {
        #region Constructor

        /// <summary>
        /// EF replaces these collections when it loads related rows; filling them here keeps a
        /// newly created Client safe to add to before any load.
        /// </summary>
        public Client()
        {
            this.ClientNotes = new ObservableListSource<ClientNote>();
            this.Contacts = new ObservableListSource<Contact>();
            this.Sessions = new ObservableListSource<Session>();
            this.TrainingSessions = new ObservableListSource<TrainingSession>();
        }

        #endregion Constructor

        #region Properties

        public int ClientId { get; set; }

        public string Title { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string Note { get; set; }

        public string Gender { get; set; }

        public string PracticeManagementRef { get; set; }

        /// <summary>
        /// The stored column behind DOB; ClientMetaData marks it Local, and
        /// AmblyaudiaDBEntities.ValidateEntity range-checks it through DOB before saving.
        /// </summary>
        public System.DateTime DateOfBirth { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string ZipOrPostcode { get; set; }

        public string StateOrRegion { get; set; }

        public Nullable<int> CountryId { get; set; }

        public string Phone1 { get; set; }

        public string Phone2 { get; set; }

        public string Email { get; set; }

        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        #endregion Properties

        #region Navigation Properties

        public virtual Country Country { get; set; }

        public virtual ObservableListSource<ClientNote> ClientNotes { get; set; }

        public virtual ObservableListSource<Contact> Contacts { get; set; }

        public virtual ObservableListSource<Session> Sessions { get; set; }

        public virtual ObservableListSource<TrainingSession> TrainingSessions { get; set; }

        #endregion Navigation Properties

        /// <summary>
        /// Provides Local DateTime access to DateOfBirth property
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public DateTime DOB
        {
            get
            {
                // Once Apply has marked DateOfBirth Local, ToLocalTime leaves it alone and Date
                // drops the time, so a value at 15:30 returns midnight of the same day.
                return DateOfBirth.ToLocalTime().Date;
            }
            set
            {
                // Stores only the date part, keeping the Kind of the value passed in; unlike
                // CreatedOn, nothing is converted to UTC.
                DateOfBirth = value.Date;
            }
        }

        /// <summary>
        /// Provides Local DateTime access to CreatedOnUtc property
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public DateTime? CreatedOn
        {
            get
            {
                return CreatedOnUtc.HasValue ? CreatedOnUtc.Value.ToLocalTime() : CreatedOnUtc;
            }
            set
            {
                // Local or Unspecified input is converted to UTC; null clears the stored value.
                CreatedOnUtc = value.HasValue ? value.Value.ToUniversalTime() : value;
            }
        }

        /// <summary>
        /// Provides Local DateTime access to UpdatedOnUtc property
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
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

        public string ClientName
        {
            get
            {
                // Null parts format as empty text, so a missing FirstName gives a leading space
                // before the last name.
                return String.Format("{0} {1}", this.FirstName, this.LastName);
            }
        }
    }
}



namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;

    public partial class Clinician
    {
        #region Constructor

        /// <summary>
        /// Same pattern as Client: every navigation collection starts out empty, not null.
        /// </summary>
        public Clinician()
        {
            this.ClientNotes = new ObservableListSource<ClientNote>();
            this.Sessions = new ObservableListSource<Session>();
            this.TrainingSessions = new ObservableListSource<TrainingSession>();
            this.Tests = new ObservableListSource<Test>();
        }

        #endregion Constructor

        #region Properties

        public int ClinicianId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A flag for inactive clinicians; the ClinicianMetaData display short name is "N.Act".
        /// </summary>
        public bool Disabled { get; set; }

        #endregion Properties

        #region Navigation Properties

        public virtual ObservableListSource<ClientNote> ClientNotes { get; set; }

        public virtual ObservableListSource<Session> Sessions { get; set; }

        public virtual ObservableListSource<TrainingSession> TrainingSessions { get; set; }

        public virtual ObservableListSource<Test> Tests { get; set; }

        #endregion Navigation Properties
    }
}
