using System;
using System.Data.Entity;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using LorroRix.App;
using LorroRix.App.Utilities;
using LorroRix.DB;
using LorroRix.DB.Extensions;
using Xunit;
using AppDB = LorroRix.App.Utils.DB;
using Database = LorroRix.App.Utilities.Database;

namespace LorroRix.Tests
{
    public class DatabaseTests
    {
        #region Set-up, model, saving and removal

        [Fact]
        public void FirstStart_MakesFoldersAndDatabase_AndRunsEachUpdateOnce()
        {
            Start();
            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.Equal(14001, db.Applications.Single().VersionNumber);
            }
            Start();

            foreach (var folder in new[] { Locations.DataBaseFolder, Locations.LogFolder, Locations.AudioFolder, Locations.TestsFolder })
            {
                Assert.True(Directory.Exists(folder), folder);
            }
            Assert.True(File.Exists(Database.Filepath));
            using (var db = new AmblyaudiaDBEntities())
            {
                var application = db.Applications.Single();
                Assert.Equal("1.4.1", application.VersionString);
                Assert.Equal(14001, application.VersionNumber);
                // Two starts, each update once: 16 norms from 11002, 8 from 14001; 13006 made the training tables.
                Assert.Equal(24, db.Norms.Count());
                Assert.Empty(db.TrainingScores);
            }
        }

        [Fact]
        public void InitializeDB_ReadsAndRecordsTheVersion()
        {
            var connectionString = ConnectionString(Path.Combine(TestDatabase.Create(), Database.Filename));
            using (var db = new InitializeDB(connectionString))
            {
                Assert.Equal(14001, db.GetDbVersion());
                db.UpdateAppVersion("1.5.0", 15000, DateTime.UtcNow);
                Assert.Equal(15000, db.GetDbVersion());
            }
        }

