namespace His.Nurs.Opt
{
    partial class FrmOptOrderWest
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrderWest));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvReg = new EvtaVia.Win.Controls.GridView();
            this.ucPageReg = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNursEmr = new System.Windows.Forms.ToolStripButton();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearchReg = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchReg = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvSplit = new EvtaVia.Win.Controls.GridView();
            this.cMenuSplit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPrint01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint02_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExecSelectGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExecSelectDay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExecCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitALL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBox_SplitExec = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxUsageSplit = new System.Windows.Forms.ToolStripComboBox();
            this.tsDtpSplitDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsBtnRefreshSplit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnExec = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvOrderWest = new EvtaVia.Win.Controls.GridView();
            this.ucPageNav1 = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxIsSplit = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxIsCharge = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxIsExec = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxUsage = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnRefeshOrderWest = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitOnce = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitDel = new System.Windows.Forms.ToolStripButton();
            this.cMenuReg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.分解未ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplit)).BeginInit();
            this.cMenuSplit.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cMenuReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvReg);
            this.groupBox6.Controls.Add(this.ucPageReg);
            this.groupBox6.Controls.Add(this.toolStrip3);
            this.groupBox6.Controls.Add(this.toolStrip4);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(515, 705);
            this.groupBox6.TabIndex = 54;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "患者列表";
            // 
            // dgvReg
            // 
            this.dgvReg.AllowUserToAddRows = false;
            this.dgvReg.AllowUserToDeleteRows = false;
            this.dgvReg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvReg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvReg.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvReg.CheckBoxCellClick = false;
            this.dgvReg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReg.DisplayRowNo = false;
            this.dgvReg.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReg.InputEditSkipMode = 0;
            this.dgvReg.Location = new System.Drawing.Point(3, 99);
            this.dgvReg.MultiSelect = false;
            this.dgvReg.Name = "dgvReg";
            this.dgvReg.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReg.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReg.RowTemplate.Height = 23;
            this.dgvReg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvReg.Size = new System.Drawing.Size(509, 561);
            this.dgvReg.TabIndex = 36;
            this.dgvReg.UseControlStyle = true;
            this.dgvReg.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_SelectionChangedAndCellClick);
            // 
            // ucPageReg
            // 
            this.ucPageReg.AutoSize = true;
            this.ucPageReg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageReg.IsMini = true;
            this.ucPageReg.Location = new System.Drawing.Point(3, 660);
            this.ucPageReg.Name = "ucPageReg";
            this.ucPageReg.Size = new System.Drawing.Size(509, 42);
            this.ucPageReg.TabIndex = 38;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNursEmr,
            this.tsCoBoxDept,
            this.tsTxtSearchReg,
            this.tsBtnSearchReg});
            this.toolStrip3.Location = new System.Drawing.Point(3, 58);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(509, 41);
            this.toolStrip3.TabIndex = 35;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsBtnNursEmr
            // 
            this.tsBtnNursEmr.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursEmr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursEmr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursEmr.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursEmr.Image")));
            this.tsBtnNursEmr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursEmr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursEmr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursEmr.Name = "tsBtnNursEmr";
            this.tsBtnNursEmr.Size = new System.Drawing.Size(99, 36);
            this.tsBtnNursEmr.Text = "护理病历";
            this.tsBtnNursEmr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsBtnNursEmr.Click += new System.EventHandler(this.tsBtnNursEmr_Click);
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(121, 41);
            // 
            // tsTxtSearchReg
            // 
            this.tsTxtSearchReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchReg.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tsTxtSearchReg.Name = "tsTxtSearchReg";
            this.tsTxtSearchReg.Size = new System.Drawing.Size(120, 31);
            this.tsTxtSearchReg.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchReg
            // 
            this.tsBtnSearchReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchReg.Image")));
            this.tsBtnSearchReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchReg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchReg.Name = "tsBtnSearchReg";
            this.tsBtnSearchReg.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearchReg.Text = "搜索";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsDtpStartDate,
            this.toolStripLabel3,
            this.tsDtpEndDate,
            this.tsAdSearch});
            this.toolStrip4.Location = new System.Drawing.Point(3, 19);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(509, 39);
            this.toolStrip4.TabIndex = 37;
            this.toolStrip4.Text = "工具栏";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 36);
            this.toolStripLabel1.Text = "日期";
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
            this.tsDtpStartDate.Value = new System.DateTime(2026, 7, 2, 11, 30, 0, 0);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(14, 36);
            this.toolStripLabel3.Text = "-";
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
            this.tsDtpEndDate.Value = new System.DateTime(2026, 7, 2, 11, 30, 0, 0);
            // 
            // tsAdSearch
            // 
            this.tsAdSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsAdSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsAdSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsAdSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsAdSearch.Image")));
            this.tsAdSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsAdSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsAdSearch.Name = "tsAdSearch";
            this.tsAdSearch.Size = new System.Drawing.Size(99, 36);
            this.tsAdSearch.Text = "高级搜索";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvSplit);
            this.groupBox1.Controls.Add(this.toolStripTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(518, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(922, 324);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "执行记录";
            // 
            // dgvSplit
            // 
            this.dgvSplit.AllowUserToAddRows = false;
            this.dgvSplit.AllowUserToDeleteRows = false;
            this.dgvSplit.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSplit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvSplit.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvSplit.CheckBoxCellClick = false;
            this.dgvSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplit.ContextMenuStrip = this.cMenuSplit;
            this.dgvSplit.DisplayRowNo = false;
            this.dgvSplit.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSplit.InputEditSkipMode = 0;
            this.dgvSplit.Location = new System.Drawing.Point(3, 60);
            this.dgvSplit.MultiSelect = false;
            this.dgvSplit.Name = "dgvSplit";
            this.dgvSplit.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvSplit.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSplit.RowTemplate.Height = 23;
            this.dgvSplit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSplit.Size = new System.Drawing.Size(916, 261);
            this.dgvSplit.TabIndex = 38;
            this.dgvSplit.UseControlStyle = true;
            // 
            // cMenuSplit
            // 
            this.cMenuSplit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPrint01,
            this.tsmiPrint02,
            this.tsmiPrint02_01,
            this.toolStripMenuItem1,
            this.tsmiExecSelectGroup,
            this.tsmiExecSelectDay,
            this.tsmiExecCancel});
            this.cMenuSplit.Name = "cMenuSplit";
            this.cMenuSplit.Size = new System.Drawing.Size(185, 142);
            // 
            // tsmiPrint01
            // 
            this.tsmiPrint01.Name = "tsmiPrint01";
            this.tsmiPrint01.Size = new System.Drawing.Size(184, 22);
            this.tsmiPrint01.Text = "打印记录单";
            this.tsmiPrint01.Click += new System.EventHandler(this.tsmiPrint01_Click);
            // 
            // tsmiPrint02
            // 
            this.tsmiPrint02.Name = "tsmiPrint02";
            this.tsmiPrint02.Size = new System.Drawing.Size(184, 22);
            this.tsmiPrint02.Text = "打印瓶贴单（单组）";
            this.tsmiPrint02.Click += new System.EventHandler(this.tsmiPrint02_Click);
            // 
            // tsmiPrint02_01
            // 
            this.tsmiPrint02_01.Name = "tsmiPrint02_01";
            this.tsmiPrint02_01.Size = new System.Drawing.Size(184, 22);
            this.tsmiPrint02_01.Text = "打印瓶贴单（日期）";
            this.tsmiPrint02_01.Click += new System.EventHandler(this.tsmiPrint02_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiExecSelectGroup
            // 
            this.tsmiExecSelectGroup.Name = "tsmiExecSelectGroup";
            this.tsmiExecSelectGroup.Size = new System.Drawing.Size(184, 22);
            this.tsmiExecSelectGroup.Text = "执行选中（单组）";
            this.tsmiExecSelectGroup.Click += new System.EventHandler(this.tsmiExecSelectGroup_Click);
            // 
            // tsmiExecSelectDay
            // 
            this.tsmiExecSelectDay.Name = "tsmiExecSelectDay";
            this.tsmiExecSelectDay.Size = new System.Drawing.Size(184, 22);
            this.tsmiExecSelectDay.Text = "执行选中（日期）";
            this.tsmiExecSelectDay.Click += new System.EventHandler(this.tsmiExecSelectDay_Click);
            // 
            // tsmiExecCancel
            // 
            this.tsmiExecCancel.Name = "tsmiExecCancel";
            this.tsmiExecCancel.Size = new System.Drawing.Size(184, 22);
            this.tsmiExecCancel.Text = "撤销执行";
            this.tsmiExecCancel.Click += new System.EventHandler(this.tsmiExecCancel_Click);
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnSplitALL,
            this.toolStripSeparator3,
            this.tsCoBox_SplitExec,
            this.tsCoBoxUsageSplit,
            this.tsDtpSplitDate,
            this.tsBtnRefreshSplit,
            this.toolStripSeparator4,
            this.tsBtnExec});
            this.toolStripTop.Location = new System.Drawing.Point(3, 19);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(916, 41);
            this.toolStripTop.TabIndex = 37;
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // tsBtnSplitALL
            // 
            this.tsBtnSplitALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitALL.Image")));
            this.tsBtnSplitALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitALL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSplitALL.Name = "tsBtnSplitALL";
            this.tsBtnSplitALL.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitALL.Text = "分解全部";
            this.tsBtnSplitALL.Click += new System.EventHandler(this.tsBtnSplitALL_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBox_SplitExec
            // 
            this.tsCoBox_SplitExec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBox_SplitExec.Items.AddRange(new object[] {
            "全部",
            "已执行",
            "未执行"});
            this.tsCoBox_SplitExec.Name = "tsCoBox_SplitExec";
            this.tsCoBox_SplitExec.Size = new System.Drawing.Size(90, 41);
            // 
            // tsCoBoxUsageSplit
            // 
            this.tsCoBoxUsageSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxUsageSplit.Name = "tsCoBoxUsageSplit";
            this.tsCoBoxUsageSplit.Size = new System.Drawing.Size(90, 41);
            // 
            // tsDtpSplitDate
            // 
            this.tsDtpSplitDate.AutoSize = false;
            this.tsDtpSplitDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpSplitDate.Checked = false;
            this.tsDtpSplitDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpSplitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpSplitDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpSplitDate.Name = "tsDtpSplitDate";
            this.tsDtpSplitDate.ShowCheckBox = true;
            this.tsDtpSplitDate.Size = new System.Drawing.Size(140, 32);
            this.tsDtpSplitDate.Text = "toolStripDateTimePicker1";
            this.tsDtpSplitDate.Value = new System.DateTime(2026, 7, 3, 10, 38, 23, 927);
            // 
            // tsBtnRefreshSplit
            // 
            this.tsBtnRefreshSplit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshSplit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshSplit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshSplit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshSplit.Image")));
            this.tsBtnRefreshSplit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshSplit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshSplit.Name = "tsBtnRefreshSplit";
            this.tsBtnRefreshSplit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefreshSplit.Text = "刷新";
            this.tsBtnRefreshSplit.Click += new System.EventHandler(this.tsBtnRefreshSplit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnExec
            // 
            this.tsBtnExec.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExec.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExec.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExec.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExec.Image")));
            this.tsBtnExec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnExec.Name = "tsBtnExec";
            this.tsBtnExec.Size = new System.Drawing.Size(99, 36);
            this.tsBtnExec.Text = "执行医嘱";
            this.tsBtnExec.ToolTipText = "执行当前日期的全部医嘱";
            this.tsBtnExec.Click += new System.EventHandler(this.tsBtnExec_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(515, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 705);
            this.splitter1.TabIndex = 56;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvOrderWest);
            this.groupBox2.Controls.Add(this.ucPageNav1);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(518, 327);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(922, 356);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医嘱明细";
            // 
            // dgvOrderWest
            // 
            this.dgvOrderWest.AllowUserToAddRows = false;
            this.dgvOrderWest.AllowUserToDeleteRows = false;
            this.dgvOrderWest.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderWest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOrderWest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderWest.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderWest.CheckBoxCellClick = false;
            this.dgvOrderWest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderWest.DisplayRowNo = false;
            this.dgvOrderWest.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderWest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderWest.InputEditSkipMode = 0;
            this.dgvOrderWest.Location = new System.Drawing.Point(3, 58);
            this.dgvOrderWest.MultiSelect = false;
            this.dgvOrderWest.Name = "dgvOrderWest";
            this.dgvOrderWest.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderWest.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrderWest.RowTemplate.Height = 23;
            this.dgvOrderWest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrderWest.Size = new System.Drawing.Size(916, 253);
            this.dgvOrderWest.TabIndex = 40;
            this.dgvOrderWest.UseControlStyle = true;
            // 
            // ucPageNav1
            // 
            this.ucPageNav1.AutoSize = true;
            this.ucPageNav1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav1.IsMini = false;
            this.ucPageNav1.Location = new System.Drawing.Point(3, 311);
            this.ucPageNav1.Name = "ucPageNav1";
            this.ucPageNav1.Size = new System.Drawing.Size(916, 42);
            this.ucPageNav1.TabIndex = 39;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.tsCoBoxIsSplit,
            this.tsCoBoxIsCharge,
            this.tsCoBoxIsExec,
            this.toolStripSeparator1,
            this.tsCoBoxUsage,
            this.tsBtnRefeshOrderWest,
            this.tsBtnSplitOnce,
            this.tsBtnSplitDel});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(916, 39);
            this.toolStrip1.TabIndex = 38;
            this.toolStrip1.Text = "工具栏";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsCoBoxIsSplit
            // 
            this.tsCoBoxIsSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIsSplit.Items.AddRange(new object[] {
            "全部",
            "未分解",
            "已分解"});
            this.tsCoBoxIsSplit.Name = "tsCoBoxIsSplit";
            this.tsCoBoxIsSplit.Size = new System.Drawing.Size(75, 39);
            // 
            // tsCoBoxIsCharge
            // 
            this.tsCoBoxIsCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIsCharge.Items.AddRange(new object[] {
            "已收费",
            "未收费"});
            this.tsCoBoxIsCharge.Name = "tsCoBoxIsCharge";
            this.tsCoBoxIsCharge.Size = new System.Drawing.Size(75, 39);
            // 
            // tsCoBoxIsExec
            // 
            this.tsCoBoxIsExec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIsExec.Items.AddRange(new object[] {
            "全部",
            "已发药",
            "未发药"});
            this.tsCoBoxIsExec.Name = "tsCoBoxIsExec";
            this.tsCoBoxIsExec.Size = new System.Drawing.Size(75, 39);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsCoBoxUsage
            // 
            this.tsCoBoxUsage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxUsage.Items.AddRange(new object[] {
            "全部",
            "已发药",
            "未发药"});
            this.tsCoBoxUsage.Name = "tsCoBoxUsage";
            this.tsCoBoxUsage.Size = new System.Drawing.Size(90, 39);
            // 
            // tsBtnRefeshOrderWest
            // 
            this.tsBtnRefeshOrderWest.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshOrderWest.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshOrderWest.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshOrderWest.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshOrderWest.Image")));
            this.tsBtnRefeshOrderWest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshOrderWest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshOrderWest.Name = "tsBtnRefeshOrderWest";
            this.tsBtnRefeshOrderWest.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefeshOrderWest.Text = "刷新";
            this.tsBtnRefeshOrderWest.Click += new System.EventHandler(this.tsBtnRefeshOrderWest_Click);
            // 
            // tsBtnSplitOnce
            // 
            this.tsBtnSplitOnce.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitOnce.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitOnce.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitOnce.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitOnce.Image")));
            this.tsBtnSplitOnce.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitOnce.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitOnce.Name = "tsBtnSplitOnce";
            this.tsBtnSplitOnce.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitOnce.Text = "医嘱分解";
            this.tsBtnSplitOnce.ToolTipText = "医嘱单条分解";
            this.tsBtnSplitOnce.Click += new System.EventHandler(this.tsBtnSplitOnce_Click);
            // 
            // tsBtnSplitDel
            // 
            this.tsBtnSplitDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitDel.Image")));
            this.tsBtnSplitDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitDel.Name = "tsBtnSplitDel";
            this.tsBtnSplitDel.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitDel.Text = "撤销分解";
            this.tsBtnSplitDel.Click += new System.EventHandler(this.tsBtnSplitDel_Click);
            // 
            // cMenuReg
            // 
            this.cMenuReg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分解未ToolStripMenuItem});
            this.cMenuReg.Name = "cMenuReg";
            this.cMenuReg.Size = new System.Drawing.Size(113, 26);
            // 
            // 分解未ToolStripMenuItem
            // 
            this.分解未ToolStripMenuItem.Name = "分解未ToolStripMenuItem";
            this.分解未ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.分解未ToolStripMenuItem.Text = "分解未";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Location = new System.Drawing.Point(518, 683);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(922, 22);
            this.statusStrip1.TabIndex = 59;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(518, 324);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(922, 3);
            this.splitter2.TabIndex = 60;
            this.splitter2.TabStop = false;
            // 
            // FrmOptOrderWest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1440, 705);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox6);
            this.Name = "FrmOptOrderWest";
            this.Text = "门诊西药医嘱分解";
            this.Load += new System.EventHandler(this.FrmOptOrderWest_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplit)).EndInit();
            this.cMenuSplit.ResumeLayout(false);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cMenuReg.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox6;
        private EvtaVia.Win.Controls.GridView dgvReg;
        private EvtaVia.Win.Controls.UcPageNav ucPageReg;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearchReg;
        public System.Windows.Forms.ToolStrip toolStrip4;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripButton tsAdSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private EvtaVia.Win.Controls.GridView dgvSplit;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav1;
        private EvtaVia.Win.Controls.GridView dgvOrderWest;
        public System.Windows.Forms.ToolStripButton tsBtnSearchReg;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIsSplit;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshOrderWest;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIsCharge;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIsExec;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip cMenuReg;
        private System.Windows.Forms.ToolStripMenuItem 分解未ToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxUsage;
        public System.Windows.Forms.ToolStripButton tsBtnSplitALL;
        private System.Windows.Forms.ToolStripComboBox tsCoBox_SplitExec;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshSplit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpSplitDate;
        public System.Windows.Forms.ToolStripButton tsBtnSplitOnce;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxUsageSplit;
        public System.Windows.Forms.ToolStripButton tsBtnSplitDel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Splitter splitter2;
        public System.Windows.Forms.ToolStripButton tsBtnExec;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ContextMenuStrip cMenuSplit;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint02;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExecCancel;
        private System.Windows.Forms.ToolStripMenuItem tsmiExecSelectGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint02_01;
        private System.Windows.Forms.ToolStripMenuItem tsmiExecSelectDay;
        public System.Windows.Forms.ToolStripButton tsBtnNursEmr;
    }
}
