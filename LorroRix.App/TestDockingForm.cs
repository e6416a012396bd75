/*
 * Edits one Test entity inside a docking tab. The constructor either builds a new test from an XML
 * template and attaches it to a session, or finds an existing one; it then binds the test to the
 * side panel and fills the flow panel with one TestItemControl per TestItem. Each left or right
 * check change runs displayDiagnosis, which recounts the per-option scores from those controls,
 * rates them against a norm, and refreshes the display. Save and close both go through SaveTest on
 * the form's own context, and CloseForm disposes that context. The parameterless constructor
 * leaves _context and _test null.
 */
using LorroRix.DB;
using LorroRix.DB.Extensions;
using LorroRix.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using LorroRix.App.Utilities;
using Enums = LorroRix.Utils.Enums;
using System.Threading.Tasks;

namespace LorroRix.App
{
    public partial class TestDockingForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public string TabLabel
        {
            // Used as the tab caption. It shows the creation time, or an empty string while no
            // test is loaded.
            get
            {
                if (_test == null)
                {
                    return string.Empty;
                }
                return _test.CreatedOn.ToString();
            }
        }
        /// <summary>
        /// Owned by this form. It is created in the main constructor and disposed in CloseForm, so
        /// every entity read or saved here belongs to this one context.
        /// </summary>
        private AmblyaudiaDBEntities _context;
        private Test _test;
        /// <summary>
        /// Filled on the first DiagnoseTest that finds a norm, then reused by every later call.
        /// </summary>
        private Norm _norm;
        /// <summary>
        /// Created once per form and reused for every save; CloseForm disposes it.
        /// </summary>
        ProgressDialog _progressDialog = new ProgressDialog(true);

        public TestDockingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A testId of 0 means a new test built from the template of audioTest; any other value
        /// loads that test, and sessionId is then not used.
        /// </summary>
        public TestDockingForm(int testId, int sessionId, Constants.AudioTest audioTest)
        {
            InitializeComponent();
            _context = new AmblyaudiaDBEntities();

            if (testId == 0)
            {
                _test = LoadTestFromTemplate(audioTest);

                // If the template could not be read, nothing is bound and no controls are built;
                // TestDockingForm_Load sees the null _test and disables the form.
                if (_test == null)
                    return;

                // The new test takes its session from sessionId, and its clinician from that
                // session.
                _test.Session = _context.Sessions.Find(sessionId);
                _test.ClinicianId = _test.Session.ClinicianId;
                _context.Tests.Add(_test);

                // The handler is attached before AddNew, so the new test starts with a Score row
                // for option index 1 rated Normal.
                scoresBindingSource.AddingNew += scoresBindingSource_AddingNew;
                scoresBindingSource.AddNew();
            }
            else
            {
                _test = _context.Tests.Find(testId);
            }            

            testBindingSource.DataSource = _test;            
            // Mono's BindingSource drops the designer's "Scores" DataMember, so the score grid is
            // given the scores directly.
            scoresBindingSource.DataSource = _test.Scores;

            // An existing test keeps its stored track; a new one gets the file named by audioTest.
            windowsAudioPlayer1.AudioFileURL = _test.AudioTrack;
            // The item controls must exist before displayDiagnosis, because the scores are counted
            // from them.
            LoadTestControls(_test);
            displayDiagnosis();
        }

        /// <summary>
        /// Adds the row straight to _test.Scores with Normal ratings. CalculateTestScores later
        /// finds it by option index and fills in its counts.
        /// </summary>
        void scoresBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            var score = new Score()
            {
                OptionIndex = 1,
                Test = _test,
                EarAdvantageRating = Enums.EarRating.Normal.ToString("G"),
                LeftRating = Enums.EarRating.Normal.ToString("G"),
                RightRating = Enums.EarRating.Normal.ToString("G")
            };