        [Fact]
        public void Context_AddsLoadsChangesAndDeletesEverySet()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                var clinician = new Clinician { Name = "Kay" };
                var client = NewClient("ann@example.com");
                client.Country = new Country { Name = "Nowhere" };
                client.Contacts.Add(NewContact("bo@example.com"));
                client.ClientNotes.Add(new ClientNote { Clinician = clinician, Note = "First visit", CreatedOnUtc = DateTime.UtcNow });
                client.Sessions.Add(NewSession(clinician, "DWT"));
                var trainingTest = new TrainingTest { Label = "T1" };
                trainingTest.TrainingScores.Add(new TrainingScore { OptionIndex = 1, TotalOptions = 10 });
                client.TrainingSessions.Add(new TrainingSession { Clinician = clinician, Label = "Training" });
                client.TrainingSessions.Single().TrainingTests.Add(trainingTest);
                db.Clients.Add(client);
                db.Norms.Add(new Norm { TestType = "DWT", OptionCount = 3, Gender = "Male" });
                db.Applications.Add(new LorroRix.DB.Application { Name = "second" });
                db.SaveChanges();
            }

            using (var db = new AmblyaudiaDBEntities())
            {
                // Lazy loading along every navigation path.
                var client = db.Clients.Single();
                var item = client.Sessions.Single().Tests.Single().TestItems.Single();
                Assert.Equal("cat", item.TestLeftItems.Single().TestLeftItemOptions.Single().Label);
                Assert.Equal("dog", item.TestRightItems.Single().TestRightItemOptions.Single().Label);
                Assert.Equal(100m, item.Test.Scores.Single().LeftScorePercentage);
                Assert.Equal("Kay", client.ClientNotes.Single().Clinician.Name);
                Assert.Equal("Nowhere", client.Contacts.Single().Client.Country.Name);
                Assert.Equal(10, client.TrainingSessions.Single().TrainingTests.Single().TrainingScores.Single().TotalOptions);
                // DateTimeKindAttribute stamps the kinds the metadata names.
                Assert.Equal(DateTimeKind.Utc, client.Sessions.Single().CreatedOnUtc.Value.Kind);
                Assert.Equal(DateTimeKind.Local, client.DateOfBirth.Kind);

                client.LastName = "Moe";
                foreach (var type in EntityTypes())
                {
                    db.Set(type).Load();
                    Assert.NotEmpty(db.Set(type).Local);
                    foreach (var entity in db.Set(type).Local)
                    {
                        db.Entry(entity).State = EntityState.Modified;
                    }
                }
                db.SaveChanges();
            }

            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.Equal("Moe", db.Clients.Single().LastName);
                foreach (var type in EntityTypes())
                {
                    db.Set(type).Load();
                    db.Set(type).RemoveRange(db.Set(type).Local.Cast<object>().ToList());
                }
                db.SaveChanges();
            }

            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.All(EntityTypes(), type => { db.Set(type).Load(); Assert.Empty(db.Set(type).Local); });
            }
        }

        [Fact]
        public void SaveContext_SavesAValidClient()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                db.Clients.Add(NewClient("ann@example.com"));
                var result = AppDB.SaveContext(db);
                Assert.True(result.Success);
                Assert.Equal("Saved", result.Message);
                Assert.Null(result.ValidationMessages);
            }
        }

        [Fact]
        public void GetNorm_FindsTheRowWhoseInclusiveAgeRangeHoldsTheAge()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                var norm = db.Norms.GetNorm(1, "DWT", "Female", 7);
                Assert.Equal(new object[] { "DWT", 1, "Female", 7, 8 }, new object[] { norm.TestType, norm.OptionCount, norm.Gender, norm.MinAge, norm.MaxAge });
                Assert.Equal(norm.NormId, db.Norms.GetNorm(1, "DWT", "Female", 8).NormId);
                Assert.Null(db.Norms.GetNorm(1, "DWT", "Female", 13));
            }
        }

        [Fact]
        public void RemoveTestAndEntities_DeletesOneTestWithItsOwnRows()
        {
            TestDatabase.Create();
            SaveSessionWithTwoTests();
            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.True(AppDB.RemoveTestAndEntities(db, db.Tests.Single(x => x.TestType == "DWT")));
                Assert.True(AppDB.SaveContext(db).Success);
            }
            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.Equal("RDDT", db.Tests.Single().TestType);
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1 }, TestRows(db));
            }
        }

        [Fact]
        public void RemoveSessionAndEntities_DeletesTheSessionWithAllItsTests()
        {
            TestDatabase.Create();
            SaveSessionWithTwoTests();
            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.True(AppDB.RemoveSessionAndEntities(db, db.Sessions.Single()));
                Assert.True(AppDB.SaveContext(db).Success);
            }
            using (var db = new AmblyaudiaDBEntities())
            {
                Assert.Empty(db.Sessions);
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0 }, TestRows(db));
                Assert.Single(db.Clients);
            }
        }

        #endregion

        #region Validation, versions and norms

        [Fact]
        public void InitializeDB_MissingFileIsNotCreated_MissingTableReadsAsVersionZero()
        {
            var path = Path.Combine(TestDatabase.Create(), "empty.sdf");
            Assert.Throws<SqlCeException>(() => new InitializeDB(ConnectionString(path)).GetDbVersion());
            Assert.False(File.Exists(path));

            new SqlCeEngine(ConnectionString(path)).CreateDatabase();
            Assert.Equal(0, new InitializeDB(ConnectionString(path)).GetDbVersion());
        }

        [Theory]
        [InlineData(null, "Please enter the email.")]
        [InlineData("ann.example.com", "Email Invalid.")]
        public void SaveContext_ReportsTheMetadataAttributes(string email, string message)
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                db.Clients.Add(NewClient(email));
                var result = AppDB.SaveContext(db);
                Assert.False(result.Success);
                Assert.Equal(new[] { message }, result.ValidationMessages);
            }
        }

        [Fact]
        public void SaveContext_ClientWithoutDob_ReportsOnlyTheContextsRule()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                var client = NewClient(null);
                client.DateOfBirth = default(DateTime);
                db.Clients.Add(client);
                Assert.Equal(new[] { "Please select a date of birth for this client." }, AppDB.SaveContext(db).ValidationMessages);
            }
        }

        [Fact]
        public void SaveContext_ContactEmailIsUniquePerClient_IgnoringCase()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                var ann = NewClient("ann@example.com");
                var cy = NewClient("cy@example.com");
                ann.Contacts.Add(NewContact("bo@example.com"));
                cy.Contacts.Add(NewContact("bo@example.com"));
                db.Clients.Add(ann);
                db.Clients.Add(cy);
                Assert.True(AppDB.SaveContext(db).Success);

                ann.Contacts.Single().Note = "changed";
                Assert.True(AppDB.SaveContext(db).Success);

                ann.Contacts.Add(NewContact("BO@Example.com"));
                var result = AppDB.SaveContext(db);
                Assert.Equal(new[] { "There is already a contact with this email address." }, result.ValidationMessages);
            }
        }

        [Fact]
        public void Norms_GiveOneRowForEachTypeGenderAndAgeUpTo12()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                foreach (var (type, options) in new[] { ("DWT", 1), ("RDDT", 2), ("DNW", 2) })
                    foreach (var gender in new[] { "Male", "Female" })
                        for (int age = 0; age <= 12; age++)
                        {
                            Assert.Equal(1, db.Norms.Count(x => x.TestType == type && x.OptionCount == options && x.Gender == gender && age >= x.MinAge && age <= x.MaxAge));
                        }
                Assert.Equal(0, db.Norms.Count(x => x.LowNonDomEar < 0 || x.HighNonDomEar > 100 || x.LowDomEar < 0 || x.HighDomEar > 100 || x.LowEarAdv < 0 || x.HighEarAdv > 100));
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// One start of the program; the log listener it adds ends with it, as with its process.
        /// </summary>
        private static void Start()
        {
            var before = Trace.Listeners.Cast<TraceListener>().ToList();
            Assert.True(new Startup().SetupApplication());
            foreach (var listener in Trace.Listeners.Cast<TraceListener>().Except(before).ToList())
            {
                Trace.Listeners.Remove(listener);
                listener.Close();
            }
        }

        private static string ConnectionString(string path)
        {
            return $"Data Source=\"{path}\"; Password=\"secret\"";
        }

        private static Type[] EntityTypes()
        {
            return typeof(AmblyaudiaDBEntities).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(p => p.PropertyType.GetGenericArguments()[0]).ToArray();
        }

        private static Client NewClient(string email)
        {
            return new Client { FirstName = "Ann", LastName = "Lee", Gender = "Female", DOB = new DateTime(2015, 3, 10), Email = email, CreatedOnUtc = DateTime.UtcNow };
        }

        private static Contact NewContact(string email)
        {
            return new Contact { FirstName = "Bo", LastName = "Lee", Email = email, Relationship = "Father", CreatedOnUtc = DateTime.UtcNow };
        }

        private static Session NewSession(Clinician clinician, params string[] testTypes)
        {
            var session = new Session { Clinician = clinician, Label = "First", CreatedOnUtc = DateTime.UtcNow };
            foreach (var testType in testTypes)
            {
                var item = new TestItem { Label = "1", Order = 1, OptionIndex = 1 };
                item.TestLeftItems.Add(new TestLeftItem());
                item.TestLeftItems.Single().TestLeftItemOptions.Add(new TestLeftItemOption { Label = "cat", Order = 1, Selected = true });
                item.TestRightItems.Add(new TestRightItem());
                item.TestRightItems.Single().TestRightItemOptions.Add(new TestRightItemOption { Label = "dog", Order = 1 });
                var test = new Test { Label = testType, TestType = testType, Clinician = clinician, CreatedOnUtc = DateTime.UtcNow };
                test.TestItems.Add(item);
                test.Scores.Add(new Score { OptionIndex = 1, TotalOptions = 1, LeftSelectedOptions = 1, LeftScorePercentage = 100, EarAdvantage = "Left", EarAdvantagePercentage = 100 });
                session.Tests.Add(test);
            }
            return session;
        }

        private static void SaveSessionWithTwoTests()
        {
            using (var db = new AmblyaudiaDBEntities())
            {
                var client = NewClient("ann@example.com");
                client.Sessions.Add(NewSession(new Clinician { Name = "Kay" }, "DWT", "RDDT"));
                db.Clients.Add(client);
                db.SaveChanges();
            }
        }

        private static int[] TestRows(AmblyaudiaDBEntities db)
        {
            return new[] { db.Tests.Count(), db.Scores.Count(), db.TestItems.Count(), db.TestLeftItems.Count(), db.TestLeftItemOptions.Count(), db.TestRightItems.Count(), db.TestRightItemOptions.Count() };
        }

        #endregion
    }
}
