namespace LorroRix.App
{
    partial class TestDockingForm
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
            System.Windows.Forms.Label labelLabel;
            System.Windows.Forms.Label noteLabel;
            System.Windows.Forms.Label testTypeLabel;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestDockingForm));
            this.labelTextBox = new System.Windows.Forms.TextBox();
            this.testBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.swapLeftForRightCheckBox = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.testTypeComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.clinicianComboBox = new System.Windows.Forms.ComboBox();
            this.clinicianBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtDiagnosis = new System.Windows.Forms.TextBox();
            this.txtEarAdvantage = new System.Windows.Forms.TextBox();
            this.scoresDataGridView = new System.Windows.Forms.DataGridView();
            this.OptionIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftScoreString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightScoreString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarAdvantageString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarAdvantagePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarAdvantage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.conditionComboBox = new System.Windows.Forms.ComboBox();
            this.lblClientAge = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.windowsAudioPlayer1 = new LorroRix.App.WindowsAudioPlayer();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAudioTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStrip = new System.Windows.Forms.ToolStripButton();
            labelLabel = new System.Windows.Forms.Label();
            noteLabel = new System.Windows.Forms.Label();
            testTypeLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.testBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clinicianBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scoresBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLabel
            // 
            labelLabel.AutoSize = true;
            labelLabel.Location = new System.Drawing.Point(6, 22);
            labelLabel.Name = "labelLabel";
            labelLabel.Size = new System.Drawing.Size(36, 13);
            labelLabel.TabIndex = 9;
            labelLabel.Text = "Label:";
            // 
            // noteLabel
            // 
            noteLabel.AutoSize = true;
            noteLabel.Location = new System.Drawing.Point(6, 226);
            noteLabel.Name = "noteLabel";
            noteLabel.Size = new System.Drawing.Size(33, 13);
            noteLabel.TabIndex = 11;
            noteLabel.Text = "Note:";
            // 
            // testTypeLabel
            // 
            testTypeLabel.AutoSize = true;
            testTypeLabel.Location = new System.Drawing.Point(6, 108);
            testTypeLabel.Name = "testTypeLabel";
            testTypeLabel.Size = new System.Drawing.Size(58, 13);
            testTypeLabel.TabIndex = 23;
            testTypeLabel.Text = "Test Type:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 156);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(54, 13);
            label5.TabIndex = 47;
            label5.Text = "Condition:";
            // 
            // labelTextBox
            // 
            this.labelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testBindingSource, "Label", true));
            this.labelTextBox.Location = new System.Drawing.Point(9, 38);
            this.labelTextBox.Name = "labelTextBox";
            this.labelTextBox.Size = new System.Drawing.Size(238, 20);
            this.labelTextBox.TabIndex = 10;
            // 
            // testBindingSource
            // 
            this.testBindingSource.DataSource = typeof(LorroRix.DB.Test);
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testBindingSource, "Note", true));
            this.noteTextBox.Location = new System.Drawing.Point(9, 241);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(238, 45);
            this.noteTextBox.TabIndex = 12;
            // 
            // swapLeftForRightCheckBox
            // 
            this.swapLeftForRightCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.testBindingSource, "SwapLeftForRight", true));
            this.swapLeftForRightCheckBox.Location = new System.Drawing.Point(9, 199);
            this.swapLeftForRightCheckBox.Name = "swapLeftForRightCheckBox";
            this.swapLeftForRightCheckBox.Size = new System.Drawing.Size(200, 24);
            this.swapLeftForRightCheckBox.TabIndex = 20;
            this.swapLeftForRightCheckBox.Text = "Swap Left For Right";
            this.swapLeftForRightCheckBox.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(273, 37);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(650, 581);
            this.flowLayoutPanel1.TabIndex = 26;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Layout += new System.Windows.Forms.LayoutEventHandler(this.flowLayoutPanel1_Layout);
            // 
            // testTypeComboBox
            // 
            this.testTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.testBindingSource, "TestType", true));
            this.testTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testTypeComboBox.FormattingEnabled = true;
            this.testTypeComboBox.Location = new System.Drawing.Point(9, 124);
            this.testTypeComboBox.Name = "testTypeComboBox";
            this.testTypeComboBox.Size = new System.Drawing.Size(238, 21);
            this.testTypeComboBox.TabIndex = 27;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.clinicianComboBox);
            this.groupBox1.Controls.Add(this.txtDiagnosis);
            this.groupBox1.Controls.Add(this.txtEarAdvantage);
            this.groupBox1.Controls.Add(this.scoresDataGridView);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.conditionComboBox);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.lblClientAge);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.windowsAudioPlayer1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(labelLabel);
            this.groupBox1.Controls.Add(noteLabel);
            this.groupBox1.Controls.Add(this.swapLeftForRightCheckBox);
            this.groupBox1.Controls.Add(this.testTypeComboBox);
            this.groupBox1.Controls.Add(this.labelTextBox);
            this.groupBox1.Controls.Add(this.noteTextBox);
            this.groupBox1.Controls.Add(testTypeLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 587);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "Clinician:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 493);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 54;
            this.label8.Text = "Interpretation:";
            // 
            // clinicianComboBox
            // 
            this.clinicianComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.testBindingSource, "ClinicianId", true));
            this.clinicianComboBox.DataSource = this.clinicianBindingSource;
            this.clinicianComboBox.DisplayMember = "Name";
            this.clinicianComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clinicianComboBox.FormattingEnabled = true;
            this.clinicianComboBox.Location = new System.Drawing.Point(9, 79);
            this.clinicianComboBox.Name = "clinicianComboBox";
            this.clinicianComboBox.Size = new System.Drawing.Size(238, 21);
            this.clinicianComboBox.TabIndex = 58;
            this.clinicianComboBox.ValueMember = "ClinicianId";
            // 
            // clinicianBindingSource
            // 
            this.clinicianBindingSource.DataSource = typeof(LorroRix.DB.Clinician);
            // 
            // txtDiagnosis
            // 
            this.txtDiagnosis.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtDiagnosis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testBindingSource, "DiagnosisString", true));
            this.txtDiagnosis.Location = new System.Drawing.Point(9, 509);
            this.txtDiagnosis.Name = "txtDiagnosis";
            this.txtDiagnosis.ReadOnly = true;
            this.txtDiagnosis.Size = new System.Drawing.Size(238, 20);
            this.txtDiagnosis.TabIndex = 56;
            // 
            // txtEarAdvantage
            // 
            this.txtEarAdvantage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEarAdvantage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testBindingSource, "EarAdvantage", true));
            this.txtEarAdvantage.Location = new System.Drawing.Point(9, 554);
            this.txtEarAdvantage.Name = "txtEarAdvantage";
            this.txtEarAdvantage.ReadOnly = true;
            this.txtEarAdvantage.Size = new System.Drawing.Size(238, 20);
            this.txtEarAdvantage.TabIndex = 57;
            // 
            // scoresDataGridView
            // 
            this.scoresDataGridView.AllowUserToAddRows = false;
            this.scoresDataGridView.AllowUserToDeleteRows = false;
            this.scoresDataGridView.AutoGenerateColumns = false;
            this.scoresDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.scoresDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scoresDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scoresDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.scoresDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.scoresDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OptionIndex,
            this.LeftScoreString,
            this.RightScoreString,
            this.EarAdvantageString,
            this.EarAdvantagePercentage,
            this.EarAdvantage});
            this.scoresDataGridView.DataSource = this.scoresBindingSource;
            this.scoresDataGridView.Enabled = false;
            this.scoresDataGridView.GridColor = System.Drawing.SystemColors.Control;
            this.scoresDataGridView.Location = new System.Drawing.Point(9, 364);
            this.scoresDataGridView.MultiSelect = false;
            this.scoresDataGridView.Name = "scoresDataGridView";
            this.scoresDataGridView.ReadOnly = true;
            this.scoresDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.scoresDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.scoresDataGridView.RowHeadersVisible = false;
            this.scoresDataGridView.ShowEditingIcon = false;
            this.scoresDataGridView.Size = new System.Drawing.Size(238, 101);
            this.scoresDataGridView.TabIndex = 0;
            this.scoresDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.scoresDataGridView_CellFormatting);
            this.scoresDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.scoresDataGridView_DataBindingComplete);
            // 
            // OptionIndex
            // 
            this.OptionIndex.DataPropertyName = "OptionIndex";
            this.OptionIndex.HeaderText = "Pairs";
            this.OptionIndex.Name = "OptionIndex";
            this.OptionIndex.ReadOnly = true;
            this.OptionIndex.Width = 30;
            // 
            // LeftScoreString
            // 
            this.LeftScoreString.DataPropertyName = "LeftScoreString";
            this.LeftScoreString.HeaderText = "Left";
            this.LeftScoreString.Name = "LeftScoreString";
            this.LeftScoreString.ReadOnly = true;
            this.LeftScoreString.Width = 68;
            // 
            // RightScoreString
            // 
            this.RightScoreString.DataPropertyName = "RightScoreString";
            this.RightScoreString.HeaderText = "Right";
            this.RightScoreString.Name = "RightScoreString";
            this.RightScoreString.ReadOnly = true;
            this.RightScoreString.Width = 68;
            // 
            // EarAdvantageString
            // 
            this.EarAdvantageString.DataPropertyName = "EarAdvantageString";
            this.EarAdvantageString.HeaderText = "Ear Adv";
            this.EarAdvantageString.Name = "EarAdvantageString";
            this.EarAdvantageString.ReadOnly = true;
            this.EarAdvantageString.Width = 68;
            // 
            // EarAdvantagePercentage
            // 
            this.EarAdvantagePercentage.DataPropertyName = "EarAdvantagePercentage";
            this.EarAdvantagePercentage.HeaderText = "Ear Adv";
            this.EarAdvantagePercentage.Name = "EarAdvantagePercentage";
            this.EarAdvantagePercentage.ReadOnly = true;
            this.EarAdvantagePercentage.Visible = false;
            this.EarAdvantagePercentage.Width = 68;
            // 
            // EarAdvantage
            // 
            this.EarAdvantage.DataPropertyName = "EarAdvantage";
            this.EarAdvantage.HeaderText = "EarAdvantage";
            this.EarAdvantage.Name = "EarAdvantage";
            this.EarAdvantage.ReadOnly = true;
            this.EarAdvantage.Visible = false;
            // 
            // scoresBindingSource
            // 
            this.scoresBindingSource.DataMember = "Scores";
            this.scoresBindingSource.DataSource = this.testBindingSource;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 348);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Scores ( * outside typical limits):";
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.testBindingSource, "Condition", true));
            this.conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox.FormattingEnabled = true;
            this.conditionComboBox.Location = new System.Drawing.Point(9, 172);
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(238, 21);
            this.conditionComboBox.TabIndex = 48;
            // 
            // lblClientAge
            // 
            this.lblClientAge.AutoSize = true;
            this.lblClientAge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.testBindingSource, "AgeLabel", true));
            this.lblClientAge.Location = new System.Drawing.Point(98, 474);
            this.lblClientAge.Name = "lblClientAge";
            this.lblClientAge.Size = new System.Drawing.Size(26, 13);
            this.lblClientAge.TabIndex = 45;
            this.lblClientAge.Text = "Age";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 474);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Age at time of test:";
            // 
            // windowsAudioPlayer1
            // 
            this.windowsAudioPlayer1.AudioFileURL = "";
            this.windowsAudioPlayer1.Location = new System.Drawing.Point(9, 292);
            this.windowsAudioPlayer1.Name = "windowsAudioPlayer1";
            this.windowsAudioPlayer1.Size = new System.Drawing.Size(238, 46);
            this.windowsAudioPlayer1.TabIndex = 37;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 538);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Ear Advantage:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDropDownButton1,
            this.saveToolStrip});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.toolStrip1.Size = new System.Drawing.Size(935, 28);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ToolStripDropDownButton1
            // 
            this.ToolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calibrateToolStripMenuItem,
            this.selectAudioTrackToolStripMenuItem,
            this.saveMenuItem,
            this.closeToolStripMenuItem});
            this.ToolStripDropDownButton1.Image = global::LorroRix.App.Properties.Resources.File_New;
            this.ToolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripDropDownButton1.Name = "ToolStripDropDownButton1";
            this.ToolStripDropDownButton1.Size = new System.Drawing.Size(58, 20);
            this.ToolStripDropDownButton1.Text = "Test";
            // 
            // calibrateToolStripMenuItem
            // 
            this.calibrateToolStripMenuItem.Image = global::LorroRix.App.Properties.Resources.equalizer;
            this.calibrateToolStripMenuItem.Name = "calibrateToolStripMenuItem";
            this.calibrateToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.calibrateToolStripMenuItem.Text = "Calibrate";
            this.calibrateToolStripMenuItem.Click += new System.EventHandler(this.btnCalibrate_Click);
            // 
            // selectAudioTrackToolStripMenuItem
            // 
            this.selectAudioTrackToolStripMenuItem.Image = global::LorroRix.App.Properties.Resources.AudioFile_16x16;
            this.selectAudioTrackToolStripMenuItem.Name = "selectAudioTrackToolStripMenuItem";
            this.selectAudioTrackToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.selectAudioTrackToolStripMenuItem.Text = "Select Audio Track...";
            this.selectAudioTrackToolStripMenuItem.Click += new System.EventHandler(this.btnChooseTrack_Click);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Image = global::LorroRix.App.Properties.Resources.save;
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Size = new System.Drawing.Size(181, 22);
            this.saveMenuItem.Text = "Save";
            this.saveMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // saveToolStrip
            // 
            this.saveToolStrip.Image = global::LorroRix.App.Properties.Resources.save;
            this.saveToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStrip.Name = "saveToolStrip";
            this.saveToolStrip.Size = new System.Drawing.Size(51, 20);
            this.saveToolStrip.Text = "Save";
            this.saveToolStrip.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // TestDockingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LorroRix.App.Properties.Resources.white_grad;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(935, 630);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TestDockingForm";
            this.Text = "TestForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestDockingForm_FormClosing);
            this.Load += new System.EventHandler(this.TestDockingForm_Load);
            this.ResizeBegin += new System.EventHandler(this.TestDockingForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.TestDockingForm_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.testBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clinicianBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scoresBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource testBindingSource;
        private System.Windows.Forms.TextBox labelTextBox;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.CheckBox swapLeftForRightCheckBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ComboBox testTypeComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label3;
        private WindowsAudioPlayer windowsAudioPlayer1;
        private System.Windows.Forms.Label lblClientAge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStrip;
        private System.Windows.Forms.ComboBox conditionComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView scoresDataGridView;
        private System.Windows.Forms.BindingSource scoresBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton ToolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAudioTrackToolStripMenuItem;
        private System.Windows.Forms.TextBox txtDiagnosis;
        private System.Windows.Forms.TextBox txtEarAdvantage;
        private System.Windows.Forms.ComboBox clinicianComboBox;
        private System.Windows.Forms.BindingSource clinicianBindingSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn OptionIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftScoreString;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightScoreString;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarAdvantageString;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarAdvantagePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarAdvantage;
    }
}
