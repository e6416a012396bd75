/*
 * Exercises the test form end to end on a Windows Forms message loop (Ui.Run), always starting
 * from a rebuilt database that holds one saved session. Private controls and fields are read and
 * written by reflection under their designer names. Checkboxes are ticked through Items, Boxes and
 * Tick, and the scores the form recomputes are read back through TestOf and Score. Ui.Answer runs
 * an action while answering message boxes with a given result, and returns the shown texts as
 * "Caption: Text" for the assertions. SavedSession must run before a form opens, because a new
 * test (id 0) is built for that session's id.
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
using Xunit;
using Application = System.Windows.Forms.Application;
using Timer = System.Windows.Forms.Timer;

namespace LorroRix.Tests
{
    public class TestFormTests
    {
        /// <summary>
        /// Counts TestSaved raises for the current test; xUnit creates a new class instance per
        /// test, so it starts at zero in each.
        /// </summary>
        private int _saved;

        /// <summary>
        /// A fresh database with one session of a ten year old boy, and the shipped templates copied
        /// into the data folder as the installer does.
        /// </summary>
        private static int SavedSession()
        {
            TestDatabase.Create();
            Directory.CreateDirectory(Locations.TestsFolder);
            // Templates are looked up in a Templates folder beside the test assembly; overwrite is
            // true so a second run over the same data folder does not fail on existing files.
            var shipped = Path.Combine(Path.GetDirectoryName(typeof(TestFormTests).Assembly.Location), "Templates");
            foreach (var file in Directory.GetFiles(shipped, "*.test"))
                File.Copy(file, Path.Combine(Locations.TestsFolder, Path.GetFileName(file)), true);

            // The date of birth ten years and three months back makes the client 10, the age the
            // diagnosis expectations below rely on.
            using (var db = new AmblyaudiaDBEntities())
            {
                var session = new Session
                {
                    Label = "Assessment",
                    CreatedOnUtc = DateTime.UtcNow,
                    Clinician = new Clinician { Name = "Dr Able" },
                    Client = new Client { FirstName = "Ben", LastName = "Lee", Gender = "Male", DateOfBirth = DateTime.Today.AddYears(-10).AddMonths(-3), Email = "ben@example.com", CreatedOnUtc = DateTime.UtcNow }
                };
                db.Sessions.Add(session);
                db.SaveChanges();
                // SessionId is filled in by SaveChanges after the insert, so it is only valid to
                // read once the save has run.
                return session.SessionId;
            }
        }

        /// <summary>
        /// GetField returns null for a wrong name and the following GetValue then throws, so a
        /// renamed designer field fails the test at this call; a wrong T fails at the cast.
        /// </summary>
        private static T Get<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// A new test is requested with testId 0, and a stored one with its id, a session id of 0
        /// and no AudioTest; pumping after Show lets the form finish loading before the caller
        /// inspects it.
        /// </summary>
        private TestDockingForm Show(int testId, int sessionId, AudioTest audioTest)
        {
            var form = new TestDockingForm(testId, sessionId, audioTest);
            // MainForm reloads its lists on TestSaved; the form raises it without a null check.
            form.TestSaved += (s, e) => _saved++;
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>
        /// Null when the template could not be loaded, as the missing-template test asserts.
        /// </summary>
        private static Test TestOf(TestDockingForm form) => Get<Test>(form, "_test");

        /// <summary>
        /// One control per template item, in panel order, so index 0 is the first item of the list.
        /// </summary>
        private static TestItemControl[] Items(TestDockingForm form) =>
            Get<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls.OfType<TestItemControl>().ToArray();

        /// <summary>
        /// column is the item control's field name, "leftPanel" or "rightPanel"; index 0 is the
        /// item's first option.
        /// </summary>
        private static CheckBox[] Boxes(TestItemControl item, string column) =>
            Get<FlowLayoutPanel>(item, column).Controls.OfType<CheckBox>().ToArray();

        /// <summary>Ticks the first option of the first n items in the given column.</summary>
        private static void Tick(TestDockingForm form, string column, int n)
        {
            // Take yields fewer than n items if the list is shorter; each Checked change is picked
            // up by the form at once, so scores can be asserted straight after.
            foreach (var item in Items(form).Take(n)) Boxes(item, column)[0].Checked = true;
        }

        /// <summary>
        /// Single throws unless exactly one score row carries this option index: DWT lists have one
        /// row (option 1), RDDT lists three.
        /// </summary>
        private static Score Score(TestDockingForm form, int option) => TestOf(form).Scores.Single(s => s.OptionIndex == option);

        private static string Text(TestDockingForm form, string name) => Get<TextBox>(form, name).Text;

        [Fact]
        public void NewTestShowsTheTemplateItemsWithTheSessionsClinicianTypeAndTrack()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                var test = TestOf(form);
                // The DWT list template has ten items, one control each, labelled in the order of
                // the test's items.
                Assert.Equal(10, Items(form).Length);
                Assert.Equal(test.TestItems.Select(i => i.Label), Items(form).Select(c => Get<Label>(c, "lblItem").Text));
                Assert.Equal("DWT List 1", Get<TextBox>(form, "labelTextBox").Text);
                Assert.Equal("Dr Able", Get<ComboBox>(form, "clinicianComboBox").Text);
                Assert.Equal("DWT", Get<ComboBox>(form, "testTypeComboBox").Text);
                Assert.Equal(AudioConstants.DWT_List_1.AudioFile, test.AudioTrack);
                Assert.Equal(test.AudioTrack, Get<WindowsAudioPlayer>(form, "windowsAudioPlayer1").AudioFileURL);
                // Asserting the row exists proves the new test was given a score for option 1
                // before any tick.
                Assert.Equal(1, Score(form, 1).OptionIndex);
                // Answering No to the save prompt closes the form without saving, and keeps the
                // next test's database untouched.
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Fact]
        public void TicksScoreEachEarAndDiagnoseOnceTheNormMatches()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                // Nothing ticked yet: a symmetric result, no diagnosis.
                Assert.Equal(("None", ""), (Text(form, "txtEarAdvantage"), Text(form, "txtDiagnosis")));

                // Boy of 10, DWT norm: dominant ear at least 80, other ear 65, advantage at most 25.
                Tick(form, "leftPanel", 10);
                Tick(form, "rightPanel", 5);
                // Ten of ten left ticks give 100, five of ten right give 50, and the 50 point
                // difference goes to the left ear.
                var score = Score(form, 1);
                Assert.Equal((10, 100m, 5, 50m, "Left", 50m), (score.LeftSelectedOptions, score.LeftScorePercentage, score.RightSelectedOptions, score.RightScorePercentage, score.EarAdvantage, score.EarAdvantagePercentage));
                Assert.Equal("Amblyaudia Left Ear Dominant", Text(form, "txtDiagnosis"));
                Assert.Equal("Left", Text(form, "txtEarAdvantage"));
                Assert.Equal(("Normal", "Abnormal", "Abnormal"), (score.LeftRating, score.RightRating, score.EarAdvantageRating));
                // The grid shows two decimals and marks each Abnormal value with a leading
                // asterisk, here the right score and the advantage.
                var row = Get<DataGridView>(form, "scoresDataGridView").Rows[0];
                Assert.Equal(new[] { "100.00 %", "*50.00 %", "*50.00 %" }, new[] { "LeftScoreString", "RightScoreString", "EarAdvantageString" }.Select(c => row.Cells[c].FormattedValue));
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Fact]
        public void EveryShippedTemplateLoadsWithItemsAndOptions()
        {
            // Called only to copy the shipped templates into the data folder; its session is not
            // used here.
            SavedSession();
            // Every static property of AudioConstants is taken as a list, so adding a property of
            // another type would break this cast.
            var lists = typeof(AudioConstants).GetProperties().Select(p => (AudioTest) p.GetValue(null)).ToList();
            Assert.Equal(10, lists.Count);
            foreach (var list in lists)
            {
                // Loads straight from the template file, with no form, so the check needs no
                // message loop.
                var test = new ApplicationTest().LoadTest(list.Template);
                Assert.False(string.IsNullOrEmpty(test.Label));
                Assert.NotEmpty(test.TestItems);
                foreach (var item in test.TestItems)
                {
                    // An item's OptionIndex is also its number of options, and every item has
                    // exactly one left and one right side carrying that many.
                    Assert.Equal(item.OptionIndex, item.TestLeftItems.Single().TestLeftItemOptions.Count);
                    Assert.Equal(item.OptionIndex, item.TestRightItems.Single().TestRightItemOptions.Count);
                }
                // DWT items have one option each, RDDT items one, two or three, and the other list
                // type two.
                var options = list.TestType == "DWT" ? new[] { 1 } : list.TestType == "RDDT" ? new[] { 1, 2, 3 } : new[] { 2 };
                Assert.Equal(options, test.TestItems.Select(i => i.OptionIndex).Distinct().OrderBy(o => o));
            }
        }

        [Fact]
        public void MissingTemplateIsReportedAndTheFormOpensDisabled()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var missing = new AudioTest { Template = Path.Combine(Locations.TestsFolder, "none.test"), TestType = "DWT" };
                TestDockingForm form = null;
                // The load error box appears while the form is being shown, so Show itself runs
                // inside Ui.Answer; the form is captured from the lambda.
                var shown = Ui.Answer(DialogResult.OK, () => form = Show(0, sessionId, missing));
                Assert.StartsWith("Problem Loading Test: ", shown.Single());
                Assert.Null(TestOf(form));
                // With no test loaded, every top-level control of the form is disabled.
                Assert.All(form.Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                form.Close();
            });
        }

        [Fact]
        public void SwapMovesTheColumnsAndTheScoresAndAsksToSwapOutputs()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                // The word on the first left option, which should follow the tick to the right
                // column.
                var word = Boxes(Items(form)[0], "leftPanel")[0].Text;
                Tick(form, "leftPanel", 1);
                // Checking the box shows one reminder that must be answered before the assertions
                // run.
                var shown = Ui.Answer(DialogResult.OK, () => Get<CheckBox>(form, "swapLeftForRightCheckBox").Checked = true);
                Assert.Equal(new[] { "Swap External Outputs: Remember to swap the external audio outputs." }, shown);
                Assert.True(TestOf(form).SwapLeftForRight);
                var box = Boxes(Items(form)[0], "rightPanel")[0];
                Assert.Equal((word, true), (box.Text, box.Checked));
                // The single tick moves with its column, so option 1 counts 0 left and 1 right.
                Assert.Equal((0, 1), (Score(form, 1).LeftSelectedOptions, Score(form, 1).RightSelectedOptions));
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Fact]
        public void AudioTrackAndCalibrateFromTheTestMenu()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_2);
                // The list audio is not shipped: playing it reports the missing file.
                var play = Get<Button>(Get<WindowsAudioPlayer>(form, "windowsAudioPlayer1"), "btnPlay");
                // PerformClick on the player's button raises the error box, which Ui.Answer closes
                // with OK.
                Assert.StartsWith("Problem Playing Audio: ", Ui.Answer(DialogResult.OK, play.PerformClick).Single());
                var track = Path.Combine(Locations.AudioFolder, "list.wav");
                Directory.CreateDirectory(Locations.AudioFolder);
                // An empty file is enough here; the test only checks that the picked path reaches
                // the test and the player.
                File.WriteAllBytes(track, new byte[0]);
                // The menu click does not return until the file dialog closes, so a one-shot
                // timer, ticking on that dialog's message loop, fills it in; it is stopped first
                // so it fires only once.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) => { timer.Stop(); PickFile(track); };
                timer.Start();
                Get<ToolStripMenuItem>(form, "selectAudioTrackToolStripMenuItem").PerformClick();
                Assert.Equal(track, TestOf(form).AudioTrack);
                Assert.Equal(track, Get<WindowsAudioPlayer>(form, "windowsAudioPlayer1").AudioFileURL);

                Get<ToolStripMenuItem>(form, "calibrateToolStripMenuItem").PerformClick();
                Ui.Pump();
                // The calibrate window is modeless, so it is found among the open forms after a
                // pump.
                var calibrate = Application.OpenForms.OfType<CalibrateForm>().Single();
                Get<Button>(calibrate, "btnPlay").PerformClick();
                calibrate.Close();
                Assert.Empty(Application.OpenForms.OfType<CalibrateForm>());
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        /// <summary>Types a file name into the open file dialog and confirms it, as a user would.</summary>
        private static void PickFile(string path)
        {
            // Takes the newest open form as the dialog; its editable (DropDown) combo box holds
            // the file name, and First throws if no such box or Open button is found.
            var dialog = Application.OpenForms.Cast<Form>().Last();
            var controls = dialog.Controls.Cast<Control>().ToList();
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
        }

        [Fact]
        public void ClosingAChangedTestSavesOnYesAndReopensTheSame()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                Tick(form, "leftPanel", 10);
                Tick(form, "rightPanel", 5);
                var test = TestOf(form);
                // Yes to the save prompt saves and closes; the prompt is the only message shown.
                var shown = Ui.Answer(DialogResult.Yes, form.Close);
                Assert.Equal(new[] { "Save Changes: This test has been modified, do you want to save these changes?" }, shown);
                Ui.Pump();
                Assert.Equal(1, _saved);
                Assert.True(form.IsDisposed);

                // Test id from the saved entity, no session and no AudioTest: the form loads the
                // stored test instead of a template.
                var reopened = Show(test.TestId, 0, null);
                Assert.Equal(10, Items(reopened).Sum(i => Boxes(i, "leftPanel").Count(b => b.Checked)));
                Assert.Equal(5, Items(reopened).Sum(i => Boxes(i, "rightPanel").Count(b => b.Checked)));
                // The reopened scores and diagnosis match those of the ticked run, so they are
                // stored or recomputed from the stored ticks.
                Assert.Equal((100m, 50m, "Left"), (Score(reopened, 1).LeftScorePercentage, Score(reopened, 1).RightScorePercentage, Score(reopened, 1).EarAdvantage));
                Assert.Equal("Amblyaudia Left Ear Dominant", Text(reopened, "txtDiagnosis"));
                // An unchanged reopened test closes without asking to save.
                Assert.Empty(Ui.Answer(DialogResult.No, reopened.Close));
            });
        }

        [Fact]
        public void AFailedSaveListsTheProblemsAndKeepsTheFormOpen()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                // The user clears the label; closing validates the box into the test.
                Get<TextBox>(form, "labelTextBox").Text = "";
                var shown = Ui.Answer(DialogResult.Yes, form.Close);
                // The save prompt comes first, answered Yes; the validation list is the second
                // message.
                Assert.Equal(2, shown.Count);
                Assert.StartsWith("Validation Messages: Please correct the following problems with this test:", shown[1]);
                Assert.Contains("Label is required", shown[1]);
                Assert.False(form.IsDisposed);
                // A refused save keeps the form and raises no TestSaved.
                Assert.Equal(0, _saved);
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Fact]
        public void SaveFromToolbarAndMenuStaysOffWithoutALicence()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId, AudioConstants.DWT_List_1);
                // In this test setup both save entries of a new test are off.
                Assert.False(Get<ToolStripButton>(form, "saveToolStrip").Enabled);
                Assert.False(Get<ToolStripMenuItem>(form, "saveMenuItem").Enabled);
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Fact]
        public void EachOptionCountIsScoredOnItsOwnRowWithTheAdvantagedSide()
        {
            var sessionId = SavedSession();
            Ui.Run(() =>
            {
                // RDDT list: three items each of one, two and three digits.
                var form = Show(0, sessionId, AudioConstants.RDDT_List_1);
                // Items 0–2 have one option, 3–5 two and 6–8 three, so option rows total 3, 6 and
                // 9 options.
                var items = Items(form);
                Boxes(items[0], "leftPanel")[0].Checked = true;
                // Both options of item 3 plus the first of item 4 make three right ticks among
                // option-2 items.
                foreach (var box in Boxes(items[3], "rightPanel").Concat(Boxes(items[4], "rightPanel").Take(1))) box.Checked = true;
                // Option 1: 1 of 3 left is 33.33; option 2: 3 of 6 right is 50; option 3 has no
                // ticks; rounding is needed because a third does not end.
                var rows = new[] { 1, 2, 3 }.Select(o => Score(form, o)).Select(s => (s.TotalOptions, s.LeftSelectedOptions, s.RightSelectedOptions, Math.Round(s.EarAdvantagePercentage, 2), s.EarAdvantage));
                Assert.Equal(new[] { (3, 1, 0, 33.33m, "Left"), (6, 0, 3, 50m, "Right"), (9, 0, 0, 0m, "None") }, rows);
                Ui.Answer(DialogResult.No, form.Close);
            });
        }

        [Theory]
        // left %, right %, lowest dominant ear, lowest other ear; norm's highest advantage 25.
        [InlineData(70, 0, 80, 65, "AMBDD", "Amblyaudia + Dichotic Dysaudia", "Abnormal", "Abnormal", "Abnormal")]
        [InlineData(60, 50, 80, 65, "DD", "Dichotic Dysaudia", "Abnormal", "Abnormal", "Normal")]
        [InlineData(70, 40, 80, 20, "INC", "Inconclusive", "Abnormal", "Normal", "Abnormal")]
        [InlineData(70, 60, 80, 20, "WNL", "Within Normal Limits", "Abnormal", "Normal", "Normal")]
        [InlineData(100, 50, 80, 65, "AMB", "Amblyaudia Left Ear Dominant", "Normal", "Abnormal", "Abnormal")]
        [InlineData(90, 70, 80, 75, "INC", "Inconclusive", "Normal", "Abnormal", "Normal")]
        [InlineData(100, 70, 80, 65, "AMB", "Amblyaudia Left Ear Dominant", "Normal", "Normal", "Abnormal")]
        [InlineData(90, 80, 80, 65, "WNL", "Within Normal Limits", "Normal", "Normal", "Normal")]
        [InlineData(50, 100, 80, 65, "AMB", "Amblyaudia Right Ear Dominant", "Abnormal", "Normal", "Abnormal")]
        [InlineData(80, 80, 80, 65, null, null, "Normal", "Normal", "Normal")]
        public void DiagnosisFollowsTheNorm(int left, int right, int lowDom, int lowNonDom, string diagnosis, string result, string leftRating, string rightRating, string advantageRating)
        {
            // Runs DiagnoseTest alone on a form that is never shown, with the norm set by
            // reflection. For 70/0 with a 80/65 norm the dominant ear is below 80, the other below
            // 65 and the 70 point advantage over 25, giving AMBDD. For 90/70 with 80/75, only the
            // other ear is low and the advantage of 20 is within 25, giving INC.
            Ui.Run(() =>
            {
                var form = new TestDockingForm();
                form.GetType().GetField("_norm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Norm { LowDomEar = lowDom, LowNonDomEar = lowNonDom, HighEarAdv = 25 });
                // The score is built by hand as the form would: 50 against 100 gives a 50 point
                // advantage to the right; every rating starts Normal, so the assertions show which
                // ones DiagnoseTest changed.
                var score = new Score { OptionIndex = 1, LeftScorePercentage = left, RightScorePercentage = right, EarAdvantagePercentage = Math.Abs(left - right), EarAdvantage = left == right ? "None" : left > right ? "Left" : "Right", LeftRating = "Normal", RightRating = "Normal", EarAdvantageRating = "Normal" };
                var test = new Test { TestType = "DWT" };
                test.Scores.Add(score);
                form.GetType().GetMethod("DiagnoseTest", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { test });
                // The null-conditional covers the equal 80/80 case, where no diagnosis is set.
                Assert.Equal((diagnosis, result), (test.Diagnosis, test.DiagnosisResult?.FriendlyName));
                Assert.Equal((leftRating, rightRating, advantageRating), (score.LeftRating, score.RightRating, score.EarAdvantageRating));
                // Disposed directly because the form was never shown.
                form.Dispose();
            });
        }
    }
}
