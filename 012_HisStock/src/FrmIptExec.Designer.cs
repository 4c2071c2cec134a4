namespace His.Stock
{
    partial class FrmIptExec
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptExec));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chLBoxPat = new System.Windows.Forms.CheckedListBox();
            this.cMenuPat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPat_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPat_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabPage = new System.Windows.Forms.TabControl();
            this.tab_Detail = new System.Windows.Forms.TabPage();
            this.dgvDetail = new EvtaVia.Win.Controls.GridView();
            this.cMenuSplit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSplit_All = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplit_AllNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplit_Reverse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplit_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_Drug = new System.Windows.Forms.TabPage();
            this.dgvDrug = new EvtaVia.Win.Controls.GridView();
            this.tab_Ipt = new System.Windows.Forms.TabPage();
            this.dgvIpt = new EvtaVia.Win.Controls.GridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbAmountSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripTop.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.cMenuPat.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tab_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.cMenuSplit.SuspendLayout();
            this.tab_Drug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.tab_Ipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIpt)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel2,
            this.tsCoBoxPharmacy,
            this.toolStripLabel1,
            this.tsCoBoxWard,
            this.toolStripLabel4,
            this.tsCoBoxType,
            this.toolStripLabel3,
            this.tsDtpEndDate,
            this.tsBtnRefesh,
            this.toolStripSeparator1,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1196, 39);
            this.toolStripTop.TabIndex = 39;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel2.Text = "药房：";
            // 
            // tsCoBoxPharmacy
            // 
            this.tsCoBoxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPharmacy.Name = "tsCoBoxPharmacy";
            this.tsCoBoxPharmacy.Size = new System.Drawing.Size(106, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 39);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel4.Text = "操作：";
            // 
            // tsCoBoxType
            // 
            this.tsCoBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxType.Items.AddRange(new object[] {
            "发药",
            "退药"});
            this.tsCoBoxType.Name = "tsCoBoxType";
            this.tsCoBoxType.Size = new System.Drawing.Size(88, 39);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(77, 36);
            this.toolStripLabel3.Text = "费用时间：";
            // 
            // tsDtpEndDate
            // 
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.tsDtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new System.Drawing.Size(160, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 9, 21, 15, 26, 4, 604);
            // 
            // tsBtnRefesh
            // 
            this.tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefesh.Image")));
            this.tsBtnRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefesh.Name = "tsBtnRefesh";
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chLBoxPat);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(0, 39);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(301, 610);
            this.groupBox5.TabIndex = 42;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "患者列表";
            // 
            // chLBoxPat
            // 
            this.chLBoxPat.CheckOnClick = true;
            this.chLBoxPat.ContextMenuStrip = this.cMenuPat;
            this.chLBoxPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chLBoxPat.FormattingEnabled = true;
            this.chLBoxPat.Location = new System.Drawing.Point(3, 18);
            this.chLBoxPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chLBoxPat.Name = "chLBoxPat";
            this.chLBoxPat.Size = new System.Drawing.Size(295, 590);
            this.chLBoxPat.TabIndex = 1;
            this.chLBoxPat.ThreeDCheckBoxes = true;
            // 
            // cMenuPat
            // 
            this.cMenuPat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPat_All,
            this.tsmiPat_AllNot,
            this.tsmiPat_Reverse});
            this.cMenuPat.Name = "contextMenuStrip1";
            this.cMenuPat.Size = new System.Drawing.Size(113, 70);
            // 
            // tsmiPat_All
            // 
            this.tsmiPat_All.Name = "tsmiPat_All";
            this.tsmiPat_All.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_All.Text = "全选";
            this.tsmiPat_All.Click += new System.EventHandler(this.tsmiPat_All_Click);
            // 
            // tsmiPat_AllNot
            // 
            this.tsmiPat_AllNot.Name = "tsmiPat_AllNot";
            this.tsmiPat_AllNot.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_AllNot.Text = "全不选";
            this.tsmiPat_AllNot.Click += new System.EventHandler(this.tsmiPat_AllNot_Click);
            // 
            // tsmiPat_Reverse
            // 
            this.tsmiPat_Reverse.Name = "tsmiPat_Reverse";
            this.tsmiPat_Reverse.Size = new System.Drawing.Size(112, 22);
            this.tsmiPat_Reverse.Text = "反选";
            this.tsmiPat_Reverse.Click += new System.EventHandler(this.tsmiPat_Reverse_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(301, 39);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 610);
            this.splitter1.TabIndex = 45;
            this.splitter1.TabStop = false;
            // 
            // tabPage
            // 
            this.tabPage.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabPage.Controls.Add(this.tab_Detail);
            this.tabPage.Controls.Add(this.tab_Drug);
            this.tabPage.Controls.Add(this.tab_Ipt);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(304, 39);
            this.tabPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(892, 588);
            this.tabPage.TabIndex = 46;
            this.tabPage.SelectedIndexChanged += new System.EventHandler(this.tabPage_SelectedIndexChanged);
            // 
            // tab_Detail
            // 
            this.tab_Detail.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Detail.Controls.Add(this.dgvDetail);
            this.tab_Detail.Location = new System.Drawing.Point(4, 27);
            this.tab_Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Detail.Name = "tab_Detail";
            this.tab_Detail.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Detail.Size = new System.Drawing.Size(884, 557);
            this.tab_Detail.TabIndex = 0;
            this.tab_Detail.Text = "明细单";
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDetail.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDetail.CheckBoxCellClick = false;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.ContextMenuStrip = this.cMenuSplit;
            this.dgvDetail.DisplayRowNo = true;
            this.dgvDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.InputEditSkipMode = 0;
            this.dgvDetail.Location = new System.Drawing.Point(3, 2);
            this.dgvDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDetail.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetail.Size = new System.Drawing.Size(878, 553);
            this.dgvDetail.TabIndex = 2;
            this.dgvDetail.UseControlStyle = true;
            // 
            // cMenuSplit
            // 
            this.cMenuSplit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSplit_All,
            this.tsmiSplit_AllNot,
            this.tsmiSplit_Reverse,
            this.tsmiSplit_Refresh});
            this.cMenuSplit.Name = "contextMenuStrip1";
            this.cMenuSplit.Size = new System.Drawing.Size(113, 92);
            // 
            // tsmiSplit_All
            // 
            this.tsmiSplit_All.Name = "tsmiSplit_All";
            this.tsmiSplit_All.Size = new System.Drawing.Size(112, 22);
            this.tsmiSplit_All.Text = "全选";
            this.tsmiSplit_All.Click += new System.EventHandler(this.tsmiSplit_All_Click);
            // 
            // tsmiSplit_AllNot
            // 
            this.tsmiSplit_AllNot.Name = "tsmiSplit_AllNot";
            this.tsmiSplit_AllNot.Size = new System.Drawing.Size(112, 22);
            this.tsmiSplit_AllNot.Text = "全不选";
            this.tsmiSplit_AllNot.Click += new System.EventHandler(this.tsmiSplit_AllNot_Click);
            // 
            // tsmiSplit_Reverse
            // 
            this.tsmiSplit_Reverse.Name = "tsmiSplit_Reverse";
            this.tsmiSplit_Reverse.Size = new System.Drawing.Size(112, 22);
            this.tsmiSplit_Reverse.Text = "反选";
            this.tsmiSplit_Reverse.Click += new System.EventHandler(this.tsmiSplit_Reverse_Click);
            // 
            // tsmiSplit_Refresh
            // 
            this.tsmiSplit_Refresh.Name = "tsmiSplit_Refresh";
            this.tsmiSplit_Refresh.Size = new System.Drawing.Size(112, 22);
            this.tsmiSplit_Refresh.Text = "刷新";
            this.tsmiSplit_Refresh.Click += new System.EventHandler(this.tsmiSplit_Refresh_Click);
            // 
            // tab_Drug
            // 
            this.tab_Drug.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Drug.Controls.Add(this.dgvDrug);
            this.tab_Drug.Location = new System.Drawing.Point(4, 27);
            this.tab_Drug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Name = "tab_Drug";
            this.tab_Drug.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Size = new System.Drawing.Size(884, 557);
            this.tab_Drug.TabIndex = 1;
            this.tab_Drug.Text = "统领单";
            // 
            // dgvDrug
            // 
            this.dgvDrug.AllowUserToAddRows = false;
            this.dgvDrug.AllowUserToDeleteRows = false;
            this.dgvDrug.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDrug.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDrug.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDrug.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDrug.CheckBoxCellClick = false;
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.DisplayRowNo = true;
            this.dgvDrug.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDrug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrug.InputEditSkipMode = 0;
            this.dgvDrug.Location = new System.Drawing.Point(3, 2);
            this.dgvDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDrug.MultiSelect = false;
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDrug.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDrug.RowTemplate.Height = 23;
            this.dgvDrug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDrug.Size = new System.Drawing.Size(878, 553);
            this.dgvDrug.TabIndex = 1;
            this.dgvDrug.UseControlStyle = true;
            // 
            // tab_Ipt
            // 
            this.tab_Ipt.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Ipt.Controls.Add(this.dgvIpt);
            this.tab_Ipt.Location = new System.Drawing.Point(4, 27);
            this.tab_Ipt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Ipt.Name = "tab_Ipt";
            this.tab_Ipt.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Ipt.Size = new System.Drawing.Size(884, 557);
            this.tab_Ipt.TabIndex = 2;
            this.tab_Ipt.Text = "摆药单";
            // 
            // dgvIpt
            // 
            this.dgvIpt.AllowUserToAddRows = false;
            this.dgvIpt.AllowUserToDeleteRows = false;
            this.dgvIpt.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvIpt.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvIpt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvIpt.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvIpt.CheckBoxCellClick = false;
            this.dgvIpt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIpt.DisplayRowNo = true;
            this.dgvIpt.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvIpt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIpt.InputEditSkipMode = 0;
            this.dgvIpt.Location = new System.Drawing.Point(3, 2);
            this.dgvIpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvIpt.MultiSelect = false;
            this.dgvIpt.Name = "dgvIpt";
            this.dgvIpt.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvIpt.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvIpt.RowTemplate.Height = 23;
            this.dgvIpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvIpt.Size = new System.Drawing.Size(878, 553);
            this.dgvIpt.TabIndex = 0;
            this.dgvIpt.UseControlStyle = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmountSum});
            this.statusStrip1.Location = new System.Drawing.Point(304, 627);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(892, 22);
            this.statusStrip1.TabIndex = 47;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel1.Text = "发药金额：";
            // 
            // tslbAmountSum
            // 
            this.tslbAmountSum.BackColor = System.Drawing.Color.Transparent;
            this.tslbAmountSum.Name = "tslbAmountSum";
            this.tslbAmountSum.Size = new System.Drawing.Size(14, 17);
            this.tslbAmountSum.Text = "0";
            // 
            // FrmIptExec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 649);
            this.Controls.Add(this.tabPage);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmIptExec";
            this.Text = "住院发药";
            this.Load += new System.EventHandler(this.FrmIptExec_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.cMenuPat.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tab_Detail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.cMenuSplit.ResumeLayout(false);
            this.tab_Drug.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.tab_Ipt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIpt)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPharmacy;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckedListBox chLBoxPat;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TabControl tabPage;
        private System.Windows.Forms.TabPage tab_Detail;
        private System.Windows.Forms.TabPage tab_Drug;
        private System.Windows.Forms.TabPage tab_Ipt;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private EvtaVia.Win.Controls.GridView dgvIpt;
        private EvtaVia.Win.Controls.GridView dgvDrug;
        private EvtaVia.Win.Controls.GridView dgvDetail;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbAmountSum;
        private System.Windows.Forms.ContextMenuStrip cMenuSplit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplit_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplit_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplit_Reverse;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplit_Refresh;
        private System.Windows.Forms.ContextMenuStrip cMenuPat;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_All;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_AllNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiPat_Reverse;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxType;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
    }
}
