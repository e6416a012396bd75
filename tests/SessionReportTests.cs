/*
 * Checks the session report form against sessions written directly into a fresh database. Each
 * test saves a client, a clinician, a session and scored tests with EF. It then opens
 * SessionReportForm on its own STA thread, answers any message boxes with OK, and reads the report
 * text from the form's single TextBox. Section cuts that text down to one data set's indented
 * lines, so each assertion targets Session, DwTest, RddNorm or another data set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorroRix.App;
using LorroRix.DB;
using Xunit;

namespace LorroRix.Tests
{
    public class SessionReportTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test method, so every test gets its own empty
        /// database.
        /// </summary>
        public SessionReportTests()
        {
            TestDatabase.Create();
        }

        // A female client, 14 on the test date (so the age 12 norms apply), with one session holding the tests.
        static Session SaveSession(string diagnosis, string earAdvantage, params Test[] tests)
        {
            using (var db = new AmblyaudiaDBEntities())
            {
                var clinician = new Clinician { Name = "Dr Lee" };
                // Setting the DOB fourteen and a half years before today keeps the client 14 on
                // whatever day the tests run.
                var client = new Client { FirstName = "Mia", LastName = "Hart", Gender = "Female", Email = "mia@example.com", DOB = DateTime.Today.AddYears(-14).AddMonths(-6), CreatedOnUtc = DateTime.UtcNow };
                var session = new Session { Client = client, Clinician = clinician, Label = "Spring visit", Diagnosis = diagnosis, EarAdvantage = earAdvantage, CreatedOnUtc = DateTime.UtcNow };
                foreach (var test in tests)
                {
                    test.Clinician = clinician;
                    test.CreatedOnUtc = DateTime.UtcNow;
                    session.Tests.Add(test);
                }
                db.Sessions.Add(session);
                db.SaveChanges();
                // The session is returned after its context is disposed; callers use only
                // SessionId, which SaveChanges has already filled in.
                return session;
            }
        }

        static Test DiagnosedTest(string type, string diagnosis, params Score[] scores)
        {
            // Every test built here is flagged as a session diagnosis with a right ear advantage,
            // so a caller that wants an unflagged test must clear the flag afterwards.
            var test = new Test { TestType = type, Label = type + " list 1", Diagnosis = diagnosis, EarAdvantage = "Right", IsSessionDiagnosis = true };
            foreach (var score in scores) test.Scores.Add(score);
            return test;
        }

        static Score Score(int option, decimal left, decimal right)
        {
            // LeftRating is Abnormal below 72, so a left score of 60 is Abnormal and 80 is Normal.
            // EarAdvantagePercentage is right minus left, for example 95 - 60 = 35.
            return new Score { OptionIndex = option, LeftScorePercentage = left, RightScorePercentage = right, LeftRating = left < 72 ? "Abnormal" : "Normal", RightRating = "Normal", EarAdvantage = "Right", EarAdvantagePercentage = right - left, EarAdvantageRating = "Abnormal" };
        }

        // Opens the report as the program does; returns the message boxes it showed and, if it stayed open, its text.
        static (List<string> Boxes, string Text) Open(int sessionId)
        {
            // These locals are filled by the lambda on the UI thread, and Ui.Run joins that thread
            // before returning, so they are complete when the result is built.
            List<string> boxes = null;
            string text = null;
            Ui.Run(() =>
            {
                var form = new SessionReportForm(sessionId);
                boxes = Ui.Answer(DialogResult.OK, () => { form.Show(); Ui.Pump(300); });
                // When the report is refused the form is disposed or hidden, so text stays null
                // and callers can assert that.
                if (!form.IsDisposed && form.Visible)
                {
                    text = Descendants(form).OfType<TextBox>().Single().Text;
                    form.Close();
                }
            });
            return (boxes, text);
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            // Walks depth first, yielding each control before its children, so nested text boxes
            // are found too.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        // The indented lines under a data set's name in the report text.
        static string Section(string text, string name)
        {
            var lines = text.Replace("\r", "").Split('\n');
            // For the text "Session\n  Label: A\n\nClient", the name "Session" gives "  Label: A":
            // the blank line is kept while reading and then trimmed, and reading stops at
            // "Client". A name that never appears gives an empty string.
            return string.Join("\n", lines.SkipWhile(l => l != name).Skip(1).TakeWhile(l => l == "" || l.StartsWith(" "))).TrimEnd();
        }

        [Fact]
        public void ReportShowsSessionClientBothTestsTheirScoresAndTheNormsForGenderAndCappedAge()
        {
            var dwtScore = Score(1, 60, 95);
            var rddtScores = new[] { Score(1, 80, 90), Score(2, 50, 85), Score(3, 75, 80) };
            // The DWT test has one score and the RDDT test has three, so both score data sets must
            // list every score.
            var session = SaveSession("AMB", "Right", DiagnosedTest("DWT", "AMB", dwtScore), DiagnosedTest("RDDT", "DD", rddtScores));

            var (boxes, text) = Open(session.SessionId);

            Assert.Empty(boxes);
            var shown = Section(text, "Session");
            Assert.Contains("  Label: Spring visit", shown);
            Assert.Contains("  DiagnosisString: Amblyaudia Right Ear Dominant", shown);
            Assert.Contains("  DiagnosisDescription: Overall the dichotic test results are consistent with the presence of Amblyaudia (right ear dominant).", shown);
            Assert.Contains("  AgeLabel: 14 (tests diagnosed using age 12 norms)", shown);
            Assert.Contains("  ClientName: Mia Hart", Section(text, "Client"));
            Assert.Contains("  Gender: Female", Section(text, "Client"));

            var dwTest = Section(text, "DwTest");
            Assert.Contains("  TestType: DWT", dwTest);
            Assert.Contains("  DiagnosisString: Amblyaudia Right Ear Dominant", dwTest);
            Assert.Contains("  DiagnosisDescription: The Ear Advantage score on this test is outside the typical range and could indicate the presence of amblyaudia (right ear dominant).", dwTest);
            var rddTest = Section(text, "RddTest");
            Assert.Contains("  TestType: RDDT", rddTest);
            Assert.Contains("  DiagnosisString: Dichotic Dysaudia", rddTest);

            // The expected strings come from the Score objects' own properties, so the report must
            // show the values those properties compute.
            Assert.Contains("  LeftScoreString: " + dwtScore.LeftScoreString, Section(text, "DwtScores"));
            foreach (var score in rddtScores)
            {
                // Putting the three fields in one string also checks that they appear on
                // consecutive lines within each score.
                Assert.Contains($"  OptionIndex: {score.OptionIndex}\n  LeftScoreString: {score.LeftScoreString}\n  RightScoreString: {score.RightScoreString}", Section(text, "RddtScores"));
            }

            // Female, ages 11 to 12, in the shipped placeholder norms (DWT at option count 1, RDDT at 2).
            foreach (var norm in new[] { "DwNorm", "RddNorm" })
            {
                Assert.Equal("  LowNonDomEar: 72\n  HighNonDomEar: 100\n  LowDomEar: 86\n  HighDomEar: 100\n  LowEarAdv: 0\n  HighEarAdv: 18", Section(text, norm));
            }
        }

        [Fact]
        public void ReportNeedsTwoTestsAndASessionDiagnosis()
        {
            // Each of these three sessions breaks one report rule: it has only one test, it has no
            // session diagnosis, or its RDDT test is not flagged.
            var oneTest = SaveSession("AMB", "Right", DiagnosedTest("DWT", "AMB", Score(1, 60, 95)));
            var undiagnosed = SaveSession(null, null, DiagnosedTest("DWT", "AMB"), DiagnosedTest("RDDT", "DD"));
            var unflaggedRddt = DiagnosedTest("RDDT", "DD");
            unflaggedRddt.IsSessionDiagnosis = false;
            var noRddt = SaveSession("AMB", "Right", DiagnosedTest("DWT", "AMB"), unflaggedRddt);

            var first = Open(oneTest.SessionId);
            var second = Open(undiagnosed.SessionId);

            Assert.Equal(new[] { "Report Problem: Two test results are required to run a report." }, first.Boxes);
            Assert.Null(first.Text);
            Assert.Equal(new[] { "Report Problem: A session diagnosis is required before a report can be run." }, second.Boxes);
            Assert.Null(second.Text);
            var third = Open(noRddt.SessionId);
            Assert.Equal(new[] { "Report Problem: A diagnosed RDDT test marked as session diagnosis is required to run a report." }, third.Boxes);
            Assert.Null(third.Text);
        }
    }
}
