/*
 * Defines the note entity written by a clinician about a client, with the foreign keys ClientId
 * and ClinicianId and matching navigation properties. The CreatedOn and UpdatedOn wrappers show
 * the stored UTC timestamps in local time and convert local input back to UTC. ClinicianName gives
 * display code a string that is never null.
 */
namespace LorroRix.DB
{
    using LorroRix.Utils;
    using System;

    public partial class ClientNote : ObjectBase
    {
        #region Properties

        public int ClientNoteId { get; set; }
        public int ClientId { get; set; }
        public int ClinicianId { get; set; }
        public string Note { get; set; }
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }

        #endregion Properties

        #region Navigation Properties

        public virtual Client Client { get; set; }
        public virtual Clinician Clinician { get; set; }

        #endregion Navigation Properties

        /// <summary>
        /// Provides Local DateTime access to CreatedOnUtc property
        /// </summary>
        public DateTime? CreatedOn
        {
            get
            {
                // A null timestamp passes through unchanged; otherwise ToLocalTime converts a Utc
                // or Unspecified value and leaves a Local one as it is.
                return CreatedOnUtc.HasValue ? CreatedOnUtc.Value.ToLocalTime() : CreatedOnUtc;
            }
            set
            {
                // ToUniversalTime treats Local and Unspecified input as local time and converts
                // it, and leaves a Utc value unchanged; null is stored as null.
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

        public string ClinicianName
        {
            get
            {
                // Returns an empty string when the Clinician navigation property is null, for
                // example when it has not been loaded.
                return (this.Clinician == null) ? string.Empty : this.Clinician.Name;
            }
        }
    }
}
