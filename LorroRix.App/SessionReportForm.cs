/*
 * Loads one session, with its clinician, client, tests, test scores and test clinicians, checks
 * that it has the data a report needs, and binds it to the embedded report as eight named data
 * sources. The Load handler does all of this, and at the first failed check it shows a warning,
 * closes the form and returns. The session id comes from the constructor, and the form's single
 * database context is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using LorroRix.DB;
using LorroRix.DB.Extensions;
using LorroRix.Utils;
using LorroRix.Utils.Enums;

namespace LorroRix.App
{
    public partial class SessionReportForm : Form
    {
        AmblyaudiaDBEntities dbContext = new AmblyaudiaDBEntities();

        /// <summary>
        /// Stays 0 when the parameterless constructor is used.
        /// </summary>
        int _sessionID;

        

        public SessionReportForm()
        {
            InitializeComponent();
        }

        public SessionReportForm(int sessionId)
        {
            InitializeComponent();

            _sessionID = sessionId;

        }

        private void SessionReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            dbContext.Dispose();
        }

        private void SessionReportForm_Load(object sender, EventArgs e)
        {
            // Clearing first ensures the sources added below are the only ones bound to the
            // report.
            reportViewer1.LocalReport.DataSources.Clear();

            // Turning off proxy creation also turns off lazy loading, so related data is available
            // only through the Include paths below; dwTest.Session.Client still resolves because
            // that session was loaded into the same context.
            dbContext.Configuration.ProxyCreationEnabled = false;
            
            var session = dbContext.Sessions
                .Include("Clinician")
                .Include("Client")
                .Include("Tests")
                .Include("Tests.Scores")
                .Include("Tests.Clinician")
                .Where(x => x.SessionId == _sessionID)
                .FirstOrDefault();


            // The report needs at least two test results.
            if (session.TestCount < 2)
            {
                // The OK-only box returns OK when dismissed, which closes the form; the return
                // then skips all report binding.
                if (MessageBox.Show("Two test results are required to run a report.", "Report Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Close();
                }
                return;
            }

            if (session.Diagnosis == null || session.EarAdvantage == null)
            {
                if (MessageBox.Show("A session diagnosis is required before a report can be run.", "Report Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Close();
                }
                return;
            }

            // Enum.Parse throws if the stored text is not a member name of the enum.
            var sessionDiagnosis = (Diagnosis)Enum.Parse(typeof(Diagnosis), session.Diagnosis);
            var sessionEarAdvantage = (EarAdvantage)Enum.Parse(typeof(EarAdvantage), session.EarAdvantage);
            session.DiagnosisResult = SessionDiagnosis.GetDiagnosisResult(sessionDiagnosis, sessionEarAdvantage);

            // Takes the first DWT test flagged as the session diagnosis; the "G" format gives the
            // enum member's name, which is how test types are stored.
            var dwTest = session.Tests.Where(x => x.TestType == TestType.DWT.ToString("G") && x.IsSessionDiagnosis).FirstOrDefault();
            if (dwTest == null || dwTest.Diagnosis == null)
            {
                if (MessageBox.Show("A diagnosed DWT test marked as session diagnosis is required to run a report.", "Report Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Close();
                }
                return;
            }
            var dwDiagnosis = (Diagnosis)Enum.Parse(typeof(Diagnosis), dwTest.Diagnosis);
            var dwEarAdvantage = (EarAdvantage)Enum.Parse(typeof(EarAdvantage), dwTest.EarAdvantage);
            dwTest.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(dwDiagnosis, dwEarAdvantage);
            // Age is capped at 12 for the norm lookup, so a 15-year-old is looked up as 12 and a
            // 9-year-old as 9.
            var dwNorm = dbContext.Norms.GetNorm(1, dwTest.TestType, dwTest.Session.Client.Gender, dwTest.AgeInYears > 12 ? 12 : dwTest.AgeInYears);

            var rdTest = session.Tests.Where(x => x.TestType == TestType.RDDT.ToString("G") && x.IsSessionDiagnosis).FirstOrDefault();
            if (rdTest == null || rdTest.Diagnosis == null)
            {
                if (MessageBox.Show("A diagnosed RDDT test marked as session diagnosis is required to run a report.", "Report Problem", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    this.Close();
                }
                return;
            }
            var rdDiagnosis = (Diagnosis)Enum.Parse(typeof(Diagnosis), rdTest.Diagnosis);
            var rdEarAdvantage = (EarAdvantage)Enum.Parse(typeof(EarAdvantage), rdTest.EarAdvantage);
            rdTest.DiagnosisResult = TestDiagnosis.GetDiagnosisResult(rdDiagnosis, rdEarAdvantage);
            var rdNorm = dbContext.Norms.GetNorm(2, rdTest.TestType, rdTest.Session.Client.Gender, rdTest.AgeInYears > 12 ? 12 : rdTest.AgeInYears);

            // Each name must match a dataset name in the embedded report definition; single
            // objects are wrapped in one-element lists because a data source takes a collection.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Session", new List<Session>() { session }));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Client", new List<Client>() { session.Client }));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DwTest", new List<Test>() { dwTest }));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("RddTest", new List<Test>() { rdTest }));

            // Score rows are bound straight from the test's Scores collection, which was loaded
            // through the Tests.Scores include.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DwtScores", dwTest.Scores));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("RddtScores", rdTest.Scores));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DwNorm", new List<Norm>() { dwNorm }));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("RddNorm", new List<Norm>() { rdNorm }));

            // Renders the report from the sources bound above.
            reportViewer1.RefreshReport();
        }
    }
}
