/*
 * Drives the main window end to end on its own STA thread. Each test builds a fresh database,
 * either through SavedSession or TestDatabase.Create alone, and then shows MainForm. It clicks
 * menu items and edits grid cells through private fields reached by reflection. It then checks the
 * grid columns, the message boxes answered by Ui.Answer, the MDI child forms, and the rows
 * actually persisted. Grid edits reach the database only when saveMenuItem is clicked, so each
 * database check opens a new AmblyaudiaDBEntities to read what was saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorroRix.App;
using LorroRix.App.Constants;
using LorroRix.App.Utilities;
using LorroRix.DB;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace LorroRix.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// A new database holding a clinician and a client with a session (with the given tests)
        /// and a training session; the shipped templates are where the installer puts them.
        /// </summary>
        private static void SavedSession(params Test[] tests)
        {
            // Gives the test an empty database and points |DataDirectory| at it, so the context
            // opened below writes into this new file rather than one left by another test.
            TestDatabase.Create();
            Directory.CreateDirectory(Locations.TestsFolder);
            // The third argument lets File.Copy overwrite, so a template already in TestsFolder
            // from an earlier test does not make the copy throw.
            foreach (var template in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
                File.Copy(template, Path.Combine(Locations.TestsFolder, Path.GetFileName(template)), true);

            using (var db = new AmblyaudiaDBEntities())
            {
                var clinician = new Clinician { Name = "Dr Able" };
                var client = new Client { FirstName = "Ann", LastName = "Lee", Gender = "Female", DateOfBirth = new DateTime(2015, 3, 1), Email = "ann@example.com", CreatedOnUtc = DateTime.UtcNow };
                var session = new Session { Label = "First", CreatedOnUtc = DateTime.UtcNow, Clinician = clinician, Client = client };
                // Each test is given the session's clinician, so the whole graph shares one
                // clinician row.
                foreach (var test in tests)
                {
                    test.Clinician = clinician;
                    session.Tests.Add(test);
                }
                // Adding the session also adds its client, clinician and tests through their
                // references, and the training session reuses the same client and clinician, so
                // the single SaveChanges writes everything at once.
                db.Sessions.Add(session);
                db.TrainingSessions.Add(new TrainingSession { Label = "Training", CreatedOnUtc = DateTime.UtcNow, Clinician = clinician, Client = client });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Loads a shipped template file and takes its type from the text before the first
        /// underscore, upper-cased; for example "dwt_list_1.test" gives "DWT" and
        /// "rddt_list_1.test" gives "RDDT".
        /// </summary>
        private static Test Template(string file, string diagnosis = null, string earAdvantage = null)
        {
            var test = new ApplicationTest().LoadTest(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", file));
            test.TestType = file.Split('_')[0].ToUpperInvariant();
            test.CreatedOnUtc = DateTime.UtcNow;
            test.Diagnosis = diagnosis;
            test.EarAdvantage = earAdvantage;
            return test;
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelt name makes GetField return null, so
        /// the call fails with a NullReferenceException instead of returning a value.
        /// </summary>
        private static T Get<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static MainForm ShowMainForm()
        {
            var form = new MainForm();
            // Pumping after Show lets the load handlers and data binding run before the test
            // touches the grids.
            form.Show();
            Ui.Pump();
            return form;
        }

        private static void Click(MainForm form, string menuItem) => Get<ToolStripMenuItem>(form, menuItem).PerformClick();

        /// <summary>
        /// Uses FormattedValue, so the result is the text the grid displays; for the clinician
        /// column that is the clinician's name.
        /// </summary>
        private static string[] Column(MainForm form, string grid, string column) =>
            Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].FormattedValue).ToArray();

        private static void Edit(MainForm form, string grid, string column, object value, int row = -1)
        {
            var view = Get<DataGridView>(form, grid);
            // A negative row means the last row, which right after a New menu click is the row
            // just added; with three rows, -1 selects index 2. Making the cell current first sends
            // the edit through the grid's current row, as a user's typing would.
            view.CurrentCell = view.Rows[row < 0 ? view.Rows.Count - 1 : row].Cells[column];
            view.CurrentCell.Value = value;
        }

        [Fact]
        public void SplashShowsTitleVersionAndCopyrightThenMainWindowOpens()
        {
            SavedSession();
            Ui.Run(() =>
            {
                var start = new SplashScreenUsingVBFramework();
                // OnCreateSplashScreen is protected, so reflection calls it directly and builds
                // the splash without starting the application framework's message loop.
                typeof(SplashScreenUsingVBFramework).GetMethod("OnCreateSplashScreen", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, null);
                var texts = start.SplashScreen.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("LorroRix Dichotic Listening", texts);
                Assert.Contains("Version 1.4.1", texts);
                Assert.Contains("Copyright © LorroRix", texts);

                // OnCreateMainForm assigns the protected MainForm property of
                // WindowsFormsApplicationBase, which the next line reads back through reflection.
                typeof(SplashScreenUsingVBFramework).GetMethod("OnCreateMainForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, null);
                var main = (MainForm)typeof(WindowsFormsApplicationBase).GetProperty("MainForm", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(start);
                main.Show();
                Ui.Pump();
                Assert.True(main.IsMdiContainer);
                // The grids show the client and session seeded by SavedSession, which proves the
                // main form opened against the test database.
                Assert.Equal(new[] { "Ann" }, Column(main, "clientsDataGridView", "firstNameColumn"));
                Assert.Equal(new[] { "Dr Able" }, Column(main, "sessionsDataGridView", "sessionClinicianColumn"));
            });
        }

        [Fact]
        public void AddsClinicianClientAndSessionAndRefusesAClientWithoutEmail()
        {
            TestDatabase.Create();
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                Click(main, "newClinicianMenuItem");
                Edit(main, "cliniciansDataGridView", "clinicianNameColumn", "Dr Baker");
                Click(main, "newClientMenuItem");
                Edit(main, "clientsDataGridView", "firstNameColumn", "Tom");
                Edit(main, "clientsDataGridView", "lastNameColumn", "Ray");
                Edit(main, "clientsDataGridView", "genderColumn", "Male");
                Edit(main, "clientsDataGridView", "dobColumn", new DateTime(2014, 5, 6));
                Click(main, "newSessionMenuItem");
                Edit(main, "sessionsDataGridView", "sessionClinicianColumn", "Dr Baker");
                Edit(main, "sessionsDataGridView", "sessionLabelColumn", "Intake");

                // The client row has no email yet, so saving shows exactly one validation box;
                // carriage returns are stripped before comparing.
                var shown = Ui.Answer(DialogResult.OK, () => Click(main, "saveMenuItem"));
                Assert.Equal(new[] { "Validation Messages: Please correct the following problems:\n\nPlease enter the email." }, shown.Select(s => s.Replace("\r", "")));
                // A failed validation saves nothing at all, including the clinician, which had no
                // problem of its own.
                using (var db = new AmblyaudiaDBEntities())
                    Assert.False(db.Clinicians.Any() || db.Clients.Any() || db.Sessions.Any());

                Edit(main, "clientsDataGridView", "emailColumn", "tom@example.com");
                // With the email filled in on the last client row, the same save shows no box.
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Click(main, "saveMenuItem")));
                using (var db = new AmblyaudiaDBEntities())
                {
                    var session = db.Sessions.Include("Client").Include("Clinician").Single();
                    Assert.Equal(new[] { "Intake", "Tom", "Ray", "Male", "tom@example.com", "Dr Baker" }, new[] { session.Label, session.Client.FirstName, session.Client.LastName, session.Client.Gender, session.Client.Email, session.Clinician.Name });
                    Assert.Equal(new DateTime(2014, 5, 6), session.Client.DOB);
                    // CreatedOnUtc was never edited in the grid, so these values must have been
                    // filled in when the rows were saved.
                    Assert.NotNull(session.CreatedOnUtc);
                    Assert.NotNull(session.Client.CreatedOnUtc);
                }
            });
        }

        [Fact]
        public void NewTestFromEachListOpensTheTestFormAndTheSavedTestIsListed()
        {
            SavedSession();
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                var lists = Get<ToolStripMenuItem>(main, "newTestMenuItem").DropDownItems.Cast<ToolStripItem>().ToList();
                foreach (var list in lists)
                {
                    // Each item in the New Test drop-down opens exactly one TestDockingForm,
                    // checked with Single before the form is closed.
                    list.PerformClick();
                    var form = main.MdiChildren.OfType<TestDockingForm>().Single();
                    Assert.Equal(form.TabLabel, form.Text);
                    Assert.NotEmpty(form.Text);
                    // Answering Yes when the form closes leaves the test listed, as the type
                    // column check after the loop shows.
                    Ui.Answer(DialogResult.Yes, form.Close);
                }
                // The ten expected types follow the drop-down order: four DWT lists, two RDDT,
                // then four DNW.
                Assert.Equal(new[] { "DWT", "DWT", "DWT", "DWT", "RDDT", "RDDT", "DNW", "DNW", "DNW", "DNW" }, Column(main, "testsDataGridView", "testTypeColumn"));
            });
        }

        [Fact]
        public void ATestOpensOnlyOnASavedSession()
        {
            SavedSession();
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                // The new session row is not saved, so opening a test shows one message and no MDI
                // child.
                Click(main, "newSessionMenuItem");
                Assert.Equal(new[] { "LorroRix: Please select a saved session." }, Ui.Answer(DialogResult.OK, () => Click(main, "dwtList1MenuItem")));
                Assert.Empty(main.MdiChildren);
            });
        }

        [Fact]
        public void OpenTestOpensAListedTestAndDeleteRemovesTestsAndSessionsWithTheirRows()
        {
            SavedSession(Template("dwt_list_1.test"), Template("rddt_list_1.test"));
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                // Position 1 selects the second seeded test, the RDDT one, for the open and delete
                // steps that follow.
                Get<BindingSource>(main, "testsBindingSource").Position = 1;
                Click(main, "openTestMenuItem");
                var form = main.MdiChildren.OfType<TestDockingForm>().Single();
                // The test form's title is the created-on text shown in that test's grid row.
                Assert.Equal(Column(main, "testsDataGridView", "testCreatedOnColumn")[1], form.Text);
                Assert.Equal("RDDT", Get<Test>(form, "_test").TestType);
                Ui.Answer(DialogResult.No, form.Close);

                // The delete acts on the still-selected RDDT test, so only DWT items remain
                // afterwards.
                Assert.Equal(new[] { "Delete Test: Delete this test and its results?" }, Ui.Answer(DialogResult.Yes, () => Click(main, "deleteTestMenuItem")));
                using (var db = new AmblyaudiaDBEntities())
                    Assert.Equal(new[] { "DWT" }, db.TestItems.Select(x => x.Test.TestType).Distinct().ToArray());

                // Deleting the session also removes its remaining tests, their items and both
                // option tables, and clears the session grid.
                Ui.Answer(DialogResult.Yes, () => Click(main, "deleteSessionMenuItem"));
                Assert.Empty(Column(main, "sessionsDataGridView", "sessionLabelColumn"));
                using (var db = new AmblyaudiaDBEntities())
                    Assert.False(db.Sessions.Any() || db.Tests.Any() || db.TestItems.Any() || db.TestLeftItemOptions.Any() || db.TestRightItemOptions.Any());
            });
        }

        [Fact]
        public void SessionDiagnosisSetInTheMainWindowIsSavedAndReported()
        {
            // Both tests carry diagnoses, but the session has none yet, so the first report
            // attempt is refused.
            SavedSession(Template("dwt_list_1.test", "AMB", "Left"), Template("rddt_list_1.test", "WNL", "Left"));
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                // Pump(300) keeps messages flowing long enough for the report's check and its box
                // to appear while Ui.Answer is still watching.
                Assert.Equal(new[] { "Report Problem: A session diagnosis is required before a report can be run." }, Ui.Answer(DialogResult.OK, () => { Click(main, "sessionReportMenuItem"); Ui.Pump(300); }));
                // Rows 0 and 1 flag both tests as the session diagnosis before the session's own
                // diagnosis and ear advantage are set.
                Edit(main, "testsDataGridView", "isSessionDiagnosisColumn", true, 0);
                Edit(main, "testsDataGridView", "isSessionDiagnosisColumn", true, 1);
                Edit(main, "sessionsDataGridView", "sessionDiagnosisColumn", "AMB");
                Edit(main, "sessionsDataGridView", "sessionEarAdvantageColumn", "Left");
                Assert.Empty(Ui.Answer(DialogResult.OK, () => Click(main, "saveMenuItem")));

                Assert.Empty(Ui.Answer(DialogResult.OK, () => { Click(main, "sessionReportMenuItem"); Ui.Pump(300); }));
                var report = main.OwnedForms.OfType<SessionReportForm>().Single();
                // The report's contents are read from the only TextBox inside the viewer; "AMB"
                // with "Left" is shown as the expanded diagnosis text.
                var text = Get<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1").Controls.OfType<TextBox>().Single().Text;
                Assert.Contains("  DiagnosisString: Amblyaudia Left Ear Dominant", text);
            });
        }

        [Fact]
        public void NewTrainingTestOpensTheTrainingFormAndTheSavedOneIsListedAndOpensAgain()
        {
            SavedSession();
            Ui.Run(() =>
            {
                var main = ShowMainForm();
                Click(main, "newTrainingTestMenuItem");
                var form = main.MdiChildren.OfType<TrainingTestDockingForm>().Single();
                Assert.Equal(form.TabLabel, form.Text);
                // The label is set before closing, and answering Yes leaves the training test
                // listed under that label.
                Get<TextBox>(form, "labelTextBox").Text = "Week 1";
                Ui.Answer(DialogResult.Yes, form.Close);
                Assert.Equal(new[] { "Week 1" }, Column(main, "trainingTestsDataGridView", "trainingTestLabelColumn"));

                // Opens the training test selected in the grid; the new form's title is its
                // created-on text, and the saved label is loaded back.
                Click(main, "openTrainingTestMenuItem");
                var again = main.MdiChildren.OfType<TrainingTestDockingForm>().Single();
                Assert.Equal(Column(main, "trainingTestsDataGridView", "trainingTestCreatedOnColumn")[0], again.Text);
                Assert.Equal("Week 1", Get<TextBox>(again, "labelTextBox").Text);
            });
        }
    }
}
