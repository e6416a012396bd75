/*
 * A dockable form for entering answers into one training test and tracking left- and right-ear
 * scores as they are given, backed by an Entity Framework context that it owns. The constructor
 * loads or creates the test, binds it to the controls and seeds the score row with OptionIndex 1.
 * Each Add press increments that row's TotalOptions, and CalculateScore folds the current check
 * boxes into the stored counts, the percentages, the ear advantage and the running-window gauges.
 * Saving from the toolbar and saving while closing both go through SaveTrainingTest, and a
 * completed close disposes the context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LorroRix.App.Licensing;
using LorroRix.App.Utilities;
using LorroRix.App.Utils;
using LorroRix.DB;
using LorroRix.Utils.Enums;
using WeifenLuo.WinFormsUI.Docking;
using EarAdvantageKind = LorroRix.Utils.Enums.EarAdvantage;

namespace LorroRix.App
{
    public partial class TrainingTestDockingForm : DockContent
    {
        /// <summary>
        /// Only the two-argument constructor creates this; CloseForm disposes it when the form
        /// closes.
        /// </summary>
        private AmblyaudiaDBEntities _context;
        private TrainingTest _trainingTest;
        /// <summary>
        /// Returns an empty string while no test is loaded, as with the parameterless constructor.
        /// </summary>
        public string TabLabel => _trainingTest == null ? "" : _trainingTest.CreatedOn.ToString();
        /// <summary>
        /// Raised only by btnSave_Click after a successful save, not when changes are saved during
        /// closing.
        /// </summary>
        public event EventHandler TestSaved;

        /// <summary>
        /// Builds the controls only; _context and _trainingTest stay unset.
        /// </summary>
        public TrainingTestDockingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A trainingTestId of 0 creates a new test in the session trainingSessionId; any other
        /// value loads that test by key.
        /// </summary>
        public TrainingTestDockingForm(int trainingTestId, int trainingSessionId)
        {
            InitializeComponent();

            _context = new AmblyaudiaDBEntities();

            if (trainingTestId == 0)
            {
                // Find returns null for an unknown session id, which leaves the new test without a
                // session.
                _trainingTest = new TrainingTest
                {
                    CreatedOnUtc = DateTime.UtcNow,
                    TrainingSession = _context.TrainingSessions.Find(trainingSessionId)
                };
                // Adding the test to the context puts it in the Added state, so
                // ChangeTracker.HasChanges is true even before any edit and closing will prompt to
                // save.
                _context.TrainingTests.Add(_trainingTest);
                // The handler is hooked only for new tests, so AddNew creates the OptionIndex 1
                // score that the Add button and the call below look up.
                trainingScoresBindingSource.AddingNew += trainingScoresBindingSource_AddingNew;
                trainingScoresBindingSource.AddNew();
            }
            else
            {
                _trainingTest = _context.TrainingTests.Find(trainingTestId);
            }

            trainingTestBindingSource.DataSource = _trainingTest;
            // Mono's BindingSource drops the designer's "TrainingScores" DataMember, so the score
            // grid is given the scores directly.
            trainingScoresBindingSource.DataSource = _trainingTest.TrainingScores;
            // Loads the stored track path into the player. A new test has no track until one is
            // chosen from the menu.
            windowsAudioPlayer1.AudioFileURL = _trainingTest.AudioTrack;
            LeftHorizontalGauge.BackgroundColour = System.Drawing.Color.Transparent;
            RightHorizontalGauge.BackgroundColour = System.Drawing.Color.Transparent;

            // Both check boxes are unchecked here, so this adds nothing to the stored counts and
            // only recomputes the stored percentages. A new test's score has TotalOptions 0, so
            // the call returns at once.
            CalculateScore(_trainingTest.TrainingScores.Where(g => g.OptionIndex == 1).FirstOrDefault());
            // Showing the stored score is no answer, so the running histories start empty.
            _leftScore.Clear();
            _rightScore.Clear();
        }

        /// <summary>
        /// These histories feed the running gauges. They are filled in CalculateScore and emptied
        /// once the opened test's stored score is shown, so they hold this form's answers only.
        /// </summary>
        private List<bool> _leftScore = new List<bool>();
        private List<bool> _rightScore = new List<bool>();

        /// <summary>
        /// AddingNew fires during trainingScoresBindingSource.AddNew in the constructor, and this
        /// puts the OptionIndex 1 score into the test's own collection.
        /// </summary>
        private void trainingScoresBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            _trainingTest.TrainingScores.Add(new TrainingScore { OptionIndex = 1, TrainingTest = _trainingTest });
        }

        private void TrainingTestDockingForm_Load(object sender, EventArgs e)
        {
            conditionComboBox.DisplayMember = "Value";
            conditionComboBox.ValueMember = "Key";
            // Key and Value are both the enum member's name, so the SelectedValue binding passes
            // the name as text to and from the test's Condition property.
            conditionComboBox.DataSource = Enum.GetValues(typeof(Condition)).Cast<Condition>().Select(p => new { Key = p.ToString(), Value = p.ToString() }).ToList();
            // Index 1 selects "10" and fires cmbScoreLevel_SelectedIndexChanged, which rewrites
            // lblLevels.
            cmbScoreLevel.SelectedIndex = 1;

            // Disables both save entries without a valid license. Saving from the close prompt
            // does not check this.
            var isValidLicense = LicenseInfo.IsValid;
            saveToolStrip.Enabled = isValidLicense;
            saveMenuItem.Enabled = isValidLicense;
        }

        private void btnChooseTrack_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.InitialDirectory = Locations.AudioFolder;
            openFile.Filter = @"Audio file (*.wav;*.mp3)|*.wav;*.mp3";
            openFile.RestoreDirectory = true;

            // Only an OK result changes the entity's AudioTrack, which the change tracker then
            // reports as a modification. Cancel leaves the track as it was.
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                _trainingTest.AudioTrack = openFile.FileName;
                windowsAudioPlayer1.AudioFileURL = _trainingTest.AudioTrack;
            }

            openFile.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Does nothing when the context reports no changes, so TestSaved is not raised either.
            if (_context.ChangeTracker.HasChanges())
            {
                var result = SaveTrainingTest();

                if (result.Success == false)
                {
                    // Validation messages are shown in preference to the general message, and
                    // either way the event is skipped.
                    if (result.ValidationMessages != null)
                    {
                        Utils.DB.ShowValidationMessageBox("Please correct the following problems with this training test:", result.ValidationMessages);
                        return;
                    }

                    MessageBox.Show(result.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                TestSaved.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Validate pushes the focused control's pending value through its binding, and EndEdit
        /// commits the binding edit into the entity. Both must run before SaveContext or a
        /// just-typed label or note is not saved.
        /// </summary>
        private dbResult SaveTrainingTest()
        {
            Validate(); 
            trainingTestBindingSource.EndEdit();
            return Utils.DB.SaveContext(_context);
        }

        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            new CalibrateForm().Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TrainingTestDockingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No skips saving and closes, which discards the unsaved changes when the
            // context is disposed.
            if (_context.ChangeTracker.HasChanges())
            {
                if (MessageBox.Show("This evaluation has been modified, do you want to save these changes?", "Save Changes",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    var result = SaveTrainingTest();
                    if (result.Success == false)
                    {
                        if (result.ValidationMessages != null)
                        {
                            Utils.DB.ShowValidationMessageBox("Please correct the following problems with this training test:", result.ValidationMessages);
                            // Cancelling keeps the form and its context open, so the user can
                            // correct the problems and close again.
                            e.Cancel = true;
                            return;
                        }

                        MessageBox.Show(result.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Reached on every close that is not cancelled, including when there were no changes.
            CloseForm();
        }

        private void CloseForm()
        {
            _context.Dispose();
        }

        private void btnAddTrainingAnswer_Click(object sender, EventArgs e)
        {
            // Uses the first score with OptionIndex 1, creating it if the test has none. This is
            // the only row the form ever adds to.
            var score = _trainingTest.TrainingScores.Where(g => g.OptionIndex == 1).FirstOrDefault();

            if (score == null)
            {
                score = new TrainingScore { OptionIndex = 1 };
                _trainingTest.TrainingScores.Add(score);
            }

            // Incrementing before CalculateScore makes this presentation part of the divisor. On
            // the first press with only Left ticked, TotalOptions becomes 1 and
            // LeftSelectedOptions 1, so left is 100 and right is 0.
            score.TotalOptions++;
            CalculateScore(score);

            // Unchecking fires chkScore_CheckedChanged, which turns both images gray for the next
            // presentation.
            chkLeftScore.Checked = false;
            chkRightScore.Checked = false;
        }

        /// <summary>
        /// Updates the stored cumulative score from the current check boxes, appends them to the
        /// running histories, and redraws both horizontal gauges, the dial, the three text boxes
        /// and the grid.
        /// </summary>
        private void CalculateScore(TrainingScore score)
        {
            // A TotalOptions of 0 would divide by zero below. Returning here also leaves the
            // histories untouched.
            if (score == null || score.TotalOptions == 0)
                return;

            score.LeftSelectedOptions += chkLeftScore.Checked ? 1 : 0;
            // Percentages run from 0 to 100 over all presentations so far. With 3 left ticks out
            // of 4 the result is 75.
            score.LeftScorePercentage = decimal.Divide(score.LeftSelectedOptions, score.TotalOptions) * 100;

            score.RightSelectedOptions += chkRightScore.Checked ? 1 : 0;
            score.RightScorePercentage = decimal.Divide(score.RightSelectedOptions, score.TotalOptions) * 100;

            // Signed left minus right, then stored as a magnitude with the side as the enum name.
            // Left 75 and right 50 store 25 and Left; left 40 and right 60 give -20, stored as 20
            // and Right.
            score.EarAdvantagePercentage = (score.LeftScorePercentage - score.RightScorePercentage);

            if (score.EarAdvantagePercentage == 0)
            {
                score.EarAdvantage = EarAdvantageKind.None.ToString("G");
            }
            else if (score.EarAdvantagePercentage < 0)
            {
                score.EarAdvantagePercentage *= -1;
                score.EarAdvantage = EarAdvantageKind.Right.ToString("G");
            }
            else
            {
                score.EarAdvantage = EarAdvantageKind.Left.ToString("G");
            }

            _leftScore.Add(chkLeftScore.Checked);
            _rightScore.Add(chkRightScore.Checked);

            // SelectedItem is still null when the constructor calls this before Load has selected
            // an item, so the window falls back to 10.
            var level = Convert.ToInt32(cmbScoreLevel.SelectedItem ?? "10");

            var leftAnswers = _leftScore.Count;
            // An entry was just appended and every level is at least 5, so the window is at least
            // 1 and the division below cannot be by zero.
            var leftWindow = leftAnswers < level ? leftAnswers : level;
            // Takes only the newest leftWindow answers, the window size or fewer while history
            // is short. With a window of 10 and 4 answers, 3 of them ticked, the rate is 3 / 4 *
            // 100 = 75.
            var leftRate = (float) _leftScore.Skip(Math.Max(0, leftAnswers - leftWindow)).Count(x => x == true)/leftWindow*100;
            LeftHorizontalGauge.GaugeValue = leftRate;

            var rightAnswers = _rightScore.Count;
            var rightWindow = rightAnswers < level ? rightAnswers : level;
            var rightRate = (float) _rightScore.Skip(Math.Max(0, rightAnswers - rightWindow)).Count(x => x == true)/rightWindow*100;
            RightHorizontalGauge.GaugeValue = rightRate;

            // Both rates lie between 0 and 100, so diff does too once made positive. Left 80 and
            // right 40 give diff 40 with Left.
            var diff = leftRate - rightRate;
            var earAdvantage = EarAdvantageKind.None;

            if (diff < 0)
            {
                diff *= -1;
                earAdvantage = EarAdvantageKind.Right;
            }
            else if (diff > 0)
            {
                earAdvantage = EarAdvantageKind.Left;
            }

            // Each band is recoloured or reset to WhiteSmoke on every call, so exactly the band
            // matching the current side and size stays lit. With diff 40 and Left, only LeftHigh
            // turns red.
            if (earAdvantage == EarAdvantageKind.Left && (diff >= 30 && diff <= 100))
            {
                avgGauge.GaugeRanges.FindByName("LeftHigh").Color = System.Drawing.Color.Red;
            }
            else
            {
                avgGauge.GaugeRanges.FindByName("LeftHigh").Color = System.Drawing.Color.WhiteSmoke;
            }

            if (earAdvantage == EarAdvantageKind.Left && (diff >= 10 && diff < 30))
            {
                avgGauge.GaugeRanges.FindByName("LeftMedium").Color = System.Drawing.Color.Orange;
            }
            else
            {
                avgGauge.GaugeRanges.FindByName("LeftMedium").Color = System.Drawing.Color.WhiteSmoke;
            }

            // Normal depends only on size, so it lights for any diff under 10, including 0 with no
            // advantage.
            if (diff >= 0 && diff < 10)
            {
                avgGauge.GaugeRanges.FindByName("Normal").Color = System.Drawing.Color.Lime;
            }
            else
            {
                avgGauge.GaugeRanges.FindByName("Normal").Color = System.Drawing.Color.WhiteSmoke;
            }


            if (earAdvantage == EarAdvantageKind.Right && (diff >= 10 && diff < 30))
            {
                avgGauge.GaugeRanges.FindByName("RightMedium").Color = System.Drawing.Color.Orange;
            }
            else
            {
                avgGauge.GaugeRanges.FindByName("RightMedium").Color = System.Drawing.Color.WhiteSmoke;
            }

            if (earAdvantage == EarAdvantageKind.Right && (diff >= 30 && diff <= 100))
            {
                avgGauge.GaugeRanges.FindByName("RightHigh").Color = System.Drawing.Color.Red;
            }
            else
            {
                avgGauge.GaugeRanges.FindByName("RightHigh").Color = System.Drawing.Color.WhiteSmoke;
            }

            // The dial's left bands lie below zero, so a left advantage is negated. Diff 40 with
            // Left puts the needle at -40, inside LeftHigh.
            avgGauge.Value = earAdvantage == EarAdvantageKind.Left ? diff*-1 : diff;
            // The P2 format multiplies by 100, so the point value is divided first; 25 shows as
            // 25.00 percent.
            txtEarAdvPercent.Text = (diff/100).ToString("P2");
            // Only Left gets blue; Right and no advantage both show in Firebrick.
            txtEarAdvPercent.ForeColor = earAdvantage == EarAdvantageKind.Left
                ? System.Drawing.Color.MediumBlue
                : System.Drawing.Color.Firebrick;
            txtLeftEarScore.Text = (leftRate/100).ToString("P2");
            txtRightEarScore.Text = (rightRate/100).ToString("P2");

            // Refresh repaints the grid, which runs CellFormatting again on the recomputed score
            // row.
            scoresDataGridView.Refresh();
        }

        /// <summary>
        /// Stored percentages are 0 to 100 and P2 multiplies by 100, so each percentage value is
        /// divided by 100 first; 75 shows as 75.00 percent. The casts take the bound values to be
        /// decimal.
        /// </summary>
        private void scoresDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value == null) return;

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "OptionIndex")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "LeftScorePercentage")
            {
                e.CellStyle.ForeColor = System.Drawing.Color.RoyalBlue;
                e.CellStyle.Format = "P2";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                e.Value = (decimal) e.Value/100;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "RightScorePercentage")
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Firebrick;
                e.CellStyle.Format = "P2";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                e.Value = (decimal) e.Value/100;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "EarAdvantagePercentage")
            {
                // Reads the hidden EarAdvantage column of the same row. Any value other than None
                // or Right, including null, is coloured as Left.
                var ea = (string) scoresDataGridView.Rows[e.RowIndex].Cells["EarAdvantage"].Value;

                if (ea == EarAdvantageKind.None.ToString("G"))
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.ControlText);
                }
                else if (ea == EarAdvantageKind.Right.ToString("G"))
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Firebrick;
                }
                else
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.RoyalBlue;
                }

                e.CellStyle.Format = "P2";
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                e.Value = (decimal) e.Value/100;
            }
        }

        private void scoresDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection after each rebind so no row shows as selected in the read-only
            // grid.
            scoresDataGridView.ClearSelection();
            PrintContext(sender.ToString());
        }

        /// <summary>
        /// Writes the caller and every Added or Modified entity to the trace. GetObjectType reports
        /// the entity type rather than a generated proxy type.
        /// </summary>
        private void PrintContext(string caller)
        {
            System.Diagnostics.Trace.TraceInformation(caller);
            foreach (var entry in _context.ChangeTracker.Entries().Where(et =>
                       et.State == System.Data.Entity.EntityState.Modified ||
                       et.State == System.Data.Entity.EntityState.Added))
            {
                System.Diagnostics.Trace.TraceInformation("Entity {0}'s state is {1}",
                    System.Data.Entity.Core.Objects.ObjectContext.GetObjectType(entry.Entity.GetType()).Name,
                    entry.State);
            }
        }

        private void cmbScoreLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblLevels.Text = string.Format("Running average calculated over the last {0} presentations", cmbScoreLevel.SelectedItem.ToString());
        }

        private void chkScore_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both score check boxes: green tick when checked, gray otherwise.
            var checkBox = (CheckBox)sender;
            checkBox.Image = checkBox.CheckState == CheckState.Checked ? Properties.Resources.Tick_Green : Properties.Resources.Tick_Gray;
        }
    }
}
