namespace His.Nurs.Ipt
{
    partial class FrmNursOrder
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnCopyBat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitBat = new System.Windows.Forms.ToolStripButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.dtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.dtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvOrder = new EvtaVia.Win.Controls.GridView();
            this.cMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSplitRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_EditCopyTime = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnCopyPat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSplitPat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxValidStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnOrderRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsCoBoxWard,
            this.toolStripSeparator2,
            this.tsBtnCopyBat,
            this.tsBtnSplitBat});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1110, 41);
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "病区：";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(106, 41);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnCopyBat
            // 
            this.tsBtnCopyBat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyBat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyBat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCopyBat.Image")));
            this.tsBtnCopyBat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyBat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyBat.Name = "tsBtnCopyBat";
            this.tsBtnCopyBat.Size = new System.Drawing.Size(99, 38);
            this.tsBtnCopyBat.Text = "批量转抄";
            this.tsBtnCopyBat.Click += new System.EventHandler(this.tsBtnCopyBat_Click);
            // 
            // tsBtnSplitBat
            // 
            this.tsBtnSplitBat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitBat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitBat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitBat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitBat.Image")));
            this.tsBtnSplitBat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitBat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitBat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSplitBat.Name = "tsBtnSplitBat";
            this.tsBtnSplitBat.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitBat.Text = "批量分解";
            this.tsBtnSplitBat.Click += new System.EventHandler(this.tsBtnSplitBat_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvPat);
            this.groupBox5.Controls.Add(this.toolStrip2);
            this.groupBox5.Controls.Add(this.toolStrip3);
            this.groupBox5.Controls.Add(this.ucPageNav);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(0, 41);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(340, 628);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "患者列表";
            // 
            // dgvPat
            // 
            this.dgvPat.AllowUserToAddRows = false;
            this.dgvPat.AllowUserToDeleteRows = false;
            this.dgvPat.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvPat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvPat.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvPat.CheckBoxCellClick = false;
            this.dgvPat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPat.DisplayRowNo = false;
            this.dgvPat.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvPat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPat.InputEditSkipMode = 0;
            this.dgvPat.Location = new System.Drawing.Point(3, 100);
            this.dgvPat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvPat.MultiSelect = false;
            this.dgvPat.Name = "dgvPat";
            this.dgvPat.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvPat.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPat.RowTemplate.Height = 23;
            this.dgvPat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPat.Size = new System.Drawing.Size(334, 484);
            this.dgvPat.TabIndex = 0;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_CellClick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxIptStatus,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip2.Location = new System.Drawing.Point(3, 59);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(334, 41);
            this.toolStrip2.TabIndex = 35;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsCoBoxIptStatus
            // 
            this.tsCoBoxIptStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIptStatus.Name = "tsCoBoxIptStatus";
            this.tsCoBoxIptStatus.Size = new System.Drawing.Size(88, 41);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(106, 31);
            this.tsTxtSearch.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearch
            // 
            this.tsBtnSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearch.Text = "搜索";
            this.tsBtnSearch.Click += new System.EventHandler(this.tsBtnSearch_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dtpStartDate,
            this.toolStripLabel2,
            this.dtpEndDate});
            this.toolStrip3.Location = new System.Drawing.Point(3, 18);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(334, 41);
            this.toolStrip3.TabIndex = 37;
            this.toolStrip3.Text = "工具栏";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.AutoSize = false;
            this.dtpStartDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpStartDate.Checked = true;
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ShowCheckBox = false;
            this.dtpStartDate.Size = new System.Drawing.Size(120, 32);
            this.dtpStartDate.Text = "toolStripDateTimePicker1";
            this.dtpStartDate.Value = new System.DateTime(2026, 4, 27, 17, 31, 0, 343);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(14, 38);
            this.toolStripLabel2.Text = "-";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.AutoSize = false;
            this.dtpEndDate.BackColor = System.Drawing.Color.Transparent;
            this.dtpEndDate.Checked = true;
            this.dtpEndDate.CustomFormat = "yyyy-MM-dd";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ShowCheckBox = false;
            this.dtpEndDate.Size = new System.Drawing.Size(120, 32);
            this.dtpEndDate.Text = "toolStripDateTimePicker1";
            this.dtpEndDate.Value = new System.DateTime(2026, 4, 27, 17, 31, 0, 343);
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = true;
            this.ucPageNav.Location = new System.Drawing.Point(3, 584);
            this.ucPageNav.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(334, 42);
            this.ucPageNav.TabIndex = 36;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(340, 41);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 628);
            this.splitter1.TabIndex = 42;
            this.splitter1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvOrder);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(343, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(767, 628);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医嘱列表";
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrder.CheckBoxCellClick = false;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrder.DisplayRowNo = true;
            this.dgvOrder.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.InputEditSkipMode = 0;
            this.dgvOrder.Location = new System.Drawing.Point(3, 59);
            this.dgvOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrder.Size = new System.Drawing.Size(761, 567);
            this.dgvOrder.TabIndex = 1;
            this.dgvOrder.UseControlStyle = true;
            // 
            // cMenuOrder
            // 
            this.cMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiCopyCancel,
            this.tsmiSplit,
            this.tsmiSplitRecord,
            this.tsmi_EditCopyTime});
            this.cMenuOrder.Name = "cMenuOrder";
            this.cMenuOrder.Size = new System.Drawing.Size(149, 114);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(148, 22);
            this.tsmiCopy.Text = "医嘱转抄";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiCopyCancel
            // 
            this.tsmiCopyCancel.Name = "tsmiCopyCancel";
            this.tsmiCopyCancel.Size = new System.Drawing.Size(148, 22);
            this.tsmiCopyCancel.Text = "撤销转抄";
            this.tsmiCopyCancel.Click += new System.EventHandler(this.tsmiCopyCancel_Click);
            // 
            // tsmiSplit
            // 
            this.tsmiSplit.Name = "tsmiSplit";
            this.tsmiSplit.Size = new System.Drawing.Size(148, 22);
            this.tsmiSplit.Text = "医嘱分解";
            this.tsmiSplit.Click += new System.EventHandler(this.tsmiSplit_Click);
            // 
            // tsmiSplitRecord
            // 
            this.tsmiSplitRecord.Name = "tsmiSplitRecord";
            this.tsmiSplitRecord.Size = new System.Drawing.Size(148, 22);
            this.tsmiSplitRecord.Text = "分解明细";
            this.tsmiSplitRecord.Click += new System.EventHandler(this.tsmiSplitRecord_Click);
            // 
            // tsmi_EditCopyTime
            // 
            this.tsmi_EditCopyTime.Name = "tsmi_EditCopyTime";
            this.tsmi_EditCopyTime.Size = new System.Drawing.Size(148, 22);
            this.tsmi_EditCopyTime.Text = "修改转抄时间";
            this.tsmi_EditCopyTime.Click += new System.EventHandler(this.tsmi_EditCopyTime_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnCopyPat,
            this.tsBtnSplitPat,
            this.toolStripSeparator1,
            this.tsCoBoxValidStatus,
            this.tsBtnOrderRefesh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(761, 41);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnCopyPat
            // 
            this.tsBtnCopyPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCopyPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCopyPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCopyPat.Image")));
            this.tsBtnCopyPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCopyPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCopyPat.Name = "tsBtnCopyPat";
            this.tsBtnCopyPat.Size = new System.Drawing.Size(99, 38);
            this.tsBtnCopyPat.Text = "单人转抄";
            this.tsBtnCopyPat.Click += new System.EventHandler(this.tsBtnCopyPat_Click);
            // 
            // tsBtnSplitPat
            // 
            this.tsBtnSplitPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSplitPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSplitPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSplitPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSplitPat.Image")));
            this.tsBtnSplitPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSplitPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSplitPat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSplitPat.Name = "tsBtnSplitPat";
            this.tsBtnSplitPat.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSplitPat.Text = "单人分解";
            this.tsBtnSplitPat.Click += new System.EventHandler(this.tsBtnSplitPat_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBoxValidStatus
            // 
            this.tsCoBoxValidStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxValidStatus.Items.AddRange(new object[] {
            "0：全部医嘱",
            "1：有效医嘱",
            "2：无效医嘱",
            "3：作废医嘱",
            "4：已停医嘱"});
            this.tsCoBoxValidStatus.Name = "tsCoBoxValidStatus";
            this.tsCoBoxValidStatus.Size = new System.Drawing.Size(106, 41);
            // 
            // tsBtnOrderRefesh
            // 
            this.tsBtnOrderRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderRefesh.Image")));
            this.tsBtnOrderRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderRefesh.Name = "tsBtnOrderRefesh";
            this.tsBtnOrderRefesh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnOrderRefesh.Text = "刷新";
            this.tsBtnOrderRefesh.Click += new System.EventHandler(this.tsBtnOrderRefesh_Click);
            // 
            // FrmNursOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 669);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursOrder";
            this.Text = "医嘱操作";
            this.Load += new System.EventHandler(this.FrmNursOrder_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.cMenuOrder.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.GroupBox groupBox5;
        private EvtaVia.Win.Controls.GridView dgvPat;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvOrder;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopyCancel;
        public System.Windows.Forms.ToolStripButton tsBtnCopyBat;
        public System.Windows.Forms.ToolStripButton tsBtnSplitBat;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplitRecord;
        private System.Windows.Forms.ToolStripMenuItem tsmiSplit;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxValidStatus;
        public System.Windows.Forms.ToolStripButton tsBtnOrderRefesh;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIptStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmi_EditCopyTime;
        public System.Windows.Forms.ToolStripButton tsBtnCopyPat;
        public System.Windows.Forms.ToolStripButton tsBtnSplitPat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStrip toolStrip3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker dtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker dtpEndDate;
    }
}
