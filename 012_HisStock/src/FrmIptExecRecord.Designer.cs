namespace His.Stock
{
    partial class FrmIptExecRecord
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptExecRecord));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabPage = new System.Windows.Forms.TabControl();
            this.tab_Detail = new System.Windows.Forms.TabPage();
            this.dgvDetail = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint_Detail = new System.Windows.Forms.ToolStripButton();
            this.tab_Drug = new System.Windows.Forms.TabPage();
            this.dgvDrug = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint_Drug = new System.Windows.Forms.ToolStripButton();
            this.tab_Ipt = new System.Windows.Forms.TabPage();
            this.dgvIpt = new EvtaVia.Win.Controls.GridView();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.dgvMain = new EvtaVia.Win.Controls.GridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtSearchMain = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchMain = new System.Windows.Forms.ToolStripButton();
            this.ucPageMain = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint_Pat = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tab_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tab_Drug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tab_Ipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIpt)).BeginInit();
            this.grpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel3,
            this.tsDtpStartDate,
            this.toolStripLabel4,
            this.tsDtpEndDate,
            this.toolStripLabel2,
            this.tsCoBoxPharmacy,
            this.toolStripLabel5,
            this.tsCoBoxWard,
            this.toolStripLabel1,
            this.tsCoBoxType,
            this.toolStripSeparator1,
            this.tsBtnRefesh});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1311, 39);
            this.toolStripTop.TabIndex = 40;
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
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel3.Text = "日期";
            // 
            // tsDtpStartDate
            // 
            this.tsDtpStartDate.AutoSize = false;
            this.tsDtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpStartDate.Checked = true;
            this.tsDtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpStartDate.Name = "tsDtpStartDate";
            this.tsDtpStartDate.ShowCheckBox = false;
            this.tsDtpStartDate.Size = new System.Drawing.Size(120, 32);
            this.tsDtpStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpStartDate.Value = new System.DateTime(2023, 9, 21, 15, 26, 4, 604);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(14, 36);
            this.toolStripLabel4.Text = "-";
            // 
            // tsDtpEndDate
            // 
            this.tsDtpEndDate.AutoSize = false;
            this.tsDtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpEndDate.Checked = true;
            this.tsDtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpEndDate.Name = "tsDtpEndDate";
            this.tsDtpEndDate.ShowCheckBox = false;
            this.tsDtpEndDate.Size = new System.Drawing.Size(120, 32);
            this.tsDtpEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpEndDate.Value = new System.DateTime(2023, 9, 21, 15, 26, 4, 604);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel2.Text = "药房";
            // 
            // tsCoBoxPharmacy
            // 
            this.tsCoBoxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPharmacy.Name = "tsCoBoxPharmacy";
            this.tsCoBoxPharmacy.Size = new System.Drawing.Size(88, 39);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel5.Text = "病区";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel1.Text = "类型";
            // 
            // tsCoBoxType
            // 
            this.tsCoBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxType.Items.AddRange(new object[] {
            "全部",
            "发药记录",
            "退药记录"});
            this.tsCoBoxType.Name = "tsCoBoxType";
            this.tsCoBoxType.Size = new System.Drawing.Size(75, 39);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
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
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 694);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1311, 22);
            this.statusStrip1.TabIndex = 41;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabPage);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(513, 39);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(798, 655);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发药明细";
            // 
            // tabPage
            // 
            this.tabPage.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabPage.Controls.Add(this.tab_Detail);
            this.tabPage.Controls.Add(this.tab_Drug);
            this.tabPage.Controls.Add(this.tab_Ipt);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(3, 18);
            this.tabPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(792, 635);
            this.tabPage.TabIndex = 47;
            this.tabPage.SelectedIndexChanged += new System.EventHandler(this.tabPage_SelectedIndexChanged);
            // 
            // tab_Detail
            // 
            this.tab_Detail.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Detail.Controls.Add(this.dgvDetail);
            this.tab_Detail.Controls.Add(this.toolStrip1);
            this.tab_Detail.Location = new System.Drawing.Point(4, 27);
            this.tab_Detail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Detail.Name = "tab_Detail";
            this.tab_Detail.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Detail.Size = new System.Drawing.Size(784, 604);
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
            this.dgvDetail.DisplayRowNo = true;
            this.dgvDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetail.InputEditSkipMode = 0;
            this.dgvDetail.Location = new System.Drawing.Point(3, 43);
            this.dgvDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDetail.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDetail.Size = new System.Drawing.Size(778, 559);
            this.dgvDetail.TabIndex = 2;
            this.dgvDetail.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint_Detail});
            this.toolStrip1.Location = new System.Drawing.Point(3, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(778, 41);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnPrint_Detail
            // 
            this.tsBtnPrint_Detail.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_Detail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_Detail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_Detail.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_Detail.Image")));
            this.tsBtnPrint_Detail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_Detail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_Detail.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_Detail.Name = "tsBtnPrint_Detail";
            this.tsBtnPrint_Detail.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_Detail.Text = "打印";
            this.tsBtnPrint_Detail.Click += new System.EventHandler(this.tsBtnPrint_Detail_Click);
            // 
            // tab_Drug
            // 
            this.tab_Drug.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Drug.Controls.Add(this.dgvDrug);
            this.tab_Drug.Controls.Add(this.toolStrip2);
            this.tab_Drug.Location = new System.Drawing.Point(4, 27);
            this.tab_Drug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Name = "tab_Drug";
            this.tab_Drug.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Size = new System.Drawing.Size(784, 604);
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
            this.dgvDrug.Location = new System.Drawing.Point(3, 43);
            this.dgvDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvDrug.MultiSelect = false;
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDrug.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDrug.RowTemplate.Height = 23;
            this.dgvDrug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDrug.Size = new System.Drawing.Size(778, 559);
            this.dgvDrug.TabIndex = 1;
            this.dgvDrug.UseControlStyle = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint_Drug});
            this.toolStrip2.Location = new System.Drawing.Point(3, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(778, 41);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnPrint_Drug
            // 
            this.tsBtnPrint_Drug.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_Drug.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_Drug.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_Drug.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_Drug.Image")));
            this.tsBtnPrint_Drug.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_Drug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_Drug.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_Drug.Name = "tsBtnPrint_Drug";
            this.tsBtnPrint_Drug.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_Drug.Text = "打印";
            this.tsBtnPrint_Drug.Click += new System.EventHandler(this.tsBtnPrint_Drug_Click);
            // 
            // tab_Ipt
            // 
            this.tab_Ipt.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Ipt.Controls.Add(this.dgvIpt);
            this.tab_Ipt.Controls.Add(this.toolStrip3);
            this.tab_Ipt.Location = new System.Drawing.Point(4, 27);
            this.tab_Ipt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Ipt.Name = "tab_Ipt";
            this.tab_Ipt.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Ipt.Size = new System.Drawing.Size(784, 604);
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
            this.dgvIpt.Location = new System.Drawing.Point(3, 43);
            this.dgvIpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvIpt.MultiSelect = false;
            this.dgvIpt.Name = "dgvIpt";
            this.dgvIpt.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvIpt.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvIpt.RowTemplate.Height = 23;
            this.dgvIpt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvIpt.Size = new System.Drawing.Size(778, 559);
            this.dgvIpt.TabIndex = 0;
            this.dgvIpt.UseControlStyle = true;
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.dgvMain);
            this.grpMain.Controls.Add(this.toolStrip4);
            this.grpMain.Controls.Add(this.ucPageMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpMain.Location = new System.Drawing.Point(0, 39);
            this.grpMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpMain.Name = "grpMain";
            this.grpMain.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpMain.Size = new System.Drawing.Size(510, 655);
            this.grpMain.TabIndex = 43;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "发药记录";
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            this.dgvMain.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvMain.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvMain.CheckBoxCellClick = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.DisplayRowNo = false;
            this.dgvMain.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.InputEditSkipMode = 0;
            this.dgvMain.Location = new System.Drawing.Point(3, 59);
            this.dgvMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvMain.MultiSelect = false;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMain.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMain.Size = new System.Drawing.Size(504, 552);
            this.dgvMain.TabIndex = 4;
            this.dgvMain.UseControlStyle = true;
            this.dgvMain.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMain_SelectionChangedAndCellClick);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint,
            this.toolStripSeparator2,
            this.tsTxtSearchMain,
            this.tsBtnSearchMain});
            this.toolStrip4.Location = new System.Drawing.Point(3, 18);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(504, 41);
            this.toolStrip4.TabIndex = 42;
            this.toolStrip4.Text = "工具栏";
            // 
            // tsBtnPrint
            // 
            this.tsBtnPrint.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint.Image")));
            this.tsBtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint.Name = "tsBtnPrint";
            this.tsBtnPrint.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint.Text = "打印";
            this.tsBtnPrint.Visible = false;
            this.tsBtnPrint.Click += new System.EventHandler(this.tsBtnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsTxtSearchMain
            // 
            this.tsTxtSearchMain.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtSearchMain.Name = "tsTxtSearchMain";
            this.tsTxtSearchMain.Size = new System.Drawing.Size(120, 41);
            // 
            // tsBtnSearchMain
            // 
            this.tsBtnSearchMain.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearchMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchMain.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchMain.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchMain.Image")));
            this.tsBtnSearchMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchMain.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchMain.Name = "tsBtnSearchMain";
            this.tsBtnSearchMain.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearchMain.Text = "搜索";
            // 
            // ucPageMain
            // 
            this.ucPageMain.AutoSize = true;
            this.ucPageMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageMain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageMain.IsMini = true;
            this.ucPageMain.Location = new System.Drawing.Point(3, 611);
            this.ucPageMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageMain.Name = "ucPageMain";
            this.ucPageMain.Size = new System.Drawing.Size(504, 42);
            this.ucPageMain.TabIndex = 3;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(510, 39);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 655);
            this.splitter1.TabIndex = 44;
            this.splitter1.TabStop = false;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnPrint_Pat});
            this.toolStrip3.Location = new System.Drawing.Point(3, 2);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(778, 41);
            this.toolStrip3.TabIndex = 42;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsBtnPrint_Pat
            // 
            this.tsBtnPrint_Pat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_Pat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_Pat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_Pat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_Pat.Image")));
            this.tsBtnPrint_Pat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_Pat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_Pat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_Pat.Name = "tsBtnPrint_Pat";
            this.tsBtnPrint_Pat.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_Pat.Text = "打印";
            this.tsBtnPrint_Pat.Click += new System.EventHandler(this.tsBtnPrint_Pat_Click);
            // 
            // FrmIptExecRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1311, 716);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmIptExecRecord";
            this.Text = "住院发\\退药记录";
            this.Load += new System.EventHandler(this.FrmIptExecRecord_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tab_Detail.ResumeLayout(false);
            this.tab_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tab_Drug.ResumeLayout(false);
            this.tab_Drug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tab_Ipt.ResumeLayout(false);
            this.tab_Ipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIpt)).EndInit();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPharmacy;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxType;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Splitter splitter1;
        private EvtaVia.Win.Controls.UcPageNav ucPageMain;
        private EvtaVia.Win.Controls.GridView dgvMain;
        public System.Windows.Forms.ToolStrip toolStrip4;
        public System.Windows.Forms.ToolStripButton tsBtnPrint;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearchMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnSearchMain;
        private System.Windows.Forms.TabControl tabPage;
        private System.Windows.Forms.TabPage tab_Detail;
        private EvtaVia.Win.Controls.GridView dgvDetail;
        private System.Windows.Forms.TabPage tab_Drug;
        private EvtaVia.Win.Controls.GridView dgvDrug;
        private System.Windows.Forms.TabPage tab_Ipt;
        private EvtaVia.Win.Controls.GridView dgvIpt;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_Detail;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_Drug;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_Pat;
    }
}
