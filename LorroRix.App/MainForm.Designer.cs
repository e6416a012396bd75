namespace LorroRix.App
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newClinicianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newClientMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSessionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwtList1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwtList2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwtList3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dwtList4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rddtList1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rddtList2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dnwList1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dnwList2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dnwList3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dnwList4MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSessionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trainingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTrainingSessionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newTrainingTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTrainingTestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.clientsTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.clientsGroupBox = new System.Windows.Forms.GroupBox();
            this.sessionsGroupBox = new System.Windows.Forms.GroupBox();
            this.testsGroupBox = new System.Windows.Forms.GroupBox();
            this.trainingSessionsGroupBox = new System.Windows.Forms.GroupBox();
            this.trainingTestsGroupBox = new System.Windows.Forms.GroupBox();
            this.cliniciansTabPage = new System.Windows.Forms.TabPage();
            this.cliniciansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clientsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.testsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.trainingSessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.trainingTestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cliniciansDataGridView = new System.Windows.Forms.DataGridView();
            this.clinicianNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clinicianDisabledColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clientsDataGridView = new System.Windows.Forms.DataGridView();
            this.firstNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.genderColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dobColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionsDataGridView = new System.Windows.Forms.DataGridView();
            this.sessionClinicianColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sessionLabelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sessionDiagnosisColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.sessionEarAdvantageColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.testsDataGridView = new System.Windows.Forms.DataGridView();
            this.testTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testLabelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testCreatedOnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testDiagnosisColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.testEarAdvantageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSessionDiagnosisColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.trainingSessionsDataGridView = new System.Windows.Forms.DataGridView();
            this.trainingSessionClinicianColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.trainingSessionLabelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainingTestsDataGridView = new System.Windows.Forms.DataGridView();
            this.trainingTestLabelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainingTestCreatedOnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainingTestEarAdvantageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.clientsTabPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.clientsGroupBox.SuspendLayout();
            this.sessionsGroupBox.SuspendLayout();
            this.testsGroupBox.SuspendLayout();
            this.trainingSessionsGroupBox.SuspendLayout();
            this.trainingTestsGroupBox.SuspendLayout();
            this.cliniciansTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cliniciansDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingSessionsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingTestsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.testMenuItem,
            this.trainingMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newClinicianMenuItem,
            this.newClientMenuItem,
            this.saveMenuItem,
            this.exitMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(44, 20);
            this.fileMenuItem.Text = "File";
            // 
            // newClinicianMenuItem
            // 
            this.newClinicianMenuItem.Name = "newClinicianMenuItem";
            this.newClinicianMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newClinicianMenuItem.Text = "New Clinician";
            this.newClinicianMenuItem.Click += new System.EventHandler(this.newClinicianMenuItem_Click);
            // 
            // newClientMenuItem
            // 
            this.newClientMenuItem.Name = "newClientMenuItem";
            this.newClientMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newClientMenuItem.Text = "New Client";
            this.newClientMenuItem.Click += new System.EventHandler(this.newClientMenuItem_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveMenuItem.Text = "Save";
            this.saveMenuItem.Click += new System.EventHandler(this.saveMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exitMenuItem.Text = "Exit";
            this.exitMenuItem.Click += new System.EventHandler(this.exitMenuItem_Click);
            // 
            // testMenuItem
            // 
            this.testMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSessionMenuItem,
            this.newTestMenuItem,
            this.openTestMenuItem,
            this.deleteTestMenuItem,
            this.deleteSessionMenuItem,
            this.sessionReportMenuItem});
            this.testMenuItem.Name = "testMenuItem";
            this.testMenuItem.Size = new System.Drawing.Size(44, 20);
            this.testMenuItem.Text = "Test";
            // 
            // newSessionMenuItem
            // 
            this.newSessionMenuItem.Name = "newSessionMenuItem";
            this.newSessionMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newSessionMenuItem.Text = "New Session";
            this.newSessionMenuItem.Click += new System.EventHandler(this.newSessionMenuItem_Click);
            // 
            // newTestMenuItem
            // 
            this.newTestMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dwtList1MenuItem,
            this.dwtList2MenuItem,
            this.dwtList3MenuItem,
            this.dwtList4MenuItem,
            this.rddtList1MenuItem,
            this.rddtList2MenuItem,
            this.dnwList1MenuItem,
            this.dnwList2MenuItem,
            this.dnwList3MenuItem,
            this.dnwList4MenuItem});
            this.newTestMenuItem.Name = "newTestMenuItem";
            this.newTestMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newTestMenuItem.Text = "New Test";
            // 
            // dwtList1MenuItem
            // 
            this.dwtList1MenuItem.Name = "dwtList1MenuItem";
            this.dwtList1MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dwtList1MenuItem.Tag = "DWT_List_1";
            this.dwtList1MenuItem.Text = "DWT List 1";
            this.dwtList1MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dwtList2MenuItem
            // 
            this.dwtList2MenuItem.Name = "dwtList2MenuItem";
            this.dwtList2MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dwtList2MenuItem.Tag = "DWT_List_2";
            this.dwtList2MenuItem.Text = "DWT List 2";
            this.dwtList2MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dwtList3MenuItem
            // 
            this.dwtList3MenuItem.Name = "dwtList3MenuItem";
            this.dwtList3MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dwtList3MenuItem.Tag = "DWT_List_3";
            this.dwtList3MenuItem.Text = "DWT List 3";
            this.dwtList3MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dwtList4MenuItem
            // 
            this.dwtList4MenuItem.Name = "dwtList4MenuItem";
            this.dwtList4MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dwtList4MenuItem.Tag = "DWT_List_4";
            this.dwtList4MenuItem.Text = "DWT List 4";
            this.dwtList4MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // rddtList1MenuItem
            // 
            this.rddtList1MenuItem.Name = "rddtList1MenuItem";
            this.rddtList1MenuItem.Size = new System.Drawing.Size(140, 22);
            this.rddtList1MenuItem.Tag = "RDDT_List_1";
            this.rddtList1MenuItem.Text = "RDDT List 1";
            this.rddtList1MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // rddtList2MenuItem
            // 
            this.rddtList2MenuItem.Name = "rddtList2MenuItem";
            this.rddtList2MenuItem.Size = new System.Drawing.Size(140, 22);
            this.rddtList2MenuItem.Tag = "RDDT_List_2";
            this.rddtList2MenuItem.Text = "RDDT List 2";
            this.rddtList2MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dnwList1MenuItem
            // 
            this.dnwList1MenuItem.Name = "dnwList1MenuItem";
            this.dnwList1MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dnwList1MenuItem.Tag = "DNW_List_1";
            this.dnwList1MenuItem.Text = "DNW List 1";
            this.dnwList1MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dnwList2MenuItem
            // 
            this.dnwList2MenuItem.Name = "dnwList2MenuItem";
            this.dnwList2MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dnwList2MenuItem.Tag = "DNW_List_2";
            this.dnwList2MenuItem.Text = "DNW List 2";
            this.dnwList2MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dnwList3MenuItem
            // 
            this.dnwList3MenuItem.Name = "dnwList3MenuItem";
            this.dnwList3MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dnwList3MenuItem.Tag = "DNW_List_3";
            this.dnwList3MenuItem.Text = "DNW List 3";
            this.dnwList3MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // dnwList4MenuItem
            // 
            this.dnwList4MenuItem.Name = "dnwList4MenuItem";
            this.dnwList4MenuItem.Size = new System.Drawing.Size(140, 22);
            this.dnwList4MenuItem.Tag = "DNW_List_4";
            this.dnwList4MenuItem.Text = "DNW List 4";
            this.dnwList4MenuItem.Click += new System.EventHandler(this.newTestMenuItem_Click);
            // 
            // openTestMenuItem
            // 
            this.openTestMenuItem.Name = "openTestMenuItem";
            this.openTestMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openTestMenuItem.Text = "Open Test";
            this.openTestMenuItem.Click += new System.EventHandler(this.openTestMenuItem_Click);
            // 
            // deleteTestMenuItem
            // 
            this.deleteTestMenuItem.Name = "deleteTestMenuItem";
            this.deleteTestMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteTestMenuItem.Text = "Delete Test";
            this.deleteTestMenuItem.Click += new System.EventHandler(this.deleteTestMenuItem_Click);
            // 
            // deleteSessionMenuItem
            // 
            this.deleteSessionMenuItem.Name = "deleteSessionMenuItem";
            this.deleteSessionMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteSessionMenuItem.Text = "Delete Session";
            this.deleteSessionMenuItem.Click += new System.EventHandler(this.deleteSessionMenuItem_Click);
            // 
            // sessionReportMenuItem
            // 
            this.sessionReportMenuItem.Name = "sessionReportMenuItem";
            this.sessionReportMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sessionReportMenuItem.Text = "Session Report";
            this.sessionReportMenuItem.Click += new System.EventHandler(this.sessionReportMenuItem_Click);
            // 
            // trainingMenuItem
            // 
            this.trainingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTrainingSessionMenuItem,
            this.newTrainingTestMenuItem,
            this.openTrainingTestMenuItem});
            this.trainingMenuItem.Name = "trainingMenuItem";
            this.trainingMenuItem.Size = new System.Drawing.Size(72, 20);
            this.trainingMenuItem.Text = "Training";
            // 
            // newTrainingSessionMenuItem
            // 
            this.newTrainingSessionMenuItem.Name = "newTrainingSessionMenuItem";
            this.newTrainingSessionMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newTrainingSessionMenuItem.Text = "New Training Session";
            this.newTrainingSessionMenuItem.Click += new System.EventHandler(this.newTrainingSessionMenuItem_Click);
            // 
            // newTrainingTestMenuItem
            // 
            this.newTrainingTestMenuItem.Name = "newTrainingTestMenuItem";
            this.newTrainingTestMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newTrainingTestMenuItem.Text = "New Training Test";
            this.newTrainingTestMenuItem.Click += new System.EventHandler(this.newTrainingTestMenuItem_Click);
            // 
            // openTrainingTestMenuItem
            // 
            this.openTrainingTestMenuItem.Name = "openTrainingTestMenuItem";
            this.openTrainingTestMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openTrainingTestMenuItem.Text = "Open Training Test";
            this.openTrainingTestMenuItem.Click += new System.EventHandler(this.openTrainingTestMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.clientsTabPage);
            this.tabControl1.Controls.Add(this.cliniciansTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 300);
            this.tabControl1.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 324);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1000, 4);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // clientsTabPage
            // 
            this.clientsTabPage.Controls.Add(this.tableLayoutPanel1);
            this.clientsTabPage.Location = new System.Drawing.Point(4, 22);
            this.clientsTabPage.Name = "clientsTabPage";
            this.clientsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.clientsTabPage.Size = new System.Drawing.Size(992, 274);
            this.clientsTabPage.TabIndex = 0;
            this.clientsTabPage.Text = "Clients";
            this.clientsTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel1.Controls.Add(this.clientsGroupBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sessionsGroupBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.testsGroupBox, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.trainingSessionsGroupBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.trainingTestsGroupBox, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(986, 268);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // clientsGroupBox
            // 
            this.clientsGroupBox.Controls.Add(this.clientsDataGridView);
            this.clientsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientsGroupBox.Name = "clientsGroupBox";
            this.tableLayoutPanel1.SetRowSpan(this.clientsGroupBox, 2);
            this.clientsGroupBox.TabIndex = 0;
            this.clientsGroupBox.TabStop = false;
            this.clientsGroupBox.Text = "Clients";
            // 
            // sessionsGroupBox
            // 
            this.sessionsGroupBox.Controls.Add(this.sessionsDataGridView);
            this.sessionsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sessionsGroupBox.Name = "sessionsGroupBox";
            this.sessionsGroupBox.TabIndex = 1;
            this.sessionsGroupBox.TabStop = false;
            this.sessionsGroupBox.Text = "Sessions";
            // 
            // testsGroupBox
            // 
            this.testsGroupBox.Controls.Add(this.testsDataGridView);
            this.testsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testsGroupBox.Name = "testsGroupBox";
            this.testsGroupBox.TabIndex = 2;
            this.testsGroupBox.TabStop = false;
            this.testsGroupBox.Text = "Tests";
            // 
            // trainingSessionsGroupBox
            // 
            this.trainingSessionsGroupBox.Controls.Add(this.trainingSessionsDataGridView);
            this.trainingSessionsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trainingSessionsGroupBox.Name = "trainingSessionsGroupBox";
            this.trainingSessionsGroupBox.TabIndex = 3;
            this.trainingSessionsGroupBox.TabStop = false;
            this.trainingSessionsGroupBox.Text = "Training Sessions";
            // 
            // trainingTestsGroupBox
            // 
            this.trainingTestsGroupBox.Controls.Add(this.trainingTestsDataGridView);
            this.trainingTestsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trainingTestsGroupBox.Name = "trainingTestsGroupBox";
            this.trainingTestsGroupBox.TabIndex = 4;
            this.trainingTestsGroupBox.TabStop = false;
            this.trainingTestsGroupBox.Text = "Training Tests";
            // 
            // cliniciansTabPage
            // 
            this.cliniciansTabPage.Controls.Add(this.cliniciansDataGridView);
            this.cliniciansTabPage.Location = new System.Drawing.Point(4, 22);
            this.cliniciansTabPage.Name = "cliniciansTabPage";
            this.cliniciansTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.cliniciansTabPage.Size = new System.Drawing.Size(992, 274);
            this.cliniciansTabPage.TabIndex = 1;
            this.cliniciansTabPage.Text = "Clinicians";
            this.cliniciansTabPage.UseVisualStyleBackColor = true;
            // 
            // cliniciansBindingSource
            // 
            this.cliniciansBindingSource.DataSource = typeof(LorroRix.DB.Clinician);
            // 
            // clientsBindingSource
            // 
            this.clientsBindingSource.DataSource = typeof(LorroRix.DB.Client);
            this.clientsBindingSource.CurrentChanged += new System.EventHandler(this.clientsBindingSource_CurrentChanged);
            this.clientsBindingSource.PositionChanged += new System.EventHandler(this.clientsBindingSource_CurrentChanged);
            // 
            // sessionsBindingSource
            // 
            this.sessionsBindingSource.DataSource = typeof(LorroRix.DB.Session);
            this.sessionsBindingSource.CurrentChanged += new System.EventHandler(this.sessionsBindingSource_CurrentChanged);
            this.sessionsBindingSource.PositionChanged += new System.EventHandler(this.sessionsBindingSource_CurrentChanged);
            // 
            // testsBindingSource
            // 
            this.testsBindingSource.DataSource = typeof(LorroRix.DB.Test);
            // 
            // trainingSessionsBindingSource
            // 
            this.trainingSessionsBindingSource.DataSource = typeof(LorroRix.DB.TrainingSession);
            this.trainingSessionsBindingSource.CurrentChanged += new System.EventHandler(this.trainingSessionsBindingSource_CurrentChanged);
            this.trainingSessionsBindingSource.PositionChanged += new System.EventHandler(this.trainingSessionsBindingSource_CurrentChanged);
            // 
            // trainingTestsBindingSource
            // 
            this.trainingTestsBindingSource.DataSource = typeof(LorroRix.DB.TrainingTest);
            // 
            // cliniciansDataGridView
            // 
            this.cliniciansDataGridView.AllowUserToAddRows = false;
            this.cliniciansDataGridView.AllowUserToDeleteRows = false;
            this.cliniciansDataGridView.AutoGenerateColumns = false;
            this.cliniciansDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cliniciansDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cliniciansDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clinicianNameColumn,
            this.clinicianDisabledColumn});
            this.cliniciansDataGridView.DataSource = this.cliniciansBindingSource;
            this.cliniciansDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cliniciansDataGridView.Name = "cliniciansDataGridView";
            this.cliniciansDataGridView.RowHeadersWidth = 24;
            this.cliniciansDataGridView.TabIndex = 0;
            this.cliniciansDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.cliniciansDataGridView_CellValueChanged);
            // 
            // clinicianNameColumn
            // 
            this.clinicianNameColumn.DataPropertyName = "Name";
            this.clinicianNameColumn.HeaderText = "Name";
            this.clinicianNameColumn.Name = "clinicianNameColumn";
            // 
            // clinicianDisabledColumn
            // 
            this.clinicianDisabledColumn.DataPropertyName = "Disabled";
            this.clinicianDisabledColumn.HeaderText = "Disabled";
            this.clinicianDisabledColumn.Name = "clinicianDisabledColumn";
            // 
            // clientsDataGridView
            // 
            this.clientsDataGridView.AllowUserToAddRows = false;
            this.clientsDataGridView.AllowUserToDeleteRows = false;
            this.clientsDataGridView.AutoGenerateColumns = false;
            this.clientsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.clientsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clientsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firstNameColumn,
            this.lastNameColumn,
            this.genderColumn,
            this.dobColumn,
            this.emailColumn});
            this.clientsDataGridView.DataSource = this.clientsBindingSource;
            this.clientsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientsDataGridView.Name = "clientsDataGridView";
            this.clientsDataGridView.RowHeadersWidth = 24;
            this.clientsDataGridView.TabIndex = 0;
            // 
            // firstNameColumn
            // 
            this.firstNameColumn.DataPropertyName = "FirstName";
            this.firstNameColumn.HeaderText = "First Name";
            this.firstNameColumn.Name = "firstNameColumn";
            // 
            // lastNameColumn
            // 
            this.lastNameColumn.DataPropertyName = "LastName";
            this.lastNameColumn.HeaderText = "Last Name";
            this.lastNameColumn.Name = "lastNameColumn";
            // 
            // genderColumn
            // 
            this.genderColumn.DataPropertyName = "Gender";
            this.genderColumn.HeaderText = "Gender";
            this.genderColumn.Name = "genderColumn";
            // 
            // dobColumn
            // 
            dataGridViewCellStyle1.Format = "yyyy-MM-dd";
            this.dobColumn.DataPropertyName = "DOB";
            this.dobColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.dobColumn.HeaderText = "Date of Birth";
            this.dobColumn.Name = "dobColumn";
            // 
            // emailColumn
            // 
            this.emailColumn.DataPropertyName = "Email";
            this.emailColumn.HeaderText = "Email";
            this.emailColumn.Name = "emailColumn";
            // 
            // sessionsDataGridView
            // 
            this.sessionsDataGridView.AllowUserToAddRows = false;
            this.sessionsDataGridView.AllowUserToDeleteRows = false;
            this.sessionsDataGridView.AutoGenerateColumns = false;
            this.sessionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sessionsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sessionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sessionClinicianColumn,
            this.sessionLabelColumn,
            this.sessionDiagnosisColumn,
            this.sessionEarAdvantageColumn});
            this.sessionsDataGridView.DataSource = this.sessionsBindingSource;
            this.sessionsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sessionsDataGridView.Name = "sessionsDataGridView";
            this.sessionsDataGridView.RowHeadersWidth = 24;
            this.sessionsDataGridView.TabIndex = 0;
            this.sessionsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.clinicianGrid_CellFormatting);
            this.sessionsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.clinicianGrid_CellValueChanged);
            // 
            // sessionClinicianColumn
            // 
            this.sessionClinicianColumn.HeaderText = "Clinician";
            this.sessionClinicianColumn.Name = "sessionClinicianColumn";
            // 
            // sessionLabelColumn
            // 
            this.sessionLabelColumn.DataPropertyName = "Label";
            this.sessionLabelColumn.HeaderText = "Label";
            this.sessionLabelColumn.Name = "sessionLabelColumn";
            // 
            // sessionDiagnosisColumn
            // 
            this.sessionDiagnosisColumn.DataPropertyName = "Diagnosis";
            this.sessionDiagnosisColumn.HeaderText = "Diagnosis";
            this.sessionDiagnosisColumn.Name = "sessionDiagnosisColumn";
            // 
            // sessionEarAdvantageColumn
            // 
            this.sessionEarAdvantageColumn.DataPropertyName = "EarAdvantage";
            this.sessionEarAdvantageColumn.HeaderText = "Ear Advantage";
            this.sessionEarAdvantageColumn.Name = "sessionEarAdvantageColumn";
            // 
            // testsDataGridView
            // 
            this.testsDataGridView.AllowUserToAddRows = false;
            this.testsDataGridView.AllowUserToDeleteRows = false;
            this.testsDataGridView.AutoGenerateColumns = false;
            this.testsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.testsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.testTypeColumn,
            this.testLabelColumn,
            this.testCreatedOnColumn,
            this.testDiagnosisColumn,
            this.testEarAdvantageColumn,
            this.isSessionDiagnosisColumn});
            this.testsDataGridView.DataSource = this.testsBindingSource;
            this.testsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testsDataGridView.Name = "testsDataGridView";
            this.testsDataGridView.RowHeadersWidth = 24;
            this.testsDataGridView.TabIndex = 0;
            // 
            // testTypeColumn
            // 
            this.testTypeColumn.DataPropertyName = "TestType";
            this.testTypeColumn.HeaderText = "Type";
            this.testTypeColumn.Name = "testTypeColumn";
            this.testTypeColumn.ReadOnly = true;
            // 
            // testLabelColumn
            // 
            this.testLabelColumn.DataPropertyName = "Label";
            this.testLabelColumn.HeaderText = "Label";
            this.testLabelColumn.Name = "testLabelColumn";
            this.testLabelColumn.ReadOnly = true;
            // 
            // testCreatedOnColumn
            // 
            this.testCreatedOnColumn.DataPropertyName = "CreatedOn";
            this.testCreatedOnColumn.HeaderText = "Date";
            this.testCreatedOnColumn.Name = "testCreatedOnColumn";
            this.testCreatedOnColumn.ReadOnly = true;
            // 
            // testDiagnosisColumn
            // 
            this.testDiagnosisColumn.DataPropertyName = "Diagnosis";
            this.testDiagnosisColumn.HeaderText = "Diagnosis";
            this.testDiagnosisColumn.Name = "testDiagnosisColumn";
            this.testDiagnosisColumn.ReadOnly = true;
            // 
            // testEarAdvantageColumn
            // 
            this.testEarAdvantageColumn.DataPropertyName = "EarAdvantage";
            this.testEarAdvantageColumn.HeaderText = "Ear Advantage";
            this.testEarAdvantageColumn.Name = "testEarAdvantageColumn";
            this.testEarAdvantageColumn.ReadOnly = true;
            // 
            // isSessionDiagnosisColumn
            // 
            this.isSessionDiagnosisColumn.DataPropertyName = "IsSessionDiagnosis";
            this.isSessionDiagnosisColumn.HeaderText = "Session Diagnosis";
            this.isSessionDiagnosisColumn.Name = "isSessionDiagnosisColumn";
            // 
            // trainingSessionsDataGridView
            // 
            this.trainingSessionsDataGridView.AllowUserToAddRows = false;
            this.trainingSessionsDataGridView.AllowUserToDeleteRows = false;
            this.trainingSessionsDataGridView.AutoGenerateColumns = false;
            this.trainingSessionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.trainingSessionsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.trainingSessionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trainingSessionClinicianColumn,
            this.trainingSessionLabelColumn});
            this.trainingSessionsDataGridView.DataSource = this.trainingSessionsBindingSource;
            this.trainingSessionsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trainingSessionsDataGridView.Name = "trainingSessionsDataGridView";
            this.trainingSessionsDataGridView.RowHeadersWidth = 24;
            this.trainingSessionsDataGridView.TabIndex = 0;
            this.trainingSessionsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.clinicianGrid_CellFormatting);
            this.trainingSessionsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.clinicianGrid_CellValueChanged);
            // 
            // trainingSessionClinicianColumn
            // 
            this.trainingSessionClinicianColumn.HeaderText = "Clinician";
            this.trainingSessionClinicianColumn.Name = "trainingSessionClinicianColumn";
            // 
            // trainingSessionLabelColumn
            // 
            this.trainingSessionLabelColumn.DataPropertyName = "Label";
            this.trainingSessionLabelColumn.HeaderText = "Label";
            this.trainingSessionLabelColumn.Name = "trainingSessionLabelColumn";
            // 
            // trainingTestsDataGridView
            // 
            this.trainingTestsDataGridView.AllowUserToAddRows = false;
            this.trainingTestsDataGridView.AllowUserToDeleteRows = false;
            this.trainingTestsDataGridView.AutoGenerateColumns = false;
            this.trainingTestsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.trainingTestsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.trainingTestsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trainingTestLabelColumn,
            this.trainingTestCreatedOnColumn,
            this.trainingTestEarAdvantageColumn});
            this.trainingTestsDataGridView.DataSource = this.trainingTestsBindingSource;
            this.trainingTestsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trainingTestsDataGridView.Name = "trainingTestsDataGridView";
            this.trainingTestsDataGridView.RowHeadersWidth = 24;
            this.trainingTestsDataGridView.TabIndex = 0;
            // 
            // trainingTestLabelColumn
            // 
            this.trainingTestLabelColumn.DataPropertyName = "Label";
            this.trainingTestLabelColumn.HeaderText = "Label";
            this.trainingTestLabelColumn.Name = "trainingTestLabelColumn";
            this.trainingTestLabelColumn.ReadOnly = true;
            // 
            // trainingTestCreatedOnColumn
            // 
            this.trainingTestCreatedOnColumn.DataPropertyName = "CreatedOn";
            this.trainingTestCreatedOnColumn.HeaderText = "Date";
            this.trainingTestCreatedOnColumn.Name = "trainingTestCreatedOnColumn";
            this.trainingTestCreatedOnColumn.ReadOnly = true;
            // 
            // trainingTestEarAdvantageColumn
            // 
            this.trainingTestEarAdvantageColumn.DataPropertyName = "EarAdvantage";
            this.trainingTestEarAdvantageColumn.HeaderText = "Ear Advantage";
            this.trainingTestEarAdvantageColumn.Name = "trainingTestEarAdvantageColumn";
            this.trainingTestEarAdvantageColumn.ReadOnly = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 740);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorroRix";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.clientsTabPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.clientsGroupBox.ResumeLayout(false);
            this.sessionsGroupBox.ResumeLayout(false);
            this.testsGroupBox.ResumeLayout(false);
            this.trainingSessionsGroupBox.ResumeLayout(false);
            this.trainingTestsGroupBox.ResumeLayout(false);
            this.cliniciansTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cliniciansDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingSessionsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingTestsDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newClinicianMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newClientMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSessionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dwtList1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dwtList2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dwtList3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dwtList4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem rddtList1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem rddtList2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dnwList1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dnwList2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dnwList3MenuItem;
        private System.Windows.Forms.ToolStripMenuItem dnwList4MenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSessionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trainingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTrainingSessionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newTrainingTestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTrainingTestMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TabPage clientsTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox clientsGroupBox;
        private System.Windows.Forms.GroupBox sessionsGroupBox;
        private System.Windows.Forms.GroupBox testsGroupBox;
        private System.Windows.Forms.GroupBox trainingSessionsGroupBox;
        private System.Windows.Forms.GroupBox trainingTestsGroupBox;
        private System.Windows.Forms.TabPage cliniciansTabPage;
        private System.Windows.Forms.BindingSource cliniciansBindingSource;
        private System.Windows.Forms.BindingSource clientsBindingSource;
        private System.Windows.Forms.BindingSource sessionsBindingSource;
        private System.Windows.Forms.BindingSource testsBindingSource;
        private System.Windows.Forms.BindingSource trainingSessionsBindingSource;
        private System.Windows.Forms.BindingSource trainingTestsBindingSource;
        private System.Windows.Forms.DataGridView cliniciansDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn clinicianNameColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clinicianDisabledColumn;
        private System.Windows.Forms.DataGridView clientsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn firstNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastNameColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn genderColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dobColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailColumn;
        private System.Windows.Forms.DataGridView sessionsDataGridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn sessionClinicianColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sessionLabelColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sessionDiagnosisColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn sessionEarAdvantageColumn;
        private System.Windows.Forms.DataGridView testsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn testTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testLabelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testCreatedOnColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testDiagnosisColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testEarAdvantageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSessionDiagnosisColumn;
        private System.Windows.Forms.DataGridView trainingSessionsDataGridView;
        private System.Windows.Forms.DataGridViewComboBoxColumn trainingSessionClinicianColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainingSessionLabelColumn;
        private System.Windows.Forms.DataGridView trainingTestsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainingTestLabelColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainingTestCreatedOnColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trainingTestEarAdvantageColumn;
    }
}
