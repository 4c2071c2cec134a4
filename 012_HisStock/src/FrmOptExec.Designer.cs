namespace His.Stock
{
    partial class FrmOptExec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptExec));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnReadCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBatSave = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvOrder = new EvtaVia.Win.Controls.GridView();
            this.cMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMenuSelectALL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuSelectReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuSelectAllNo = new System.Windows.Forms.ToolStripMenuItem();
            this.ucPageOrder = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvFeeDetail = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsChBoxTraceCodeVerify = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.tsBtnRefreshDetail = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCheckDrug = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrintOrder = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel2,
            this.tsCoBoxPharmacy,
            this.tsBtnReadCard,
            this.toolStripSeparator3,
            this.tsBtnBatSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1213, 41);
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
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel2.Text = "药房：";
            // 
            // tsCoBoxPharmacy
            // 
            this.tsCoBoxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxPharmacy.Name = "tsCoBoxPharmacy";
            this.tsCoBoxPharmacy.Size = new System.Drawing.Size(100, 41);
            // 
            // tsBtnReadCard
            // 
            this.tsBtnReadCard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnReadCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReadCard.Image")));
            this.tsBtnReadCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnReadCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReadCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnReadCard.Name = "tsBtnReadCard";
            this.tsBtnReadCard.Size = new System.Drawing.Size(71, 36);
            this.tsBtnReadCard.Text = "读卡";
            this.tsBtnReadCard.Visible = false;
            this.tsBtnReadCard.Click += new System.EventHandler(this.tsBtnReadCard_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnBatSave
            // 
            this.tsBtnBatSave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnBatSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnBatSave.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnBatSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBatSave.Image")));
            this.tsBtnBatSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnBatSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBatSave.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnBatSave.Name = "tsBtnBatSave";
            this.tsBtnBatSave.Size = new System.Drawing.Size(99, 36);
            this.tsBtnBatSave.Text = "批量发药";
            this.tsBtnBatSave.Click += new System.EventHandler(this.tsBtnBatSave_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 661);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1213, 22);
            this.statusStrip1.TabIndex = 48;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvOrder);
            this.groupBox2.Controls.Add(this.ucPageOrder);
            this.groupBox2.Controls.Add(this.toolStrip4);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 41);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 620);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "待发药列表";
            // 
            // dgvOrder
            // 
            this.dgvOrder.AllowUserToAddRows = false;
            this.dgvOrder.AllowUserToDeleteRows = false;
            this.dgvOrder.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrder.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrder.CheckBoxCellClick = false;
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrder.DisplayRowNo = false;
            this.dgvOrder.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrder.InputEditSkipMode = 0;
            this.dgvOrder.Location = new System.Drawing.Point(3, 60);
            this.dgvOrder.MultiSelect = false;
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrder.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrder.RowTemplate.Height = 23;
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrder.Size = new System.Drawing.Size(609, 515);
            this.dgvOrder.TabIndex = 41;
            this.dgvOrder.UseControlStyle = true;
            this.dgvOrder.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrder_SelectionChangedAndCellClick);
            // 
            // cMenuOrder
            // 
            this.cMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuSelectALL,
            this.tsMenuSelectReverse,
            this.tsMenuSelectAllNo});
            this.cMenuOrder.Name = "contextMenuStrip1";
            this.cMenuOrder.Size = new System.Drawing.Size(113, 70);
            // 
            // tsMenuSelectALL
            // 
            this.tsMenuSelectALL.Name = "tsMenuSelectALL";
            this.tsMenuSelectALL.Size = new System.Drawing.Size(112, 22);
            this.tsMenuSelectALL.Text = "全选";
            this.tsMenuSelectALL.Click += new System.EventHandler(this.tsMenuSelectALL_Click);
            // 
            // tsMenuSelectReverse
            // 
            this.tsMenuSelectReverse.Name = "tsMenuSelectReverse";
            this.tsMenuSelectReverse.Size = new System.Drawing.Size(112, 22);
            this.tsMenuSelectReverse.Text = "反选";
            this.tsMenuSelectReverse.Click += new System.EventHandler(this.tsMenuSelectReverse_Click);
            // 
            // tsMenuSelectAllNo
            // 
            this.tsMenuSelectAllNo.Name = "tsMenuSelectAllNo";
            this.tsMenuSelectAllNo.Size = new System.Drawing.Size(112, 22);
            this.tsMenuSelectAllNo.Text = "全不选";
            this.tsMenuSelectAllNo.Click += new System.EventHandler(this.tsMenuSelectAllNo_Click);
            // 
            // ucPageOrder
            // 
            this.ucPageOrder.AutoSize = true;
            this.ucPageOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageOrder.IsMini = false;
            this.ucPageOrder.Location = new System.Drawing.Point(3, 575);
            this.ucPageOrder.Name = "ucPageOrder";
            this.ucPageOrder.Size = new System.Drawing.Size(609, 42);
            this.ucPageOrder.TabIndex = 42;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDtpStartDate,
            this.toolStripLabel1,
            this.tsDtpEndDate,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip4.Location = new System.Drawing.Point(3, 19);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(609, 41);
            this.toolStrip4.TabIndex = 40;
            this.toolStrip4.Text = "工具栏";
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
            this.tsDtpStartDate.Value = new System.DateTime(2023, 4, 19, 23, 13, 44, 909);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(15, 38);
            this.toolStripLabel1.Text = "-";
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
            this.tsDtpEndDate.Value = new System.DateTime(2023, 4, 19, 23, 13, 44, 909);
            // 
            // tsTxtSearch
            // 
            this.tsTxtSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearch.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearch.Name = "tsTxtSearch";
            this.tsTxtSearch.Size = new System.Drawing.Size(100, 31);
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
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(615, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 620);
            this.splitter1.TabIndex = 55;
            this.splitter1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvFeeDetail);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(618, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(595, 620);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "明细列表";
            // 
            // dgvFeeDetail
            // 
            this.dgvFeeDetail.AllowUserToAddRows = false;
            this.dgvFeeDetail.AllowUserToDeleteRows = false;
            this.dgvFeeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFeeDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeDetail.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeDetail.CheckBoxCellClick = false;
            this.dgvFeeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeDetail.DisplayRowNo = false;
            this.dgvFeeDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeDetail.InputEditSkipMode = 0;
            this.dgvFeeDetail.Location = new System.Drawing.Point(3, 60);
            this.dgvFeeDetail.MultiSelect = false;
            this.dgvFeeDetail.Name = "dgvFeeDetail";
            this.dgvFeeDetail.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFeeDetail.RowTemplate.Height = 23;
            this.dgvFeeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFeeDetail.Size = new System.Drawing.Size(589, 557);
            this.dgvFeeDetail.TabIndex = 40;
            this.dgvFeeDetail.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsChBoxTraceCodeVerify,
            this.tsBtnRefreshDetail,
            this.tsBtnCheckDrug,
            this.tsBtnPrintOrder,
            this.tsBtnSave});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(589, 41);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsChBoxTraceCodeVerify
            // 
            this.tsChBoxTraceCodeVerify.AutoSize = false;
            this.tsChBoxTraceCodeVerify.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxTraceCodeVerify.Checked = false;
            this.tsChBoxTraceCodeVerify.Name = "tsChBoxTraceCodeVerify";
            this.tsChBoxTraceCodeVerify.Size = new System.Drawing.Size(110, 38);
            this.tsChBoxTraceCodeVerify.Text = "追溯码验证";
            // 
            // tsBtnRefreshDetail
            // 
            this.tsBtnRefreshDetail.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshDetail.Image")));
            this.tsBtnRefreshDetail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshDetail.Name = "tsBtnRefreshDetail";
            this.tsBtnRefreshDetail.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefreshDetail.Text = "刷新";
            this.tsBtnRefreshDetail.Click += new System.EventHandler(this.tsBtnRefreshDetail_Click);
            // 
            // tsBtnCheckDrug
            // 
            this.tsBtnCheckDrug.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCheckDrug.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCheckDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCheckDrug.Image")));
            this.tsBtnCheckDrug.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCheckDrug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCheckDrug.Name = "tsBtnCheckDrug";
            this.tsBtnCheckDrug.Size = new System.Drawing.Size(99, 38);
            this.tsBtnCheckDrug.Text = "扫码核验";
            this.tsBtnCheckDrug.Click += new System.EventHandler(this.tsBtnCheckDrug_Click);
            // 
            // tsBtnPrintOrder
            // 
            this.tsBtnPrintOrder.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrintOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrintOrder.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrintOrder.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrintOrder.Image")));
            this.tsBtnPrintOrder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrintOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrintOrder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrintOrder.Name = "tsBtnPrintOrder";
            this.tsBtnPrintOrder.Size = new System.Drawing.Size(99, 36);
            this.tsBtnPrintOrder.Text = "补打处方";
            this.tsBtnPrintOrder.Click += new System.EventHandler(this.tsBtnPrintOrder_Click);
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
            this.tsBtnSave.Size = new System.Drawing.Size(99, 38);
            this.tsBtnSave.Text = "发药保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // FrmOptExec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1213, 683);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptExec";
            this.Text = "门诊发药";
            this.Load += new System.EventHandler(this.FrmOptExec_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.cMenuOrder.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxPharmacy;
        public System.Windows.Forms.ToolStripButton tsBtnBatSave;
        public System.Windows.Forms.ToolStripButton tsBtnReadCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgvOrder;
        public System.Windows.Forms.ToolStrip toolStrip4;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgvFeeDetail;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshDetail;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnCheckDrug;
        public System.Windows.Forms.ToolStripButton tsBtnPrintOrder;
        private EvtaVia.Win.Controls.UcPageNav ucPageOrder;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectALL;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectReverse;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectAllNo;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxTraceCodeVerify;
    }
}
