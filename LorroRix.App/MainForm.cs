using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Windows.Forms;
using LorroRix.DB;
using LorroRix.Utils.Enums;

namespace LorroRix.App
{
    /// <summary>
    /// The main window: clinicians, and clients with their sessions, tests, training sessions and
    /// training tests in grids, master and detail. The test forms open as its MDI children.
    /// </summary>
    public partial class MainForm : Form
    {
        private AmblyaudiaDBEntities _context;

        public MainForm()
        {
            InitializeComponent();

            // The choices are the enum names, which is how the entities store them.
            genderColumn.Items.AddRange(Enum.GetNames(typeof(Gender)));
            sessionDiagnosisColumn.Items.AddRange(Enum.GetNames(typeof(Diagnosis)));
            sessionEarAdvantageColumn.Items.AddRange(Enum.GetNames(typeof(EarAdvantage)));
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The database is read no earlier than here: setup runs beside the splash screen.
            _context = new AmblyaudiaDBEntities();
            // Mono's grid keeps each column's place in the item properties from when it was bound,
            // and EF's proxies list their properties in another order than the entity classes, so
            // this context makes none. Without proxies nothing loads lazily: the lists are read here.
            _context.Configuration.ProxyCreationEnabled = false;
            _context.Clinicians.Load();
            _context.Clients.Include("Sessions.Tests").Include("TrainingSessions.TrainingTests").Load();

            cliniciansBindingSource.DataSource = _context.Clinicians.Local.ToBindingList();
            clientsBindingSource.DataSource = _context.Clients.Local.ToBindingList();
            LoadClinicianNames();
        }

        #region Grids

        /// <summary>
        /// The detail lists are the navigation collections of the current row, set here: Mono's
        /// BindingSource takes a DataMember's collection type for its item type. A row not yet
        /// chosen stands in with empty lists. These handle PositionChanged too, which is all Mono
        /// raises when the first row is added.
        /// </summary>
        private void clientsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var client = CurrentRow<Client>(clientsBindingSource) ?? new Client();
            sessionsBindingSource.DataSource = client.Sessions;
            trainingSessionsBindingSource.DataSource = client.TrainingSessions;
        }

