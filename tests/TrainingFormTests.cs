/*
 * Exercises the training form on a Windows Forms message loop, starting from a rebuilt database
 * with one training session. An answer is given by setting the left and right checkboxes and
 * clicking the add button; the form then updates a single cumulative score row for option 1. It
 * also updates gauges showing running rates over a selectable window of recent answers, and a dial
 * showing the advantage. Private controls and fields are reached by reflection under their
 * designer names. Saving happens through the prompt on closing and is checked against the stored
 * row.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorroRix.App;
using LorroRix.App.Controls;
using LorroRix.DB;
using Xunit;

namespace LorroRix.Tests
{
    public class TrainingFormTests
    {
        private static int SavedTrainingSession()
        {
            TestDatabase.Create();
            using (var db = new AmblyaudiaDBEntities())
            {
                var session = new TrainingSession
                {
                    Label = "Training",
                    CreatedOnUtc = DateTime.UtcNow,
                    Clinician = new Clinician { Name = "Dr Able" },
                    Client = new Client { FirstName = "Ann", LastName = "Lee", Gender = "Female", DateOfBirth = new DateTime(2015, 3, 1), Email = "ann@example.com", CreatedOnUtc = DateTime.UtcNow }
                };
                db.TrainingSessions.Add(session);
                db.SaveChanges();
                return session.TrainingSessionId;
            }
        }

        /// <summary>
        /// A wrong field name makes GetValue throw on the null FieldInfo, so a renamed designer
        /// field fails the test at this call.
        /// </summary>
        private static T Get<T>(object form, string name) =>
            (T) form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Id 0 opens a new training test for the session; a stored test id with session 0 opens
        /// that test.
        /// </summary>
        private static TrainingTestDockingForm Show(int trainingTestId, int trainingSessionId)
        {
            var form = new TrainingTestDockingForm(trainingTestId, trainingSessionId);
            form.Show();
            Ui.Pump();
            return form;
        }

        /// <summary>
        /// Single throws unless the training test holds exactly one score row for option 1.
        /// </summary>
        private static TrainingScore Score(TrainingTestDockingForm form) =>
            Get<TrainingTest>(form, "_trainingTest").TrainingScores.Single(s => s.OptionIndex == 1);

        /// <summary>
        /// Both boxes are set before the click, because the form reads them for one answer and then
        /// clears them.
        /// </summary>
        private static void Answer(TrainingTestDockingForm form, bool left, bool right)
        {
            Get<CheckBox>(form, "chkLeftScore").Checked = left;
            Get<CheckBox>(form, "chkRightScore").Checked = right;
            Get<Button>(form, "btnAddTrainingAnswer").PerformClick();
        }

        /// <summary>
        /// "P2" multiplies by 100, so 50 is passed as 0.5 and formatted with two decimals in the
        /// same culture-dependent form the text boxes use.
        /// </summary>
        private static string Percent(double percent) => (percent / 100).ToString("P2");

        /// <summary>
        /// Left, right and advantage texts, in that order.
        /// </summary>
        private static string[] Shown(TrainingTestDockingForm form) =>
            new[] { "txtLeftEarScore", "txtRightEarScore", "txtEarAdvPercent" }.Select(n => Get<TextBox>(form, n).Text).ToArray();

        private static void CloseWithout(TrainingTestDockingForm form) => Ui.Answer(DialogResult.No, form.Close);

        [Fact]
        public void NewTrainingTestHasTheScoreRowAndShowsZero()
        {
            var sessionId = SavedTrainingSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId);
                var score = Score(form);
                Assert.Equal(sessionId, Get<TrainingTest>(form, "_trainingTest").TrainingSession.TrainingSessionId);
                Assert.Equal(0, score.TotalOptions);
                Assert.Equal(new[] { "0.00 %", "0.00 %", "0.00 %" }, Shown(form));
                // The dial's Value is checked with the two gauges' GaugeValue, all zero before any
                // answer.
                Assert.Equal(new[] { 0f, 0f, 0f }, new[] { Get<HorizontalGauge>(form, "LeftHorizontalGauge").GaugeValue, Get<HorizontalGauge>(form, "RightHorizontalGauge").GaugeValue, Get<AGauge>(form, "avgGauge").Value });
                CloseWithout(form);
            });
        }

        [Fact]
        public void EachAnswerMovesScoresGaugesAndDial()
        {
            var sessionId = SavedTrainingSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId);
                var dial = Get<AGauge>(form, "avgGauge");
                // left, right ticks; cumulative left, right, advantage side and size; lit range and its colour.
                var steps = new (bool, bool, double, double, string, double, string, Color)[]
                {
                    (true, false, 100, 0, "Left", 100, "LeftHigh", Color.Red),
                    (false, true, 50, 50, "None", 0, "Normal", Color.Lime),
                    (false, true, 100 / 3.0, 200 / 3.0, "Right", 100 / 3.0, "RightHigh", Color.Red),
                    (true, true, 50, 75, "Right", 25, "RightMedium", Color.Orange),
                    (true, false, 60, 60, "None", 0, "Normal", Color.Lime),
                    (true, false, 200 / 3.0, 50, "Left", 50 / 3.0, "LeftMedium", Color.Orange),
                };
                foreach (var (left, right, leftPct, rightPct, side, advantage, range, colour) in steps)
                {
                    Answer(form, left, right);
                    var score = Score(form);
                    Assert.Equal(Math.Round(leftPct, 2), Math.Round((double) score.LeftScorePercentage, 2));
                    Assert.Equal(Math.Round(rightPct, 2), Math.Round((double) score.RightScorePercentage, 2));
                    Assert.Equal(side, score.EarAdvantage);
                    Assert.Equal(Math.Round(advantage, 2), Math.Round((double) score.EarAdvantagePercentage, 2));
                    // Fewer answers than the window of 10: the running rates are the cumulative ones.
                    Assert.Equal(leftPct, Get<HorizontalGauge>(form, "LeftHorizontalGauge").GaugeValue, 3);
                    Assert.Equal(rightPct, Get<HorizontalGauge>(form, "RightHorizontalGauge").GaugeValue, 3);
                    Assert.Equal(new[] { Percent(leftPct), Percent(rightPct), Percent(advantage) }, Shown(form));
                    // The dial is signed: a left advantage is negative, e.g. -100 after the first
                    // answer, and a right one positive.
                    Assert.Equal(side == "Left" ? -advantage : advantage, dial.Value, 3);
                    // Exactly one range is lit; all others are WhiteSmoke.
                    Assert.Equal(new[] { range }, dial.GaugeRanges.Where(r => r.Color != Color.WhiteSmoke).Select(r => r.Name));
                    Assert.Equal(colour, dial.GaugeRanges.FindByName(range).Color);
                    // The form clears both checkboxes after each answer.
                    Assert.False(Get<CheckBox>(form, "chkLeftScore").Checked || Get<CheckBox>(form, "chkRightScore").Checked);
                }
                Assert.Equal(6, Score(form).TotalOptions);
                CloseWithout(form);
            });
        }

        [Fact]
        public void WindowSizeChangesLabelAndNextRates()
        {
            var sessionId = SavedTrainingSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId);
                var window = Get<ComboBox>(form, "cmbScoreLevel");
                Assert.Equal("10", window.SelectedItem);
                foreach (var left in new[] { false, true, true, true, true })
                    Answer(form, left, false);
                // Four of the five answers are left ticks, so the running left rate is 80.
                Assert.Equal(80, Get<HorizontalGauge>(form, "LeftHorizontalGauge").GaugeValue, 3);

                window.SelectedItem = "5";
                Assert.Equal("Running average calculated over the last 5 presentations", Get<Label>(form, "lblLevels").Text);
                Answer(form, true, false);
                // The last five answers are all ticked; over all six answers it is five of six.
                Assert.Equal(100, Get<HorizontalGauge>(form, "LeftHorizontalGauge").GaugeValue, 3);
                // The text box shows the running rate (100), not the cumulative 5 of 6 stored in
                // the score.
                Assert.Equal(Percent(100), Get<TextBox>(form, "txtLeftEarScore").Text);
                Assert.Equal(83.33, Math.Round((double) Score(form).LeftScorePercentage, 2));
                CloseWithout(form);
            });
        }

        [Fact]
        public void ClosingAsksToSaveAndReopeningShowsTheStoredScore()
        {
            var sessionId = SavedTrainingSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId);
                Answer(form, true, false);
                // No label has been entered yet, so this first Yes is refused.
                var messages = Ui.Answer(DialogResult.Yes, form.Close);
                // No label: validation refuses the save and the form stays open.
                Assert.Equal(2, messages.Count);
                Assert.StartsWith("Save Changes: This evaluation has been modified", messages[0]);
                Assert.Contains("Label is required", messages[1]);
                Assert.False(form.IsDisposed);

                var label = Get<TextBox>(form, "labelTextBox");
                // The box is focused before its text changes, as a user's typing would have it.
                label.Focus();
                label.Text = "Week 1";
                Answer(form, false, true);
                messages = Ui.Answer(DialogResult.Yes, form.Close);
                // Only the save prompt appears this time, so the save passed validation and the
                // form closed.
                Assert.Single(messages);
                Assert.True(form.IsDisposed);

                int id;
                using (var db = new AmblyaudiaDBEntities())
                {
                    // Single also proves the refused first attempt stored nothing.
                    var stored = db.TrainingTests.Single();
                    Assert.Equal("Week 1", stored.Label);
                    Assert.Equal(sessionId, stored.TrainingSessionId);
                    id = stored.TrainingTestId;
                }

                var reopened = Show(id, 0);
                var score = Score(reopened);
                // One left and one right answer give 2 options, 1 each, 50/50 and no advantage.
                Assert.Equal((2, 1, 1, "None"), (score.TotalOptions, score.LeftSelectedOptions, score.RightSelectedOptions, score.EarAdvantage));
                Assert.Equal((50m, 50m, 0m), (score.LeftScorePercentage, score.RightScorePercentage, score.EarAdvantagePercentage));
                var row = Get<DataGridView>(reopened, "scoresDataGridView").Rows.Cast<DataGridViewRow>().Single();
                // The grid's percentage columns format the stored 50 the same way as Percent.
                Assert.Equal((Percent(50), Percent(50)), (row.Cells["LeftScorePercentage"].FormattedValue, row.Cells["RightScorePercentage"].FormattedValue));
                Assert.Empty(Ui.Answer(DialogResult.No, reopened.Close));

                // The shown stored score is no answer: the running rate counts this form's answers only.
                var again = Show(id, 0);
                Answer(again, true, false);
                Assert.Equal(100, Get<HorizontalGauge>(again, "LeftHorizontalGauge").GaugeValue, 3);
                CloseWithout(again);
            });
        }

        [Fact]
        public void SaveFromToolbarAndMenuStaysDisabledWithoutLicence()
        {
            var sessionId = SavedTrainingSession();
            Ui.Run(() =>
            {
                var form = Show(0, sessionId);
                // In this test setup both save entries of a new training test are off.
                Assert.False(Get<ToolStripButton>(form, "saveToolStrip").Enabled);
                Assert.False(Get<ToolStripMenuItem>(form, "saveMenuItem").Enabled);
                CloseWithout(form);
            });
        }
    }
}