            _test.Scores.Add(score);
        }

        private void TestDockingForm_Load(object sender, EventArgs e)
        {
            if (_test is null)
            {
                // no test loaded, disable form controls
                foreach (Control c in Controls) { c.Enabled = false; }
                return;
            }

            // The test type list holds each enum name as both key and value, so SelectedValue
            // matches the string stored in TestType. It stays disabled because the type is fixed
            // when the test is created.
            testTypeComboBox.DisplayMember = "Value";
            testTypeComboBox.ValueMember = "Key";
            testTypeComboBox.Enabled = false;
            testTypeComboBox.DataSource = Enum.GetValues(typeof(Enums.TestType))
                .Cast<Enums.TestType>().Select(p => new KeyValuePair<string, string>(p.ToString(), p.ToString())).ToList();

            conditionComboBox.DisplayMember = "Value";
            conditionComboBox.ValueMember = "Key";
            // Only a DWT test lets the condition be chosen.
            conditionComboBox.Enabled = (_test.TestType == "DWT");

            conditionComboBox.DataSource = Enum.GetValues(typeof(Enums.Condition))
                .Cast<Enums.Condition>().Select(p => new KeyValuePair<string, string>(p.ToString(), p.ToString())).ToList();
            // With no condition chosen Mono pushes DBNull, which the string refuses, and the form then
            // can't close; .NET pushes null.
            conditionComboBox.DataBindings["SelectedValue"].DataSourceNullValue = null;

            // The swap handler is attached here rather than in the designer, so it only runs once
            // the form has loaded.
            swapLeftForRightCheckBox.CheckedChanged += new System.EventHandler(swapLeftForRightCheckBox_CheckedChanged);

            // The clinician list comes from the form's own context, so ClinicianId matches rows
            // that context tracks.
            clinicianBindingSource.DataSource = _context.Clinicians.ToList();

            // Pushes the test into the controls again now that the combo lists exist, so they can
            // show the stored selections.
            testBindingSource.ResetBindings(false);

            // Without a valid license the test can still be viewed and edited, but both save entry
            // points are disabled.
            var canEdit = Licensing.LicenseInfo.IsValid;
            saveToolStrip.Enabled = canEdit;
            saveMenuItem.Enabled = canEdit;
        }

        /// <summary>
        /// Returns null if the file can't be opened or deserialized. If the failure comes after
        /// deserialization, the partly set test is returned.
        /// </summary>
        private Test LoadTestFromTemplate(Constants.AudioTest audioTest)
        {
            Test test = null;
            try
            {
                using (FileStream stream = System.IO.File.OpenRead(audioTest.Template))
                {
                    //http://msdn.microsoft.com/en-us/library/bb412170.aspx
                    var reader = XmlDictionaryReader.CreateTextReader(stream, new XmlDictionaryReaderQuotas());
                    var ser = new DataContractSerializer(typeof(LorroRix.DB.Test));

                    // Deserialize the data and read it from the instance.
                    test = (Test)ser.ReadObject(reader);
                }

                // The template only gives the items; the creation time, test type and audio file
                // are set fresh for each new test.
                test.CreatedOnUtc = DateTime.UtcNow;
                test.TestType = audioTest.TestType;
                test.AudioTrack = audioTest.AudioFile;
            }
            catch (Exception ex)
            {
                // Errors are reported to the user here rather than thrown, so the constructor only
                // has to check for null.
                MessageBox.Show(ex.Message, "Problem Loading Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return test;
        }

        private void btnChooseTrack_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Locations.AudioFolder;
            fileDialog.Filter = "Audio file (*.wav;*.mp3)|*.wav;*.mp3";
            fileDialog.RestoreDirectory = true;
            // Cancelling the dialog leaves the track unchanged.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                _test.AudioTrack = fileDialog.FileName;
                windowsAudioPlayer1.AudioFileURL = _test.AudioTrack;
            }
            fileDialog.Dispose();
        }

        /// <summary>
        /// The flag is copied onto every TestItem when LoadTestControls rebuilds the item controls.
        /// </summary>
        void swapLeftForRightCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            _test.SwapLeftForRight = checkBox.Checked;

            LoadTestControls(_test);
            // The scores, the diagnosis and the ear advantage are evaluated again for the swapped
            // sides.
            displayDiagnosis();

            MessageBox.Show("Remember to swap the external audio outputs.", "Swap External Outputs", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        public event EventHandler TestSaved;

        /// <summary>
        /// Does nothing unless the context has pending changes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_context.ChangeTracker.HasChanges())
            {
                // The progress dialog runs modally on another thread, so it is closed through
                // Invoke. The save waits for its handle, so that close always finds it.
                Task.Factory.StartNew(() => _progressDialog.ShowDialog());
                System.Threading.SpinWait.SpinUntil(() => _progressDialog.IsHandleCreated);

                // Recomputed just before saving, so the stored scores and diagnosis match the
                // current checks.
                displayDiagnosis();
                var result = SaveTest();
                // On failure the test stays open and unsaved. ValidationMessages, when present,
                // are shown in preference to the general message.
                if (result.Success == false)
                {
                    if (_progressDialog.IsHandleCreated)
                    {
                        _progressDialog.Invoke(new Action(() => { _progressDialog.Close(); }));
                    }

                    if (result.ValidationMessages != null)
                    {
                        LorroRix.App.Utils.DB.ShowValidationMessageBox("Please correct the following problems with this test:", result.ValidationMessages);
                    }
                    else
                    {
                        MessageBox.Show(result.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (_progressDialog.IsHandleCreated)
                    {
                        _progressDialog.Invoke(new Action(() => { _progressDialog.Close(); }));
                    }

                    // Listeners are only told after a successful save.
                    TestSaved(sender, e);
                }
            }
        }

        private dbResult SaveTest()
        {
            // Validate commits the value of the control being edited, and EndEdit pushes the bound
            // values into _test, before the context is saved.
            base.Validate();

            testBindingSource.EndEdit();

            return Utils.DB.SaveContext(_context);
        }

        private delegate void LoadTestControls_Delegate(Test test);

        /// <summary>
        /// Rebuilds the whole item list. If called off the UI thread, it posts itself back through
        /// BeginInvoke and returns.
        /// </summary>
        protected void LoadTestControls(Test test)
        {

            if (flowLayoutPanel1.InvokeRequired)
            {
                this.BeginInvoke(new LoadTestControls_Delegate(LoadTestControls), test);
                return;
            }

            flowLayoutPanel1.SuspendLayout();
            Utils.DrawingControl.SuspendDrawing(flowLayoutPanel1);

            // Runs backwards because disposing a control removes it from Controls. The handlers
            // are detached first so old controls no longer trigger displayDiagnosis.
            for (int i = flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
            {
                Control ctrl = flowLayoutPanel1.Controls[i];
                if (ctrl is TestItemControl)
                {
                    ((TestItemControl)ctrl).LeftItemCheckChanged -= ctrl_LeftItemCheckChanged;
                    ((TestItemControl)ctrl).RightItemCheckChanged -= ctrl_RightItemCheckChanged;
                }
                ctrl.Dispose();
            }

            var header = new TestItemHeaderControl();
            // Sized to the panel width less both sets of margins and a further 16 pixels;
            // flowLayoutPanel1_Layout keeps this width when the panel resizes.
            header.Width = flowLayoutPanel1.Width - (flowLayoutPanel1.Margin.Right + flowLayoutPanel1.Margin.Left) - (header.Margin.Left + header.Margin.Right) - 16;
            flowLayoutPanel1.Controls.Add(header);

            var controls = new List<TestItemControl>();
            foreach (TestItem testItem in test.TestItems)
            {
                // Every item takes the test's current swap setting before its control is built
                // from it.
                testItem.SwapLeftForRight = test.SwapLeftForRight;

                TestItemControl ctrl = new TestItemControl(testItem);
                ctrl.Dock = DockStyle.Fill;

                ctrl.LeftItemCheckChanged += ctrl_LeftItemCheckChanged;
                ctrl.RightItemCheckChanged += ctrl_RightItemCheckChanged;

                controls.Add(ctrl);
            }

            // Added as one batch while drawing is suspended, so the panel lays out only once.
            flowLayoutPanel1.Controls.AddRange(controls.ToArray());
            Utils.DrawingControl.ResumeDrawing(flowLayoutPanel1);
            flowLayoutPanel1.ResumeLayout();
        }

        private void DiagnoseTest(Test test)
        {
            // DWT is judged on the option-1 score row and every other test type on the option-2
            // row. The other rows never feed the diagnosis.
            int optionIndex = test.TestType == Enums.TestType.DWT.ToString("G") ? 1 : 2;

            // If there is no row for that option index, the diagnosis and ratings are left as they
            // were.
            var score = test.Scores.Where(x => x.OptionIndex == optionIndex).FirstOrDefault();

            if (score == null)
                return;

            // The test's ear advantage is copied from the chosen row.
            test.EarAdvantage = score.EarAdvantage;
            test.EarAdvantagePercentage = score.EarAdvantagePercentage;            

            // Ages over 12 use the 12-year norm; for example, a client aged 15 is looked up as 12.
            var age = test.AgeInYears > 12 ? 12 : test.AgeInYears;
            if(_norm == null)
            {
                // The norm is picked by option index, test type, client gender and capped age.
                _norm = Norms.GetNorm(_context.Norms, optionIndex, test.TestType, test.Session.Client.Gender, age);
            }

            if (_norm == null)
                return;

            // Parses the name that CalculateTestScores stored.
            Enums.EarAdvantage earAdvantage = (Enums.EarAdvantage)Enum.Parse(typeof(Enums.EarAdvantage), score.EarAdvantage);
            if (earAdvantage == Enums.EarAdvantage.None)
            {
                // No diagonsis needed because results were symmetrical.
                return;
            }

            // if the dominant ear was not also the advantaged ear, then change which ear
            // to evaluate.
            decimal evaluateThisEarScore = earAdvantage == Enums.EarAdvantage.Left ? score.LeftScorePercentage : score.RightScorePercentage;
            decimal evaluateOtherEarScore = earAdvantage == Enums.EarAdvantage.Left ? score.RightScorePercentage : score.LeftScorePercentage;

            var evaluateThisEarRating = Enums.EarRating.Normal;
            var evaluateOtherEarRating = Enums.EarRating.Normal;

            // The advantaged ear is checked against LowDomEar and the other ear against
            // LowNonDomEar. Both low gives AMBDD if the advantage exceeds HighEarAdv, otherwise
            // DD. Only the advantaged ear low gives INC or WNL. Only the
            // other ear low gives AMB or INC. Neither low gives AMB or WNL. The
            // comparisons are strict, so a score equal to a limit counts as within it.
            if (evaluateThisEarScore < _norm.LowDomEar)
            {
                evaluateThisEarRating = Enums.EarRating.Abnormal;
                if (evaluateOtherEarScore < _norm.LowNonDomEar)
                {
                    evaluateOtherEarRating = Enums.EarRating.Abnormal;
                    if (test.EarAdvantagePercentage > _norm.HighEarAdv)
                    {
                        test.Diagnosis = Enums.Diagnosis.AMBDD.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.AMBDD, earAdvantage);
                    }
                    else
                    {
                        test.Diagnosis = Enums.Diagnosis.DD.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.DD, earAdvantage);
                    }
                }
                else
                {
                    if (test.EarAdvantagePercentage > _norm.HighEarAdv)
                    {
                        test.Diagnosis = Enums.Diagnosis.INC.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.INC, earAdvantage);
                    }
                    else
                    {
                        test.Diagnosis = Enums.Diagnosis.WNL.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.WNL, earAdvantage);
                    }
                }
            }
            else
            {
                if (evaluateOtherEarScore < _norm.LowNonDomEar)
                {
                    evaluateOtherEarRating = Enums.EarRating.Abnormal;
                    if (test.EarAdvantagePercentage > _norm.HighEarAdv)
                    {
                        test.Diagnosis = Enums.Diagnosis.AMB.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.AMB, earAdvantage);
                    }
                    else
                    {
                        test.Diagnosis = Enums.Diagnosis.INC.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.INC, earAdvantage);
                    }
                }
                else
                {
                    if (test.EarAdvantagePercentage > _norm.HighEarAdv)
                    {
                        test.Diagnosis = Enums.Diagnosis.AMB.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.AMB, earAdvantage);
                    }
                    else
                    {
                        test.Diagnosis = Enums.Diagnosis.WNL.ToString("G");
                        test.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(Enums.Diagnosis.WNL, earAdvantage);
                    }
                }
            }

            // The ratings go back to the sides they came from: when the advantage is Left, the
            // left ear gets this ear's rating and the right ear the other ear's.
            score.LeftRating = earAdvantage == Enums.EarAdvantage.Left ? evaluateThisEarRating.ToString("G") : evaluateOtherEarRating.ToString("G");
            score.RightRating = earAdvantage == Enums.EarAdvantage.Right ? evaluateThisEarRating.ToString("G") : evaluateOtherEarRating.ToString("G");
            // The advantage itself is rated Abnormal only when it is strictly above HighEarAdv.
            score.EarAdvantageRating = test.EarAdvantagePercentage > _norm.HighEarAdv ? Enums.EarRating.Abnormal.ToString("G") : Enums.EarRating.Normal.ToString("G");
        }

        /// <summary>
        /// Works from the controls currently in the flow panel, not from stored data. It makes one
        /// Score per distinct option index, creating missing rows with Normal ratings.
        /// </summary>
        private void CalculateTestScores(Test test)
        {
            var controls = flowLayoutPanel1.Controls.OfType<TestItemControl>();

            var options = controls.Select(z => z.OptionIndex).Distinct();

            if (options != null && options.Count() > 0)
            {
                foreach (var opt in options.OrderBy(o => o))
                {
                    var optionControls = controls.Where(x => x.OptionIndex == opt);

                    var score = test.Scores.Where(g => g.OptionIndex == opt).FirstOrDefault();

                    if (score == null)
                    {
                        score = new Score() {
                            OptionIndex = opt,
                            EarAdvantageRating = Enums.EarRating.Normal.ToString("G"),
                            LeftRating = Enums.EarRating.Normal.ToString("G"),
                            RightRating = Enums.EarRating.Normal.ToString("G")
                        };

                        test.Scores.Add(score);
                    }

                    // count total possible options in this test
                    score.TotalOptions = optionControls.Count() * opt;

                    // Percentages are of TotalOptions. For example, option 2 with 20 controls
                    // gives 40; a left sum of 30 gives 75% and a right sum of 34 gives 85%.
                    score.LeftSelectedOptions = optionControls.Sum(s => s.ScoreLeft);
                    score.LeftScorePercentage = (decimal)score.LeftSelectedOptions / score.TotalOptions * 100;

                    score.RightSelectedOptions = optionControls.Sum(s => s.ScoreRight);
                    score.RightScorePercentage = (decimal)score.RightSelectedOptions / score.TotalOptions * 100;

                    // Left minus right, so 75 - 85 = -10. That negative result is turned into 10
                    // with Right advantage; a positive result means Left, and exactly zero means
                    // None.
                    score.EarAdvantagePercentage = score.LeftScorePercentage - score.RightScorePercentage;

                    if (score.EarAdvantagePercentage == 0)
                    {
                        score.EarAdvantage = Enums.EarAdvantage.None.ToString("G");
                    }
                    else if (score.EarAdvantagePercentage < 0)
                    {
                        score.EarAdvantagePercentage = score.EarAdvantagePercentage * -1;
                        score.EarAdvantage = Enums.EarAdvantage.Right.ToString("G");
                    }
                    else
                    {
                        score.EarAdvantage = Enums.EarAdvantage.Left.ToString("G");
                    }
                }
            }
        }

        /// <summary>
        /// The order matters: the scores are recounted first, because DiagnoseTest reads them. The
        /// grid is refreshed because the scores were changed directly on the entities.
        /// </summary>
        private void displayDiagnosis()
        {
            CalculateTestScores(_test);
            DiagnoseTest(_test);

            // Empty when no diagnosis result has been set.
            txtDiagnosis.Text = _test.DiagnosisResult != null ? _test.DiagnosisResult.FriendlyName : string.Empty;
            txtEarAdvantage.Text = _test.EarAdvantage;
            scoresDataGridView.Refresh();
        }

        private void btnCalibrate_Click(object sender, EventArgs e)
        {
            new CalibrateForm().Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TestDockingForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (_context.ChangeTracker.HasChanges())
            {
                // Answering No skips the save, but TestSaved is still raised and the form closes
                // with the changes unsaved.
                if (System.Windows.Forms.MessageBox.Show("This test has been modified, do you want to save these changes?", "Save Changes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    var result = SaveTest();

                    if (result.Success == false)
                    {
                        if (result.ValidationMessages != null)
                        {
                            LorroRix.App.Utils.DB.ShowValidationMessageBox("Please correct the following problems with this test:", result.ValidationMessages);
                        }
                        else
                        {
                            MessageBox.Show(result.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // A failed save cancels the close and returns before CloseForm, so the
                        // context stays alive and the user can correct the test.
                        e.Cancel = true;
                        return;
                    }
                }

                TestSaved(sender, e);
            }

            CloseForm();
        }

        /// <summary>
        /// Drawing is suspended so the panel is not repainted while the form closes. The context is
        /// disposed last, after which none of its entities can be saved.
        /// </summary>
        private void CloseForm()
        {
            flowLayoutPanel1.SuspendLayout();
            Utils.DrawingControl.SuspendDrawing(flowLayoutPanel1);
            _progressDialog.Dispose();
            _context.Dispose();            
        }
        
        private void ctrl_RightItemCheckChanged(object sender, EventArgs e)
        {
            displayDiagnosis();
        }

        private void ctrl_LeftItemCheckChanged(object sender, EventArgs e)
        {
            displayDiagnosis();
        }

        /// <summary>
        /// Keeps the first control, the header added by LoadTestControls, at the same width formula
        /// as when it was created.
        /// </summary>
        private void flowLayoutPanel1_Layout(object sender, LayoutEventArgs e)
        {
            var panel = (FlowLayoutPanel)sender;

            if (panel.Controls.Count > 0)
            {
                panel.Controls[0].Dock = DockStyle.None;
                panel.Controls[0].Width = panel.Width - (panel.Margin.Right + panel.Margin.Left) - (panel.Controls[0].Margin.Left + panel.Controls[0].Margin.Right) - 16;
            }
        }

        /// <summary>
        /// Layout and painting of the item panel are held off during a drag resize; ResizeEnd
        /// restores them once the drag finishes.
        /// </summary>
        private void TestDockingForm_ResizeBegin(object sender, EventArgs e)
        {           
            flowLayoutPanel1.SuspendLayout();
            Utils.DrawingControl.SuspendDrawing(flowLayoutPanel1);
        }

        private void TestDockingForm_ResizeEnd(object sender, EventArgs e)
        {
            flowLayoutPanel1.ResumeLayout();
            Utils.DrawingControl.ResumeDrawing(flowLayoutPanel1);
        }

        private void scoresDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Cells with no value keep the default style.
            if (e.Value == null) return;

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "OptionIndex")
            {
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "LeftScoreString")
            {
                // Left scores are shown in blue and right scores in red.
                e.CellStyle.ForeColor = System.Drawing.Color.RoyalBlue;
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "RightScoreString")
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Firebrick;
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }

            if (scoresDataGridView.Columns[e.ColumnIndex].Name == "EarAdvantageString")
            {
                // The colour comes from the hidden EarAdvantage column of the same row: red for
                // Right, plain text for None, and blue for anything else.
                var str = (string)scoresDataGridView.Rows[e.RowIndex].Cells["EarAdvantage"].Value;
                if (str == Enums.EarAdvantage.None.ToString("G"))
                {
                    e.CellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
                }
                else if (str == Enums.EarAdvantage.Right.ToString("G"))
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.Firebrick;
                }
                else
                {
                    e.CellStyle.ForeColor = System.Drawing.Color.RoyalBlue;
                }
                e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void scoresDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the selection after binding, so no score row appears highlighted.
            scoresDataGridView.ClearSelection();
        }
    }
}