        private void sessionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            testsBindingSource.DataSource = (CurrentRow<Session>(sessionsBindingSource) ?? new Session()).Tests;
        }

        private void trainingSessionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            trainingTestsBindingSource.DataSource = (CurrentRow<TrainingSession>(trainingSessionsBindingSource) ?? new TrainingSession()).TrainingTests;
        }

        /// <summary>
        /// The row at the position, or null: Mono raises PositionChanged while a new list is set,
        /// when Current throws.
        /// </summary>
        private static T CurrentRow<T>(BindingSource bindingSource) where T : class
        {
            var position = bindingSource.Position;
            return position >= 0 && position < bindingSource.Count ? bindingSource[position] as T : null;
        }

        /// <summary>
        /// The clinician columns are not bound: Mono's combo box cells keep the text shown, not a
        /// value member, so they list the clinicians by name and the choice is set on the row.
        /// </summary>
        private void LoadClinicianNames()
        {
            var names = _context.Clinicians.Local.Where(x => !string.IsNullOrEmpty(x.Name)).Select(x => x.Name).ToArray();

            foreach (var column in new[] { sessionClinicianColumn, trainingSessionClinicianColumn })
            {
                column.Items.Clear();
                column.Items.AddRange(names);
            }
        }

        private bool IsClinicianColumn(DataGridView grid, int columnIndex)
        {
            return grid.Columns[columnIndex] == sessionClinicianColumn || grid.Columns[columnIndex] == trainingSessionClinicianColumn;
        }

        private void clinicianGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var grid = (DataGridView)sender;

            if (e.Value == null && IsClinicianColumn(grid, e.ColumnIndex))
            {
                var item = grid.Rows[e.RowIndex].DataBoundItem;
                e.Value = (item as Session)?.ClinicianName ?? (item as TrainingSession)?.ClinicianName;
            }
        }

        private void clinicianGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;

            if (e.RowIndex < 0 || !IsClinicianColumn(grid, e.ColumnIndex))
                return;

            var clinician = _context.Clinicians.Local.FirstOrDefault(x => x.Name == (string)grid[e.ColumnIndex, e.RowIndex].Value);
            var item = grid.Rows[e.RowIndex].DataBoundItem;

            if (item is Session session)
                session.Clinician = clinician;
            if (item is TrainingSession trainingSession)
                trainingSession.Clinician = clinician;
        }

        private void cliniciansDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            LoadClinicianNames();
        }

        #endregion

        #region Commands

        /// <summary>
        /// The grids take no new row of their own (Mono's grid turns moving onto it into adding a
        /// row while the lists fill), so these commands add the rows, stamped with the time.
        /// </summary>
        private void newClinicianMenuItem_Click(object sender, EventArgs e)
        {
            cliniciansBindingSource.Position = cliniciansBindingSource.Add(new Clinician());
        }

        private void newClientMenuItem_Click(object sender, EventArgs e)
        {
            clientsBindingSource.Position = clientsBindingSource.Add(new Client { CreatedOnUtc = DateTime.UtcNow });
        }

        private void newSessionMenuItem_Click(object sender, EventArgs e)
        {
            if (clientsBindingSource.Current != null)
            {
                sessionsBindingSource.Position = sessionsBindingSource.Add(new Session { CreatedOnUtc = DateTime.UtcNow });
            }
        }

        private void newTrainingSessionMenuItem_Click(object sender, EventArgs e)
        {
            if (clientsBindingSource.Current != null)
            {
                trainingSessionsBindingSource.Position = trainingSessionsBindingSource.Add(new TrainingSession { CreatedOnUtc = DateTime.UtcNow });
            }
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveChanges();
        }

        private void SaveChanges()
        {
            // The grids commit the cell being edited (Mono's Validate does not) and the binding
            // sources' EndEdit pushes the rows into the entities.
            foreach (var grid in new[] { cliniciansDataGridView, clientsDataGridView, sessionsDataGridView, testsDataGridView, trainingSessionsDataGridView })
            {
                grid.EndEdit();
            }
            cliniciansBindingSource.EndEdit();
            clientsBindingSource.EndEdit();
            sessionsBindingSource.EndEdit();
            testsBindingSource.EndEdit();
            trainingSessionsBindingSource.EndEdit();

            var result = Utils.DB.SaveContext(_context);

            if (result.Success == false)
            {
                if (result.ValidationMessages != null)
                {
                    Utils.DB.ShowValidationMessageBox("Please correct the following problems:", result.ValidationMessages);
                }
                else
                {
                    MessageBox.Show(result.Message, "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The selected row a command acts on. The test forms read it through contexts of their
        /// own, so it has to be saved first (its id is 0 until then).
        /// </summary>
        private T Selected<T>(BindingSource bindingSource, Func<T, int> id, string name) where T : class
        {
            var item = bindingSource.Current as T;

            if (item == null || id(item) == 0)
            {
                MessageBox.Show($"Please select a saved {name}.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            return item;
        }

        private void newTestMenuItem_Click(object sender, EventArgs e)
        {
            var session = Selected<Session>(sessionsBindingSource, x => x.SessionId, "session");

            if (session != null)
            {
                // Each list's menu item names its AudioConstants property in its Tag.
                var audioTest = (Constants.AudioTest)typeof(Constants.AudioConstants).GetProperty((string)((ToolStripItem)sender).Tag).GetValue(null);
                ShowTestForm(new TestDockingForm(0, session.SessionId, audioTest));
            }
        }

        private void openTestMenuItem_Click(object sender, EventArgs e)
        {
            var test = Selected<Test>(testsBindingSource, x => x.TestId, "test");

            if (test != null)
            {
                ShowTestForm(new TestDockingForm(test.TestId, test.SessionId, null));
            }
        }

        private void ShowTestForm(TestDockingForm form)
        {
            form.TestSaved += testForm_TestSaved;
            ShowChild(form, form.TabLabel);
        }

        /// <summary>
        /// Opens a test form as an MDI child. A child would share this window's BindingContext, on
        /// which Mono never binds the child's controls, so it gets one of its own.
        /// </summary>
        private void ShowChild(Form form, string caption)
        {
            form.BindingContext = new BindingContext();
            form.MdiParent = this;
            form.Text = caption;
            form.Show();
        }

        private void newTrainingTestMenuItem_Click(object sender, EventArgs e)
        {
            var trainingSession = Selected<TrainingSession>(trainingSessionsBindingSource, x => x.TrainingSessionId, "training session");

            if (trainingSession != null)
            {
                ShowTrainingTestForm(new TrainingTestDockingForm(0, trainingSession.TrainingSessionId));
            }
        }

        private void openTrainingTestMenuItem_Click(object sender, EventArgs e)
        {
            var trainingTest = Selected<TrainingTest>(trainingTestsBindingSource, x => x.TrainingTestId, "training test");

            if (trainingTest != null)
            {
                ShowTrainingTestForm(new TrainingTestDockingForm(trainingTest.TrainingTestId, trainingTest.TrainingSessionId));
            }
        }

        private void ShowTrainingTestForm(TrainingTestDockingForm form)
        {
            form.TestSaved += testForm_TestSaved;
            // Its close prompt saves without raising TestSaved, so the lists are read again on close.
            form.FormClosed += testForm_TestSaved;
            ShowChild(form, form.TabLabel);
        }

        private void testForm_TestSaved(object sender, EventArgs e)
        {
            // The test forms save through contexts of their own: their rows are read again here.
            _context.ObjectContext.Refresh(RefreshMode.StoreWins, _context.Tests.Local.Cast<object>().Concat(_context.TrainingTests.Local).ToList());
            _context.Tests.Load();
            _context.TrainingTests.Load();

            testsBindingSource.ResetBindings(false);
            trainingTestsBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Reads the rows below a test, which the removal marks for deletion with it.
        /// </summary>
        private void LoadTestEntities(Test test)
        {
            _context.TestItems.Include("TestLeftItems.TestLeftItemOptions").Include("TestRightItems.TestRightItemOptions").Where(x => x.TestId == test.TestId).Load();
            _context.Scores.Where(x => x.TestId == test.TestId).Load();
        }

        private void deleteTestMenuItem_Click(object sender, EventArgs e)
        {
            var test = Selected<Test>(testsBindingSource, x => x.TestId, "test");

            if (test != null && MessageBox.Show("Delete this test and its results?", "Delete Test", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadTestEntities(test);
                Utils.DB.RemoveTestAndEntities(_context, test);
                SaveChanges();
            }
        }

        private void deleteSessionMenuItem_Click(object sender, EventArgs e)
        {
            var session = Selected<Session>(sessionsBindingSource, x => x.SessionId, "session");

            if (session != null && MessageBox.Show("Delete this session and all its tests?", "Delete Session", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                session.Tests.ToList().ForEach(LoadTestEntities);
                Utils.DB.RemoveSessionAndEntities(_context, session);
                SaveChanges();
            }
        }

        private void sessionReportMenuItem_Click(object sender, EventArgs e)
        {
            var session = Selected<Session>(sessionsBindingSource, x => x.SessionId, "session");

            if (session != null)
            {
                // A window of its own: as an MDI child, Mono fails when it closes itself on loading.
                new SessionReportForm(session.SessionId).Show(this);
            }
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
