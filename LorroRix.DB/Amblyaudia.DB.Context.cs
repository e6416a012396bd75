/*
 * Defines the Entity Framework database-first context over the Amblyaudia model and adds two
 * behaviours to the stock DbContext. Every entity the context materializes from a query passes
 * through ObjectMaterialized, where DateTimeKindAttribute.Apply stamps the DateTime kinds its
 * metadata class declares. When entities are validated before saving, ValidateEntity first runs
 * hand-written checks for Contact and Client. If those produce errors, only those errors are
 * returned; otherwise the base attribute-based validation runs.
 */
namespace LorroRix.DB
{
    #region Namespaces

    using System;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.Linq;

    #endregion Namespaces

    public partial class AmblyaudiaDBEntities : DbContext
    {
        #region Constructor

        /// <summary>
        /// The name= form requires a connection string with this name in the configuration file; it
        /// must point at the mapped model, because OnModelCreating refuses Code First.
        /// </summary>
        public AmblyaudiaDBEntities()
            : base("name=AmblyaudiaDBEntities")
        {
            ((IObjectContextAdapter)this).ObjectContext.ObjectMaterialized += objectContext_ObjectMaterialized;
        }

        #endregion Constructor

        /// <summary>
        /// Fires once for each entity object built from store data, before the caller sees it;
        /// Apply returns without changes for types that have no MetadataType.
        /// </summary>
        private void objectContext_ObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            DateTimeKindAttribute.Apply(e.Entity);
        }

        public System.Data.Entity.Core.Objects.ObjectContext ObjectContext
        {
            get { return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext; }
        }

        /*
         * http://stackoverflow.com/questions/11276681/entity-framework-5-where-to-put-custom-validation-logic?rq=1
         */

        protected override System.Data.Entity.Validation.DbEntityValidationResult ValidateEntity(System.Data.Entity.Infrastructure.DbEntityEntry entityEntry, System.Collections.Generic.IDictionary<object, object> items)
        {
            // Starts as an empty result bound to this entry; errors are added below, and an empty
            // result means the base class decides.
            System.Data.Entity.Validation.DbEntityValidationResult result = new System.Data.Entity.Validation.DbEntityValidationResult(entityEntry, new System.Collections.Generic.List<System.Data.Entity.Validation.DbValidationError>());

            if (entityEntry.Entity is Contact)
            {
                if (entityEntry.State == System.Data.Entity.EntityState.Added ||
                    entityEntry.State == System.Data.Entity.EntityState.Modified)
                {
                    var c = entityEntry.Entity as Contact;

                    // The Any query runs against the database, so it sees only saved contacts, not
                    // other contacts added in the same SaveChanges. It matches an email that
                    // differs only in letter case, or in trailing spaces on the new value, for the
                    // same client. ContactId != c.ContactId keeps a modified contact from matching
                    // its own row.
                    if (Contacts.Any(con => con.Email.ToLower() == c.Email.ToLower().Trim() && con.ClientId == c.ClientId && con.ContactId != c.ContactId))
                    {
                        result.ValidationErrors.Add(new System.Data.Entity.Validation.DbValidationError("Email", "There is already a contact with this email address."));
                    }
                }
            }

            if (entityEntry.Entity is Client)
            {
                if (entityEntry.State == System.Data.Entity.EntityState.Added ||
                    entityEntry.State == System.Data.Entity.EntityState.Modified)
                {
                    var client = entityEntry.Entity as Client;

                    // SqlDateTime accepts dates from 1753 to 9999, so a DOB left at
                    // default(DateTime), year 1, lands here and gets a readable message instead of
                    // a store error.
                    if (client.DOB < System.Data.SqlTypes.SqlDateTime.MinValue.Value || client.DOB > System.Data.SqlTypes.SqlDateTime.MaxValue.Value)
                    {
                        result.ValidationErrors.Add(new System.Data.Entity.Validation.DbValidationError("Date of Birth", "Please select a date of birth for this client."));
                    }
                }
            }

            // Returning early skips the base attribute validation, so an entity with a custom
            // error reports its attribute errors only on a later save.
            if (result.ValidationErrors.Count > 0)
            {
                return result;
            }
            else
            {
                return base.ValidateEntity(entityEntry, items);
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here means the context cannot build a model from the classes by convention,
            // so it only works with the mapped connection string.
            throw new UnintentionalCodeFirstException();
        }

        #region DbSet Entities

        public virtual DbSet<Client> Clients { get; set; }

        public virtual DbSet<ClientNote> ClientNotes { get; set; }

        public virtual DbSet<Clinician> Clinicians { get; set; }

        public virtual DbSet<Contact> Contacts { get; set; }

        public virtual DbSet<Country> Countries { get; set; }

        public virtual DbSet<TestItem> TestItems { get; set; }

        public virtual DbSet<TestLeftItem> TestLeftItems { get; set; }

        public virtual DbSet<TestLeftItemOption> TestLeftItemOptions { get; set; }

        public virtual DbSet<TestRightItem> TestRightItems { get; set; }

        public virtual DbSet<TestRightItemOption> TestRightItemOptions { get; set; }

        public virtual DbSet<Score> Scores { get; set; }

        public virtual DbSet<Norm> Norms { get; set; }

        public virtual DbSet<Test> Tests { get; set; }

        public virtual DbSet<Session> Sessions { get; set; }

        public virtual DbSet<TrainingSession> TrainingSessions { get; set; }

        public virtual DbSet<TrainingScore> TrainingScores { get; set; }

        public virtual DbSet<TrainingTest> TrainingTests { get; set; }

        public virtual DbSet<Application> Applications { get; set; }

        #endregion DbSet Entities
    }
}
