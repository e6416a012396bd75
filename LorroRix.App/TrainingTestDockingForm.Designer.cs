namespace LorroRix.App
{
    partial class TrainingTestDockingForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource trainingTestBindingSource;
        private System.Windows.Forms.TextBox labelTextBox;
        private System.Windows.Forms.TextBox noteTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label3;
        private WindowsAudioPlayer windowsAudioPlayer1;
        private System.Windows.Forms.Label lblClientAge;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStrip;
        private System.Windows.Forms.ComboBox conditionComboBox;
        private System.Windows.Forms.Label lblEarAdv;
        private System.Windows.Forms.BindingSource trainingScoresBindingSource;
        private System.Windows.Forms.ToolStripDropDownButton ToolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem calibrateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAudioTrackToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.FlowLayout flowLayout1;
        private Syncfusion.Windows.Forms.Tools.FlowLayout flowLayout2;
        private System.Windows.Forms.Button btnAddTrainingAnswer;
        private System.Windows.Forms.DataGridView scoresDataGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OptionIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftScorePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightScorePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarAdvantagePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn EarAdvantage;
        private System.Windows.Forms.ComboBox cmbScoreLevel;
        private System.Windows.Forms.Label lblLevels;
        private System.Windows.Forms.AGauge avgGauge;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkLeftScore;
        private System.Windows.Forms.CheckBox chkRightScore;
        private Syncfusion.Windows.Forms.Tools.FlowLayout flowLayout3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtEarAdvPercent;
        private System.Windows.Forms.TextBox txtLeftEarScore;
        private System.Windows.Forms.TextBox txtRightEarScore;
        private LorroRix.App.Controls.HorizontalGauge LeftHorizontalGauge;
        private LorroRix.App.Controls.HorizontalGauge RightHorizontalGauge;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label labelLabel;
            System.Windows.Forms.Label noteLabel;
            System.Windows.Forms.Label conditionLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.AGaugeRange aGaugeRange1 = new System.Windows.Forms.AGaugeRange();
            System.Windows.Forms.AGaugeRange aGaugeRange2 = new System.Windows.Forms.AGaugeRange();
            System.Windows.Forms.AGaugeRange aGaugeRange3 = new System.Windows.Forms.AGaugeRange();
            System.Windows.Forms.AGaugeRange aGaugeRange4 = new System.Windows.Forms.AGaugeRange();
            System.Windows.Forms.AGaugeRange aGaugeRange5 = new System.Windows.Forms.AGaugeRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrainingTestDockingForm));
            this.labelTextBox = new System.Windows.Forms.TextBox();
            this.trainingTestBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.noteTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbScoreLevel = new System.Windows.Forms.ComboBox();
            this.scoresDataGridView = new System.Windows.Forms.DataGridView();
            this.OptionIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftScorePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightScorePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarAdvantagePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EarAdvantage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trainingScoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lblEarAdv = new System.Windows.Forms.Label();
            this.conditionComboBox = new System.Windows.Forms.ComboBox();
            this.lblClientAge = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.calibrateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAudioTrackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStrip = new System.Windows.Forms.ToolStripButton();
            this.btnAddTrainingAnswer = new System.Windows.Forms.Button();
            this.flowLayout1 = new Syncfusion.Windows.Forms.Tools.FlowLayout(this.components);
            this.flowLayout2 = new Syncfusion.Windows.Forms.Tools.FlowLayout(this.components);
            this.lblLevels = new System.Windows.Forms.Label();
            this.avgGauge = new System.Windows.Forms.AGauge();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkLeftScore = new System.Windows.Forms.CheckBox();
            this.chkRightScore = new System.Windows.Forms.CheckBox();
            this.flowLayout3 = new Syncfusion.Windows.Forms.Tools.FlowLayout(this.components);
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtLeftEarScore = new System.Windows.Forms.TextBox();
            this.txtRightEarScore = new System.Windows.Forms.TextBox();
            this.txtEarAdvPercent = new System.Windows.Forms.TextBox();
            this.RightHorizontalGauge = new LorroRix.App.Controls.HorizontalGauge();
            this.LeftHorizontalGauge = new LorroRix.App.Controls.HorizontalGauge();
            this.windowsAudioPlayer1 = new WindowsAudioPlayer();
            labelLabel = new System.Windows.Forms.Label();
            noteLabel = new System.Windows.Forms.Label();
            conditionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trainingTestBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingScoresBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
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
            noteLabel.Location = new System.Drawing.Point(6, 115);
            noteLabel.Name = "noteLabel";
            noteLabel.Size = new System.Drawing.Size(33, 13);
            noteLabel.TabIndex = 11;
            noteLabel.Text = "Note:";
            // 
            // conditionLabel
            // 
            conditionLabel.AutoSize = true;
            conditionLabel.Location = new System.Drawing.Point(6, 67);
            conditionLabel.Name = "conditionLabel";
            conditionLabel.Size = new System.Drawing.Size(54, 13);
            conditionLabel.TabIndex = 23;
            conditionLabel.Text = "Condition:";
            // 
            // labelTextBox
            // 
            this.labelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingTestBindingSource, "Label", true));
            this.labelTextBox.Location = new System.Drawing.Point(9, 38);
            this.labelTextBox.Name = "labelTextBox";
            this.labelTextBox.Size = new System.Drawing.Size(238, 20);
            this.labelTextBox.TabIndex = 10;
            // 
            // trainingTestBindingSource
            // 
            this.trainingTestBindingSource.DataSource = typeof(LorroRix.DB.TrainingTest);
            // 
            // noteTextBox
            // 
            this.noteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingTestBindingSource, "Note", true));
            this.noteTextBox.Location = new System.Drawing.Point(6, 131);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(238, 45);
            this.noteTextBox.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.scoresDataGridView);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblEarAdv);
            this.groupBox1.Controls.Add(this.conditionComboBox);
            this.groupBox1.Controls.Add(this.lblClientAge);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.windowsAudioPlayer1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(labelLabel);
            this.groupBox1.Controls.Add(noteLabel);
            this.groupBox1.Controls.Add(this.labelTextBox);
            this.groupBox1.Controls.Add(this.noteTextBox);
            this.groupBox1.Controls.Add(conditionLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 607);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Training Test";
            // 
            // cmbScoreLevel
            // 
            this.cmbScoreLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScoreLevel.FormattingEnabled = true;
            this.cmbScoreLevel.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25",
            "30"});
            this.cmbScoreLevel.Location = new System.Drawing.Point(276, 181);
            this.cmbScoreLevel.Name = "cmbScoreLevel";
            this.cmbScoreLevel.Size = new System.Drawing.Size(101, 21);
            this.cmbScoreLevel.TabIndex = 58;
            this.cmbScoreLevel.SelectedIndexChanged += new System.EventHandler(this.cmbScoreLevel_SelectedIndexChanged);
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
            this.LeftScorePercentage,
            this.RightScorePercentage,
            this.EarAdvantagePercentage,
            this.EarAdvantage});
            this.scoresDataGridView.DataSource = this.trainingScoresBindingSource;
            this.scoresDataGridView.Enabled = false;
            this.scoresDataGridView.GridColor = System.Drawing.SystemColors.Control;
            this.scoresDataGridView.Location = new System.Drawing.Point(6, 293);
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
            this.scoresDataGridView.TabIndex = 56;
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
            // LeftScorePercentage
            // 
            this.LeftScorePercentage.DataPropertyName = "LeftScorePercentage";
            this.LeftScorePercentage.HeaderText = "Left";
            this.LeftScorePercentage.Name = "LeftScorePercentage";
            this.LeftScorePercentage.ReadOnly = true;
            this.LeftScorePercentage.Width = 68;
            // 
            // RightScorePercentage
            // 
            this.RightScorePercentage.DataPropertyName = "RightScorePercentage";
            this.RightScorePercentage.HeaderText = "Right";
            this.RightScorePercentage.Name = "RightScorePercentage";
            this.RightScorePercentage.ReadOnly = true;
            this.RightScorePercentage.Width = 68;
            // 
            // EarAdvantagePercentage
            // 
            this.EarAdvantagePercentage.DataPropertyName = "EarAdvantagePercentage";
            this.EarAdvantagePercentage.HeaderText = "EarAdv";
            this.EarAdvantagePercentage.Name = "EarAdvantagePercentage";
            this.EarAdvantagePercentage.ReadOnly = true;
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
            // trainingScoresBindingSource
            // 
            this.trainingScoresBindingSource.DataMember = "TrainingScores";
            this.trainingScoresBindingSource.DataSource = this.trainingTestBindingSource;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 277);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Scores:";
            // 
            // lblEarAdv
            // 
            this.lblEarAdv.AutoSize = true;
            this.lblEarAdv.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingTestBindingSource, "EarAdvantage", true));
            this.lblEarAdv.Location = new System.Drawing.Point(86, 259);
            this.lblEarAdv.Name = "lblEarAdv";
            this.lblEarAdv.Size = new System.Drawing.Size(42, 13);
            this.lblEarAdv.TabIndex = 51;
            this.lblEarAdv.Text = "EarAdv";
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.trainingTestBindingSource, "Condition", true));
            this.conditionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.conditionComboBox.FormattingEnabled = true;
            this.conditionComboBox.Location = new System.Drawing.Point(6, 83);
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(238, 21);
            this.conditionComboBox.TabIndex = 48;
            // 
            // lblClientAge
            // 
            this.lblClientAge.AutoSize = true;
            this.lblClientAge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.trainingTestBindingSource, "AgeInYears", true));
            this.lblClientAge.Location = new System.Drawing.Point(107, 240);
            this.lblClientAge.Name = "lblClientAge";
            this.lblClientAge.Size = new System.Drawing.Size(26, 13);
            this.lblClientAge.TabIndex = 45;
            this.lblClientAge.Text = "Age";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Age at time of test:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 259);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Dominant Ear:";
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
            this.toolStrip1.Size = new System.Drawing.Size(1027, 28);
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
            this.ToolStripDropDownButton1.Size = new System.Drawing.Size(105, 20);
            this.ToolStripDropDownButton1.Text = "Training Test";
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
            // btnAddTrainingAnswer
            // 
            this.btnAddTrainingAnswer.Location = new System.Drawing.Point(477, 34);
            this.btnAddTrainingAnswer.Name = "btnAddTrainingAnswer";
            this.btnAddTrainingAnswer.Size = new System.Drawing.Size(52, 35);
            this.btnAddTrainingAnswer.TabIndex = 2;
            this.btnAddTrainingAnswer.Text = "Add";
            this.btnAddTrainingAnswer.UseVisualStyleBackColor = true;
            this.btnAddTrainingAnswer.Click += new System.EventHandler(this.btnAddTrainingAnswer_Click);
            // 
            // lblLevels
            // 
            this.lblLevels.AutoSize = true;
            this.lblLevels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLevels.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblLevels.Location = new System.Drawing.Point(274, 165);
            this.lblLevels.Name = "lblLevels";
            this.lblLevels.Size = new System.Drawing.Size(220, 13);
            this.lblLevels.TabIndex = 35;
            this.lblLevels.Text = "Calculate running average over last n scores:";
            // 
            // avgGauge
            // 
            this.avgGauge.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.avgGauge.BaseArcColor = System.Drawing.Color.Gray;
            this.avgGauge.BaseArcRadius = 80;
            this.avgGauge.BaseArcStart = 210;
            this.avgGauge.BaseArcSweep = 120;
            this.avgGauge.BaseArcWidth = 1;
            this.avgGauge.Center = new System.Drawing.Point(72, 100);
            this.avgGauge.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            aGaugeRange1.Color = System.Drawing.Color.WhiteSmoke;
            aGaugeRange1.EndValue = -30F;
            aGaugeRange1.InnerRadius = 70;
            aGaugeRange1.InRange = false;
            aGaugeRange1.Name = "LeftHigh";
            aGaugeRange1.OuterRadius = 80;
            aGaugeRange1.StartValue = -100F;
            aGaugeRange2.Color = System.Drawing.Color.WhiteSmoke;
            aGaugeRange2.EndValue = -10F;
            aGaugeRange2.InnerRadius = 70;
            aGaugeRange2.InRange = false;
            aGaugeRange2.Name = "LeftMedium";
            aGaugeRange2.OuterRadius = 80;
            aGaugeRange2.StartValue = -30F;
            aGaugeRange3.Color = System.Drawing.Color.WhiteSmoke;
            aGaugeRange3.EndValue = 10F;
            aGaugeRange3.InnerRadius = 70;
            aGaugeRange3.InRange = false;
            aGaugeRange3.Name = "Normal";
            aGaugeRange3.OuterRadius = 80;
            aGaugeRange3.StartValue = -10F;
            aGaugeRange4.Color = System.Drawing.Color.WhiteSmoke;
            aGaugeRange4.EndValue = 30F;
            aGaugeRange4.InnerRadius = 70;
            aGaugeRange4.InRange = false;
            aGaugeRange4.Name = "RightMedium";
            aGaugeRange4.OuterRadius = 80;
            aGaugeRange4.StartValue = 10F;
            aGaugeRange5.Color = System.Drawing.Color.WhiteSmoke;
            aGaugeRange5.EndValue = 100F;
            aGaugeRange5.InnerRadius = 70;
            aGaugeRange5.InRange = false;
            aGaugeRange5.Name = "RightHigh";
            aGaugeRange5.OuterRadius = 80;
            aGaugeRange5.StartValue = 30F;
            this.avgGauge.GaugeRanges.Add(aGaugeRange1);
            this.avgGauge.GaugeRanges.Add(aGaugeRange2);
            this.avgGauge.GaugeRanges.Add(aGaugeRange3);
            this.avgGauge.GaugeRanges.Add(aGaugeRange4);
            this.avgGauge.GaugeRanges.Add(aGaugeRange5);
            this.avgGauge.Location = new System.Drawing.Point(163, -7);
            this.avgGauge.MaxValue = 100F;
            this.avgGauge.MinValue = -100F;
            this.avgGauge.Name = "avgGauge";
            this.avgGauge.NeedleColor1 = System.Windows.Forms.AGaugeNeedleColor.Gray;
            this.avgGauge.NeedleColor2 = System.Drawing.Color.DimGray;
            this.avgGauge.NeedleRadius = 80;
            this.avgGauge.NeedleType = System.Windows.Forms.NeedleType.Simple;
            this.avgGauge.NeedleWidth = 1;
            this.avgGauge.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.avgGauge.ScaleLinesInterInnerRadius = 73;
            this.avgGauge.ScaleLinesInterOuterRadius = 80;
            this.avgGauge.ScaleLinesInterWidth = 1;
            this.avgGauge.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.avgGauge.ScaleLinesMajorInnerRadius = 70;
            this.avgGauge.ScaleLinesMajorOuterRadius = 80;
            this.avgGauge.ScaleLinesMajorStepValue = 50F;
            this.avgGauge.ScaleLinesMajorWidth = 1;
            this.avgGauge.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.avgGauge.ScaleLinesMinorInnerRadius = 75;
            this.avgGauge.ScaleLinesMinorOuterRadius = 80;
            this.avgGauge.ScaleLinesMinorTicks = 9;
            this.avgGauge.ScaleLinesMinorWidth = 1;
            this.avgGauge.ScaleNumbersColor = System.Drawing.SystemColors.Control;
            this.avgGauge.ScaleNumbersFormat = null;
            this.avgGauge.ScaleNumbersRadius = 90;
            this.avgGauge.ScaleNumbersRotation = 0;
            this.avgGauge.ScaleNumbersStartScaleLine = 1;
            this.avgGauge.ScaleNumbersStepScaleLines = 1;
            this.avgGauge.Size = new System.Drawing.Size(148, 68);
            this.avgGauge.TabIndex = 45;
            this.avgGauge.Text = "aGauge1";
            this.avgGauge.Value = 0F;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(14, 3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 17);
            this.label11.TabIndex = 48;
            this.label11.Text = "Left Ear Score";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(351, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(108, 17);
            this.label12.TabIndex = 49;
            this.label12.Text = "Right Ear Score";
            // 
            // chkLeftScore
            // 
            this.chkLeftScore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkLeftScore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkLeftScore.Image = global::LorroRix.App.Properties.Resources.Tick_Gray;
            this.chkLeftScore.Location = new System.Drawing.Point(17, 34);
            this.chkLeftScore.Name = "chkLeftScore";
            this.chkLeftScore.Size = new System.Drawing.Size(35, 35);
            this.chkLeftScore.TabIndex = 50;
            this.chkLeftScore.UseVisualStyleBackColor = true;
            this.chkLeftScore.CheckedChanged += new System.EventHandler(this.chkScore_CheckedChanged);
            // 
            // chkRightScore
            // 
            this.chkRightScore.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRightScore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkRightScore.Image = global::LorroRix.App.Properties.Resources.Tick_Gray;
            this.chkRightScore.Location = new System.Drawing.Point(424, 34);
            this.chkRightScore.Name = "chkRightScore";
            this.chkRightScore.Size = new System.Drawing.Size(35, 35);
            this.chkRightScore.TabIndex = 51;
            this.chkRightScore.UseVisualStyleBackColor = true;
            this.chkRightScore.CheckedChanged += new System.EventHandler(this.chkScore_CheckedChanged);
            // 
            // flowLayout3
            // 
            this.flowLayout3.ContainerControl = this.panel6;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Location = new System.Drawing.Point(276, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(742, 122);
            this.panel6.TabIndex = 49;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.RightHorizontalGauge);
            this.panel7.Controls.Add(this.LeftHorizontalGauge);
            this.panel7.Controls.Add(this.txtLeftEarScore);
            this.panel7.Controls.Add(this.txtRightEarScore);
            this.panel7.Controls.Add(this.txtEarAdvPercent);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.btnAddTrainingAnswer);
            this.panel7.Controls.Add(this.chkLeftScore);
            this.panel7.Controls.Add(this.label12);
            this.panel7.Controls.Add(this.chkRightScore);
            this.panel7.Controls.Add(this.avgGauge);
            this.panel7.Location = new System.Drawing.Point(104, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(532, 121);
            this.panel7.TabIndex = 50;
            // 
            // txtLeftEarScore
            // 
            this.txtLeftEarScore.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtLeftEarScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLeftEarScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeftEarScore.ForeColor = System.Drawing.Color.MediumBlue;
            this.txtLeftEarScore.Location = new System.Drawing.Point(58, 38);
            this.txtLeftEarScore.Name = "txtLeftEarScore";
            this.txtLeftEarScore.Size = new System.Drawing.Size(104, 25);
            this.txtLeftEarScore.TabIndex = 55;
            this.txtLeftEarScore.Text = "0.00 %";
            this.txtLeftEarScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRightEarScore
            // 
            this.txtRightEarScore.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtRightEarScore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRightEarScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRightEarScore.ForeColor = System.Drawing.Color.Firebrick;
            this.txtRightEarScore.Location = new System.Drawing.Point(314, 38);
            this.txtRightEarScore.Name = "txtRightEarScore";
            this.txtRightEarScore.Size = new System.Drawing.Size(104, 25);
            this.txtRightEarScore.TabIndex = 54;
            this.txtRightEarScore.Text = "0.00 %";
            this.txtRightEarScore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEarAdvPercent
            // 
            this.txtEarAdvPercent.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtEarAdvPercent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEarAdvPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEarAdvPercent.Location = new System.Drawing.Point(184, 63);
            this.txtEarAdvPercent.Name = "txtEarAdvPercent";
            this.txtEarAdvPercent.Size = new System.Drawing.Size(104, 25);
            this.txtEarAdvPercent.TabIndex = 53;
            this.txtEarAdvPercent.Text = "0.00 %";
            this.txtEarAdvPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RightHorizontalGauge
            // 
            this.RightHorizontalGauge.BackgroundColour = System.Drawing.Color.Empty;
            this.RightHorizontalGauge.Location = new System.Drawing.Point(314, 69);
            this.RightHorizontalGauge.Name = "RightHorizontalGauge";
            this.RightHorizontalGauge.Size = new System.Drawing.Size(142, 47);
            this.RightHorizontalGauge.TabIndex = 57;
            // 
            // LeftHorizontalGauge
            // 
            this.LeftHorizontalGauge.BackgroundColour = System.Drawing.Color.Empty;
            this.LeftHorizontalGauge.Location = new System.Drawing.Point(20, 69);
            this.LeftHorizontalGauge.Name = "LeftHorizontalGauge";
            this.LeftHorizontalGauge.Size = new System.Drawing.Size(142, 47);
            this.LeftHorizontalGauge.TabIndex = 56;
            // 
            // windowsAudioPlayer1
            // 
            this.windowsAudioPlayer1.AudioFileURL = "";
            this.windowsAudioPlayer1.Location = new System.Drawing.Point(6, 182);
            this.windowsAudioPlayer1.Name = "windowsAudioPlayer1";
            this.windowsAudioPlayer1.Size = new System.Drawing.Size(238, 46);
            this.windowsAudioPlayer1.TabIndex = 37;
            // 
            // TrainingTestDockingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LorroRix.App.Properties.Resources.white_grad;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1027, 650);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.cmbScoreLevel);
            this.Controls.Add(this.lblLevels);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TrainingTestDockingForm";
            this.Text = "Training Test";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrainingTestDockingForm_FormClosing);
            this.Load += new System.EventHandler(this.TrainingTestDockingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trainingTestBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scoresDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingScoresBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flowLayout3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
