namespace Select
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.dgv1 = new System.Windows.Forms.DataGridView();
            this.btnQuery = new System.Windows.Forms.Button();
            this.cboReport = new System.Windows.Forms.ComboBox();
            this.lbReport = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.txt3 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslReg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslHelp = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.lb3 = new System.Windows.Forms.Label();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.comB1 = new System.Windows.Forms.ComboBox();
            this.cBDate = new System.Windows.Forms.CheckBox();
            this.lbDate2 = new System.Windows.Forms.Label();
            this.lbDate1 = new System.Windows.Forms.Label();
            this.dTP2 = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dTP1 = new System.Windows.Forms.DateTimePicker();
            this.btnOutput = new System.Windows.Forms.Button();
            this.cBCopy = new System.Windows.Forms.CheckBox();
            this.txt4 = new System.Windows.Forms.TextBox();
            this.lb4 = new System.Windows.Forms.Label();
            this.cboSelectionMode = new System.Windows.Forms.CheckBox();
            this.cboColumnSize = new System.Windows.Forms.CheckBox();
            this.cboOR = new System.Windows.Forms.CheckBox();
            this.sc1 = new System.Windows.Forms.SplitContainer();
            this.txtECSQL = new ICSharpCode.TextEditor.TextEditorControl();
            this.cmsSQL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsIni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPath = new System.Windows.Forms.ToolStripMenuItem();
            this.txt7 = new System.Windows.Forms.TextBox();
            this.txt5 = new System.Windows.Forms.TextBox();
            this.txt6 = new System.Windows.Forms.TextBox();
            this.lb8 = new System.Windows.Forms.Label();
            this.txt8 = new System.Windows.Forms.TextBox();
            this.lb7 = new System.Windows.Forms.Label();
            this.lb5 = new System.Windows.Forms.Label();
            this.lb6 = new System.Windows.Forms.Label();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sc1)).BeginInit();
            this.sc1.Panel1.SuspendLayout();
            this.sc1.Panel2.SuspendLayout();
            this.sc1.SuspendLayout();
            this.cmsSQL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv1
            // 
            this.dgv1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GreenYellow;
            this.dgv1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 0);
            this.dgv1.Name = "dgv1";
            this.dgv1.RowHeadersWidth = 60;
            this.dgv1.RowTemplate.Height = 23;
            this.dgv1.Size = new System.Drawing.Size(1212, 534);
            this.dgv1.TabIndex = 100;
            this.dgv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv1_CellClick);
            this.dgv1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv1_RowStateChanged);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnQuery.Location = new System.Drawing.Point(975, 74);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 99;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cboReport
            // 
            this.cboReport.FormattingEnabled = true;
            this.cboReport.IntegralHeight = false;
            this.cboReport.ItemHeight = 12;
            this.cboReport.Location = new System.Drawing.Point(38, 28);
            this.cboReport.MaxDropDownItems = 100;
            this.cboReport.MaxLength = 2;
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new System.Drawing.Size(215, 20);
            this.cboReport.TabIndex = 333;
            this.cboReport.SelectedIndexChanged += new System.EventHandler(this.cboReport_SelectedIndexChanged);
            this.cboReport.Click += new System.EventHandler(this.cboReport_Click);
            // 
            // lbReport
            // 
            this.lbReport.AutoSize = true;
            this.lbReport.Location = new System.Drawing.Point(35, 10);
            this.lbReport.Name = "lbReport";
            this.lbReport.Size = new System.Drawing.Size(41, 12);
            this.lbReport.TabIndex = 4;
            this.lbReport.Text = "报表：";
            this.lbReport.DoubleClick += new System.EventHandler(this.lbReport_DoubleClick);
            // 
            // txt1
            // 
            this.txt1.Enabled = false;
            this.txt1.Location = new System.Drawing.Point(38, 76);
            this.txt1.MaxLength = 100;
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(149, 21);
            this.txt1.TabIndex = 1;
            this.txt1.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt1.Enter += new System.EventHandler(this.txt1_Enter);
            this.txt1.Leave += new System.EventHandler(this.txt1_Leave);
            this.txt1.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txt2
            // 
            this.txt2.Enabled = false;
            this.txt2.Location = new System.Drawing.Point(192, 76);
            this.txt2.MaxLength = 20;
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(149, 21);
            this.txt2.TabIndex = 2;
            this.txt2.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt2.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txt3
            // 
            this.txt3.Enabled = false;
            this.txt3.Location = new System.Drawing.Point(347, 76);
            this.txt3.MaxLength = 20;
            this.txt3.Name = "txt3";
            this.txt3.Size = new System.Drawing.Size(149, 21);
            this.txt3.TabIndex = 3;
            this.txt3.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt3.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl1,
            this.tssl3,
            this.tsslReg,
            this.tsslHelp,
            this.tssl2,
            this.tssl4});
            this.statusStrip1.Location = new System.Drawing.Point(0, 651);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1216, 22);
            this.statusStrip1.TabIndex = 101;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssl1
            // 
            this.tssl1.ForeColor = System.Drawing.Color.Red;
            this.tssl1.Name = "tssl1";
            this.tssl1.Size = new System.Drawing.Size(32, 17);
            this.tssl1.Text = "就绪";
            // 
            // tssl3
            // 
            this.tssl3.Name = "tssl3";
            this.tssl3.Size = new System.Drawing.Size(32, 17);
            this.tssl3.Text = "设置";
            this.tssl3.Click += new System.EventHandler(this.tssl3_Click);
            // 
            // tsslReg
            // 
            this.tsslReg.Name = "tsslReg";
            this.tsslReg.Size = new System.Drawing.Size(32, 17);
            this.tsslReg.Text = "注册";
            this.tsslReg.Click += new System.EventHandler(this.tsslReg_Click);
            // 
            // tsslHelp
            // 
            this.tsslHelp.Name = "tsslHelp";
            this.tsslHelp.Size = new System.Drawing.Size(32, 17);
            this.tsslHelp.Text = "帮助";
            this.tsslHelp.Click += new System.EventHandler(this.tsslHelp_Click);
            // 
            // tssl2
            // 
            this.tssl2.ForeColor = System.Drawing.Color.Green;
            this.tssl2.Name = "tssl2";
            this.tssl2.Size = new System.Drawing.Size(32, 17);
            this.tssl2.Text = "关于";
            this.tssl2.Click += new System.EventHandler(this.tssl2_Click);
            // 
            // tssl4
            // 
            this.tssl4.Name = "tssl4";
            this.tssl4.Size = new System.Drawing.Size(0, 17);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Location = new System.Drawing.Point(35, 61);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(47, 12);
            this.lb1.TabIndex = 102;
            this.lb1.Text = "条件1：";
            this.lb1.DoubleClick += new System.EventHandler(this.lb1_DoubleClick);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(190, 61);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(47, 12);
            this.lb2.TabIndex = 102;
            this.lb2.Text = "条件2：";
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Location = new System.Drawing.Point(345, 58);
            this.lb3.Name = "lb3";
            this.lb3.Size = new System.Drawing.Size(47, 12);
            this.lb3.TabIndex = 102;
            this.lb3.Text = "条件3：";
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.comB1);
            this.gb1.Controls.Add(this.cBDate);
            this.gb1.Controls.Add(this.lbDate2);
            this.gb1.Controls.Add(this.lbDate1);
            this.gb1.Controls.Add(this.dTP2);
            this.gb1.Controls.Add(this.label6);
            this.gb1.Controls.Add(this.dTP1);
            this.gb1.Location = new System.Drawing.Point(668, 15);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(287, 87);
            this.gb1.TabIndex = 103;
            this.gb1.TabStop = false;
            this.gb1.Text = "日期条件：";
            // 
            // comB1
            // 
            this.comB1.FormattingEnabled = true;
            this.comB1.Items.AddRange(new object[] {
            "今天",
            "本周",
            "本月",
            "本季度",
            "本年度"});
            this.comB1.Location = new System.Drawing.Point(160, 18);
            this.comB1.Name = "comB1";
            this.comB1.Size = new System.Drawing.Size(121, 20);
            this.comB1.TabIndex = 104;
            this.comB1.SelectedIndexChanged += new System.EventHandler(this.comB1_SelectedIndexChanged);
            // 
            // cBDate
            // 
            this.cBDate.AutoSize = true;
            this.cBDate.Location = new System.Drawing.Point(6, 20);
            this.cBDate.Name = "cBDate";
            this.cBDate.Size = new System.Drawing.Size(72, 16);
            this.cBDate.TabIndex = 103;
            this.cBDate.Text = "过滤日期";
            this.cBDate.UseVisualStyleBackColor = true;
            // 
            // lbDate2
            // 
            this.lbDate2.AutoSize = true;
            this.lbDate2.Location = new System.Drawing.Point(158, 48);
            this.lbDate2.Name = "lbDate2";
            this.lbDate2.Size = new System.Drawing.Size(29, 12);
            this.lbDate2.TabIndex = 102;
            this.lbDate2.Text = "到：";
            // 
            // lbDate1
            // 
            this.lbDate1.AutoSize = true;
            this.lbDate1.Location = new System.Drawing.Point(6, 48);
            this.lbDate1.Name = "lbDate1";
            this.lbDate1.Size = new System.Drawing.Size(29, 12);
            this.lbDate1.TabIndex = 102;
            this.lbDate1.Text = "从：";
            // 
            // dTP2
            // 
            this.dTP2.CustomFormat = "yyyy年M月d日";
            this.dTP2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP2.Location = new System.Drawing.Point(160, 63);
            this.dTP2.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dTP2.Name = "dTP2";
            this.dTP2.Size = new System.Drawing.Size(121, 21);
            this.dTP2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(143, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 102;
            this.label6.Text = "-";
            // 
            // dTP1
            // 
            this.dTP1.CustomFormat = "yyyy年M月d日";
            this.dTP1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP1.Location = new System.Drawing.Point(8, 63);
            this.dTP1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dTP1.Name = "dTP1";
            this.dTP1.Size = new System.Drawing.Size(129, 21);
            this.dTP1.TabIndex = 0;
            // 
            // btnOutput
            // 
            this.btnOutput.BackColor = System.Drawing.SystemColors.Control;
            this.btnOutput.Location = new System.Drawing.Point(975, 30);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(75, 23);
            this.btnOutput.TabIndex = 99;
            this.btnOutput.Text = "导出Excel";
            this.btnOutput.UseVisualStyleBackColor = false;
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // cBCopy
            // 
            this.cBCopy.AutoSize = true;
            this.cBCopy.Checked = true;
            this.cBCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBCopy.Location = new System.Drawing.Point(579, 30);
            this.cBCopy.Margin = new System.Windows.Forms.Padding(2);
            this.cBCopy.Name = "cBCopy";
            this.cBCopy.Size = new System.Drawing.Size(72, 16);
            this.cBCopy.TabIndex = 105;
            this.cBCopy.Text = "单击复制";
            this.cBCopy.UseVisualStyleBackColor = true;
            // 
            // txt4
            // 
            this.txt4.Enabled = false;
            this.txt4.Location = new System.Drawing.Point(502, 76);
            this.txt4.MaxLength = 20;
            this.txt4.Name = "txt4";
            this.txt4.Size = new System.Drawing.Size(149, 21);
            this.txt4.TabIndex = 4;
            this.txt4.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt4.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // lb4
            // 
            this.lb4.AutoSize = true;
            this.lb4.Location = new System.Drawing.Point(500, 58);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(47, 12);
            this.lb4.TabIndex = 102;
            this.lb4.Text = "条件4：";
            // 
            // cboSelectionMode
            // 
            this.cboSelectionMode.AutoSize = true;
            this.cboSelectionMode.Location = new System.Drawing.Point(489, 30);
            this.cboSelectionMode.Margin = new System.Windows.Forms.Padding(2);
            this.cboSelectionMode.Name = "cboSelectionMode";
            this.cboSelectionMode.Size = new System.Drawing.Size(72, 16);
            this.cboSelectionMode.TabIndex = 105;
            this.cboSelectionMode.Text = "整行选中";
            this.cboSelectionMode.UseVisualStyleBackColor = true;
            this.cboSelectionMode.CheckedChanged += new System.EventHandler(this.cboSelectionMode_CheckedChanged);
            // 
            // cboColumnSize
            // 
            this.cboColumnSize.AutoSize = true;
            this.cboColumnSize.Checked = true;
            this.cboColumnSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboColumnSize.Location = new System.Drawing.Point(398, 30);
            this.cboColumnSize.Margin = new System.Windows.Forms.Padding(2);
            this.cboColumnSize.Name = "cboColumnSize";
            this.cboColumnSize.Size = new System.Drawing.Size(72, 16);
            this.cboColumnSize.TabIndex = 105;
            this.cboColumnSize.Text = "自动列宽";
            this.cboColumnSize.UseVisualStyleBackColor = true;
            this.cboColumnSize.CheckedChanged += new System.EventHandler(this.cboColumnSize_CheckedChanged);
            // 
            // cboOR
            // 
            this.cboOR.AutoSize = true;
            this.cboOR.Location = new System.Drawing.Point(308, 30);
            this.cboOR.Margin = new System.Windows.Forms.Padding(2);
            this.cboOR.Name = "cboOR";
            this.cboOR.Size = new System.Drawing.Size(60, 16);
            this.cboOR.TabIndex = 105;
            this.cboOR.Text = "条件或";
            this.cboOR.UseVisualStyleBackColor = true;
            this.cboOR.CheckedChanged += new System.EventHandler(this.cboColumnSize_CheckedChanged);
            // 
            // sc1
            // 
            this.sc1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.sc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.sc1.Location = new System.Drawing.Point(0, 0);
            this.sc1.Margin = new System.Windows.Forms.Padding(2);
            this.sc1.Name = "sc1";
            this.sc1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sc1.Panel1
            // 
            this.sc1.Panel1.Controls.Add(this.txtECSQL);
            this.sc1.Panel1.Controls.Add(this.txt7);
            this.sc1.Panel1.Controls.Add(this.txt3);
            this.sc1.Panel1.Controls.Add(this.cboOR);
            this.sc1.Panel1.Controls.Add(this.btnQuery);
            this.sc1.Panel1.Controls.Add(this.cboColumnSize);
            this.sc1.Panel1.Controls.Add(this.btnOutput);
            this.sc1.Panel1.Controls.Add(this.cboSelectionMode);
            this.sc1.Panel1.Controls.Add(this.cboReport);
            this.sc1.Panel1.Controls.Add(this.cBCopy);
            this.sc1.Panel1.Controls.Add(this.lbReport);
            this.sc1.Panel1.Controls.Add(this.txt5);
            this.sc1.Panel1.Controls.Add(this.txt1);
            this.sc1.Panel1.Controls.Add(this.gb1);
            this.sc1.Panel1.Controls.Add(this.txt6);
            this.sc1.Panel1.Controls.Add(this.txt2);
            this.sc1.Panel1.Controls.Add(this.lb8);
            this.sc1.Panel1.Controls.Add(this.lb4);
            this.sc1.Panel1.Controls.Add(this.txt8);
            this.sc1.Panel1.Controls.Add(this.lb7);
            this.sc1.Panel1.Controls.Add(this.txt4);
            this.sc1.Panel1.Controls.Add(this.lb5);
            this.sc1.Panel1.Controls.Add(this.lb3);
            this.sc1.Panel1.Controls.Add(this.lb6);
            this.sc1.Panel1.Controls.Add(this.lb1);
            this.sc1.Panel1.Controls.Add(this.lb2);
            // 
            // sc1.Panel2
            // 
            this.sc1.Panel2.Controls.Add(this.dgv1);
            this.sc1.Size = new System.Drawing.Size(1216, 651);
            this.sc1.SplitterDistance = 110;
            this.sc1.SplitterWidth = 3;
            this.sc1.TabIndex = 334;
            // 
            // txtECSQL
            // 
            this.txtECSQL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtECSQL.AutoScroll = true;
            this.txtECSQL.ContextMenuStrip = this.cmsSQL;
            this.txtECSQL.IsReadOnly = false;
            this.txtECSQL.Location = new System.Drawing.Point(1059, 3);
            this.txtECSQL.Name = "txtECSQL";
            this.txtECSQL.Size = new System.Drawing.Size(153, 100);
            this.txtECSQL.TabIndex = 335;
            this.txtECSQL.Visible = false;
            this.txtECSQL.VRulerRow = 100;
            this.txtECSQL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSQL_KeyDown);
            // 
            // cmsSQL
            // 
            this.cmsSQL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSQL,
            this.cmsIni,
            this.tsmiPath,
            this.tsmCopy});
            this.cmsSQL.Name = "cmsSQL";
            this.cmsSQL.Size = new System.Drawing.Size(149, 92);
            // 
            // tsmiSQL
            // 
            this.tsmiSQL.Name = "tsmiSQL";
            this.tsmiSQL.Size = new System.Drawing.Size(148, 22);
            this.tsmiSQL.Text = "Open SQL";
            this.tsmiSQL.Click += new System.EventHandler(this.tsmiSQL_Click);
            // 
            // cmsIni
            // 
            this.cmsIni.Name = "cmsIni";
            this.cmsIni.Size = new System.Drawing.Size(148, 22);
            this.cmsIni.Text = "Open ini";
            this.cmsIni.Click += new System.EventHandler(this.cmsIni_Click);
            // 
            // tsmiPath
            // 
            this.tsmiPath.Name = "tsmiPath";
            this.tsmiPath.Size = new System.Drawing.Size(148, 22);
            this.tsmiPath.Text = "Open Path";
            this.tsmiPath.Click += new System.EventHandler(this.tsmiPath_Click);
            // 
            // txt7
            // 
            this.txt7.Enabled = false;
            this.txt7.Location = new System.Drawing.Point(347, 125);
            this.txt7.MaxLength = 20;
            this.txt7.Name = "txt7";
            this.txt7.Size = new System.Drawing.Size(149, 21);
            this.txt7.TabIndex = 3;
            this.txt7.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt7.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txt5
            // 
            this.txt5.Enabled = false;
            this.txt5.Location = new System.Drawing.Point(38, 125);
            this.txt5.MaxLength = 100;
            this.txt5.Name = "txt5";
            this.txt5.Size = new System.Drawing.Size(149, 21);
            this.txt5.TabIndex = 1;
            this.txt5.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt5.Enter += new System.EventHandler(this.txt1_Enter);
            this.txt5.Leave += new System.EventHandler(this.txt1_Leave);
            this.txt5.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // txt6
            // 
            this.txt6.Enabled = false;
            this.txt6.Location = new System.Drawing.Point(192, 125);
            this.txt6.MaxLength = 20;
            this.txt6.Name = "txt6";
            this.txt6.Size = new System.Drawing.Size(149, 21);
            this.txt6.TabIndex = 2;
            this.txt6.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt6.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // lb8
            // 
            this.lb8.AutoSize = true;
            this.lb8.Location = new System.Drawing.Point(500, 107);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(47, 12);
            this.lb8.TabIndex = 102;
            this.lb8.Text = "条件8：";
            // 
            // txt8
            // 
            this.txt8.Enabled = false;
            this.txt8.Location = new System.Drawing.Point(502, 125);
            this.txt8.MaxLength = 20;
            this.txt8.Name = "txt8";
            this.txt8.Size = new System.Drawing.Size(149, 21);
            this.txt8.TabIndex = 4;
            this.txt8.DoubleClick += new System.EventHandler(this.txt_DoubleClick);
            this.txt8.MouseEnter += new System.EventHandler(this.txt_MouseEnter);
            // 
            // lb7
            // 
            this.lb7.AutoSize = true;
            this.lb7.Location = new System.Drawing.Point(345, 107);
            this.lb7.Name = "lb7";
            this.lb7.Size = new System.Drawing.Size(47, 12);
            this.lb7.TabIndex = 102;
            this.lb7.Text = "条件7：";
            // 
            // lb5
            // 
            this.lb5.AutoSize = true;
            this.lb5.Location = new System.Drawing.Point(35, 110);
            this.lb5.Name = "lb5";
            this.lb5.Size = new System.Drawing.Size(47, 12);
            this.lb5.TabIndex = 102;
            this.lb5.Text = "条件5：";
            this.lb5.DoubleClick += new System.EventHandler(this.lb5_DoubleClick);
            // 
            // lb6
            // 
            this.lb6.AutoSize = true;
            this.lb6.Location = new System.Drawing.Point(190, 110);
            this.lb6.Name = "lb6";
            this.lb6.Size = new System.Drawing.Size(47, 12);
            this.lb6.TabIndex = 102;
            this.lb6.Text = "条件6：";
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // tsmCopy
            // 
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Size = new System.Drawing.Size(148, 22);
            this.tsmCopy.Text = "Copy AllText";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // FrmMain
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 673);
            this.Controls.Add(this.sc1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "可配置报表 V9.0";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.sc1.Panel1.ResumeLayout(false);
            this.sc1.Panel1.PerformLayout();
            this.sc1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sc1)).EndInit();
            this.sc1.ResumeLayout(false);
            this.cmsSQL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgv1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.ComboBox cboReport;
        private System.Windows.Forms.Label lbReport;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.TextBox txt3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tssl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel tssl2;
        private System.Windows.Forms.ToolStripStatusLabel tssl3;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label lb3;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.DateTimePicker dTP1;
        private System.Windows.Forms.DateTimePicker dTP2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cBDate;
        private System.Windows.Forms.ComboBox comB1;
        private System.Windows.Forms.Label lbDate2;
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.ToolStripStatusLabel tsslReg;
        private System.Windows.Forms.Button btnOutput;
        private System.Windows.Forms.ToolStripStatusLabel tsslHelp;
        private System.Windows.Forms.CheckBox cBCopy;
        private System.Windows.Forms.TextBox txt4;
        private System.Windows.Forms.Label lb4;
        private System.Windows.Forms.CheckBox cboSelectionMode;
        private System.Windows.Forms.CheckBox cboColumnSize;
        private System.Windows.Forms.CheckBox cboOR;
        private System.Windows.Forms.ToolStripStatusLabel tssl4;
        private System.Windows.Forms.SplitContainer sc1;
        private System.Windows.Forms.TextBox txt7;
        private System.Windows.Forms.TextBox txt5;
        private System.Windows.Forms.TextBox txt6;
        private System.Windows.Forms.Label lb8;
        private System.Windows.Forms.TextBox txt8;
        private System.Windows.Forms.Label lb7;
        private System.Windows.Forms.Label lb5;
        private System.Windows.Forms.Label lb6;
        private ICSharpCode.TextEditor.TextEditorControl txtECSQL;
        private System.Windows.Forms.ContextMenuStrip cmsSQL;
        private System.Windows.Forms.ToolStripMenuItem tsmiSQL;
        private System.Windows.Forms.ToolStripMenuItem tsmiPath;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.ToolStripMenuItem cmsIni;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
    }
}
