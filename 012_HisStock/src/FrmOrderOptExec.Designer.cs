namespace His.Stock
{
    partial class FrmOrderOptExec
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrderOptExec));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxExecDept = new System.Windows.Forms.ToolStripComboBox();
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
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiItemCharge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_EmrWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.ucPageOrder = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsCoBoxChargeStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvOrderCure = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderCheck = new EvtaVia.Win.Controls.GridView();
            this.dgvOrderTest = new EvtaVia.Win.Controls.GridView();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.grpDetail = new System.Windows.Forms.GroupBox();
            this.dgvApplyDetail = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefreshDetail = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrintOrder = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.dgvFee = new EvtaVia.Win.Controls.GridView();
            this.toolStripTop.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTest)).BeginInit();
            this.grpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplyDetail)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFee)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel2,
            this.tsCoBoxExecDept,
            this.tsBtnReadCard,
            this.toolStripSeparator3,
            this.tsBtnBatSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1331, 41);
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
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 38);
            this.toolStripLabel2.Text = "执行科室：";
            // 
            // tsCoBoxExecDept
            // 
            this.tsCoBoxExecDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxExecDept.Name = "tsCoBoxExecDept";
            this.tsCoBoxExecDept.Size = new System.Drawing.Size(150, 41);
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
            this.tsBtnBatSave.Text = "批量执行";
            this.tsBtnBatSave.Click += new System.EventHandler(this.tsBtnBatSave_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 689);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1331, 22);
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
            this.groupBox2.Size = new System.Drawing.Size(747, 648);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "执行列表";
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
            this.dgvOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrder.Size = new System.Drawing.Size(741, 543);
            this.dgvOrder.TabIndex = 41;
            this.dgvOrder.UseControlStyle = true;
            this.dgvOrder.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrder_SelectionChangedAndCellClick);
            // 
            // cMenuOrder
            // 
            this.cMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuSelectALL,
            this.tsMenuSelectReverse,
            this.tsMenuSelectAllNo,
            this.toolStripMenuItem1,
            this.tsmiItemAdd,
            this.tsmiItemCancel,
            this.tsmiItemCharge,
            this.tsmi_EmrWrite});
            this.cMenuOrder.Name = "contextMenuStrip1";
            this.cMenuOrder.Size = new System.Drawing.Size(149, 164);
            // 
            // tsMenuSelectALL
            // 
            this.tsMenuSelectALL.Name = "tsMenuSelectALL";
            this.tsMenuSelectALL.Size = new System.Drawing.Size(148, 22);
            this.tsMenuSelectALL.Text = "全选";
            this.tsMenuSelectALL.Click += new System.EventHandler(this.tsMenuSelectALL_Click);
            // 
            // tsMenuSelectReverse
            // 
            this.tsMenuSelectReverse.Name = "tsMenuSelectReverse";
            this.tsMenuSelectReverse.Size = new System.Drawing.Size(148, 22);
            this.tsMenuSelectReverse.Text = "反选";
            this.tsMenuSelectReverse.Click += new System.EventHandler(this.tsMenuSelectReverse_Click);
            // 
            // tsMenuSelectAllNo
            // 
            this.tsMenuSelectAllNo.Name = "tsMenuSelectAllNo";
            this.tsMenuSelectAllNo.Size = new System.Drawing.Size(148, 22);
            this.tsMenuSelectAllNo.Text = "全不选";
            this.tsMenuSelectAllNo.Click += new System.EventHandler(this.tsMenuSelectAllNo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmiItemAdd
            // 
            this.tsmiItemAdd.Name = "tsmiItemAdd";
            this.tsmiItemAdd.Size = new System.Drawing.Size(148, 22);
            this.tsmiItemAdd.Text = "附加项目追加";
            this.tsmiItemAdd.Click += new System.EventHandler(this.tsmiItemAdd_Click);
            // 
            // tsmiItemCancel
            // 
            this.tsmiItemCancel.Name = "tsmiItemCancel";
            this.tsmiItemCancel.Size = new System.Drawing.Size(148, 22);
            this.tsmiItemCancel.Text = "附加项目作废";
            this.tsmiItemCancel.Click += new System.EventHandler(this.tsmiItemCancel_Click);
            // 
            // tsmiItemCharge
            // 
            this.tsmiItemCharge.Name = "tsmiItemCharge";
            this.tsmiItemCharge.Size = new System.Drawing.Size(148, 22);
            this.tsmiItemCharge.Text = "诊间结算";
            this.tsmiItemCharge.Click += new System.EventHandler(this.tsmiItemCharge_Click);
            // 
            // tsmi_EmrWrite
            // 
            this.tsmi_EmrWrite.Name = "tsmi_EmrWrite";
            this.tsmi_EmrWrite.Size = new System.Drawing.Size(148, 22);
            this.tsmi_EmrWrite.Text = "门诊病历";
            this.tsmi_EmrWrite.Click += new System.EventHandler(this.tsmi_Emr_Click);
            // 
            // ucPageOrder
            // 
            this.ucPageOrder.AutoSize = true;
            this.ucPageOrder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageOrder.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageOrder.IsMini = false;
            this.ucPageOrder.Location = new System.Drawing.Point(3, 603);
            this.ucPageOrder.Name = "ucPageOrder";
            this.ucPageOrder.Size = new System.Drawing.Size(741, 42);
            this.ucPageOrder.TabIndex = 42;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDtpStartDate,
            this.toolStripLabel1,
            this.tsDtpEndDate,
            this.tsCoBoxChargeStatus,
            this.tsTxtSearch,
            this.tsBtnSearch});
            this.toolStrip4.Location = new System.Drawing.Point(3, 19);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(741, 41);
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
            // tsCoBoxChargeStatus
            // 
            this.tsCoBoxChargeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxChargeStatus.Items.AddRange(new object[] {
            "已收费(待执行)",
            "未收费"});
            this.tsCoBoxChargeStatus.Name = "tsCoBoxChargeStatus";
            this.tsCoBoxChargeStatus.Size = new System.Drawing.Size(121, 41);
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
            this.tsBtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearch.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch.Image")));
            this.tsBtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearch.Name = "tsBtnSearch";
            this.tsBtnSearch.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearch.Text = "搜索";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(747, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 648);
            this.splitter1.TabIndex = 55;
            this.splitter1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.splitter2);
            this.groupBox3.Controls.Add(this.grpDetail);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(750, 41);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(581, 648);
            this.groupBox3.TabIndex = 57;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "明细列表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvFee);
            this.groupBox1.Controls.Add(this.dgvOrderCure);
            this.groupBox1.Controls.Add(this.dgvOrderCheck);
            this.groupBox1.Controls.Add(this.dgvOrderTest);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(575, 160);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医嘱项目";
            // 
            // dgvOrderCure
            // 
            this.dgvOrderCure.AllowUserToAddRows = false;
            this.dgvOrderCure.AllowUserToDeleteRows = false;
            this.dgvOrderCure.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrderCure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCure.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCure.CheckBoxCellClick = false;
            this.dgvOrderCure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCure.DisplayRowNo = false;
            this.dgvOrderCure.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCure.InputEditSkipMode = 0;
            this.dgvOrderCure.Location = new System.Drawing.Point(298, 77);
            this.dgvOrderCure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderCure.MultiSelect = false;
            this.dgvOrderCure.Name = "dgvOrderCure";
            this.dgvOrderCure.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCure.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrderCure.RowTemplate.Height = 23;
            this.dgvOrderCure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderCure.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderCure.TabIndex = 46;
            this.dgvOrderCure.UseControlStyle = true;
            // 
            // dgvOrderCheck
            // 
            this.dgvOrderCheck.AllowUserToAddRows = false;
            this.dgvOrderCheck.AllowUserToDeleteRows = false;
            this.dgvOrderCheck.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCheck.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOrderCheck.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCheck.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCheck.CheckBoxCellClick = false;
            this.dgvOrderCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCheck.DisplayRowNo = false;
            this.dgvOrderCheck.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCheck.InputEditSkipMode = 0;
            this.dgvOrderCheck.Location = new System.Drawing.Point(165, 77);
            this.dgvOrderCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderCheck.MultiSelect = false;
            this.dgvOrderCheck.Name = "dgvOrderCheck";
            this.dgvOrderCheck.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCheck.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOrderCheck.RowTemplate.Height = 23;
            this.dgvOrderCheck.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderCheck.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderCheck.TabIndex = 47;
            this.dgvOrderCheck.UseControlStyle = true;
            this.dgvOrderCheck.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderCheck_SelectionChangedAndCellClick);
            // 
            // dgvOrderTest
            // 
            this.dgvOrderTest.AllowUserToAddRows = false;
            this.dgvOrderTest.AllowUserToDeleteRows = false;
            this.dgvOrderTest.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOrderTest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTest.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTest.CheckBoxCellClick = false;
            this.dgvOrderTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTest.DisplayRowNo = false;
            this.dgvOrderTest.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTest.InputEditSkipMode = 0;
            this.dgvOrderTest.Location = new System.Drawing.Point(32, 77);
            this.dgvOrderTest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTest.MultiSelect = false;
            this.dgvOrderTest.Name = "dgvOrderTest";
            this.dgvOrderTest.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTest.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOrderTest.RowTemplate.Height = 23;
            this.dgvOrderTest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTest.Size = new System.Drawing.Size(127, 49);
            this.dgvOrderTest.TabIndex = 48;
            this.dgvOrderTest.UseControlStyle = true;
            this.dgvOrderTest.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderTest_SelectionChangedAndCellClick);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(3, 220);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(575, 3);
            this.splitter2.TabIndex = 43;
            this.splitter2.TabStop = false;
            // 
            // grpDetail
            // 
            this.grpDetail.Controls.Add(this.dgvApplyDetail);
            this.grpDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpDetail.Location = new System.Drawing.Point(3, 223);
            this.grpDetail.Name = "grpDetail";
            this.grpDetail.Size = new System.Drawing.Size(575, 422);
            this.grpDetail.TabIndex = 42;
            this.grpDetail.TabStop = false;
            this.grpDetail.Text = "项目明细";
            this.grpDetail.Visible = false;
            // 
            // dgvApplyDetail
            // 
            this.dgvApplyDetail.AllowUserToAddRows = false;
            this.dgvApplyDetail.AllowUserToDeleteRows = false;
            this.dgvApplyDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.dgvApplyDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvApplyDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvApplyDetail.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvApplyDetail.CheckBoxCellClick = false;
            this.dgvApplyDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApplyDetail.DisplayRowNo = false;
            this.dgvApplyDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvApplyDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApplyDetail.InputEditSkipMode = 0;
            this.dgvApplyDetail.Location = new System.Drawing.Point(3, 19);
            this.dgvApplyDetail.MultiSelect = false;
            this.dgvApplyDetail.Name = "dgvApplyDetail";
            this.dgvApplyDetail.ReadOnly = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvApplyDetail.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvApplyDetail.RowTemplate.Height = 23;
            this.dgvApplyDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApplyDetail.Size = new System.Drawing.Size(569, 400);
            this.dgvApplyDetail.TabIndex = 41;
            this.dgvApplyDetail.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefreshDetail,
            this.tsBtnPrintOrder,
            this.tsBtnSave});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(575, 41);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "工具栏";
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
            this.tsBtnPrintOrder.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrintOrder.Text = "补打";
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
            this.tsBtnSave.Text = "确认执行";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // dgvFee
            // 
            this.dgvFee.AllowUserToAddRows = false;
            this.dgvFee.AllowUserToDeleteRows = false;
            this.dgvFee.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvFee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFee.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFee.CheckBoxCellClick = false;
            this.dgvFee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFee.DisplayRowNo = false;
            this.dgvFee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFee.InputEditSkipMode = 0;
            this.dgvFee.Location = new System.Drawing.Point(442, 77);
            this.dgvFee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvFee.MultiSelect = false;
            this.dgvFee.Name = "dgvFee";
            this.dgvFee.ReadOnly = true;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFee.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvFee.RowTemplate.Height = 23;
            this.dgvFee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFee.Size = new System.Drawing.Size(127, 49);
            this.dgvFee.TabIndex = 46;
            this.dgvFee.UseControlStyle = true;
            // 
            // FrmOrderOptExec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1331, 711);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOrderOptExec";
            this.Text = "门诊医技执行";
            this.Load += new System.EventHandler(this.FrmOrderOptExec_Load);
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
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTest)).EndInit();
            this.grpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvApplyDetail)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxExecDept;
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
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshDetail;
        public System.Windows.Forms.ToolStripButton tsBtnSearch;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearch;
        public System.Windows.Forms.ToolStripButton tsBtnPrintOrder;
        private EvtaVia.Win.Controls.UcPageNav ucPageOrder;
        private System.Windows.Forms.ContextMenuStrip cMenuOrder;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectALL;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectReverse;
        private System.Windows.Forms.ToolStripMenuItem tsMenuSelectAllNo;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemCancel;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiItemCharge;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxChargeStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvOrderCure;
        private EvtaVia.Win.Controls.GridView dgvOrderCheck;
        private EvtaVia.Win.Controls.GridView dgvOrderTest;
        private System.Windows.Forms.GroupBox grpDetail;
        private EvtaVia.Win.Controls.GridView dgvApplyDetail;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ToolStripMenuItem tsmi_EmrWrite;
        private EvtaVia.Win.Controls.GridView dgvFee;
    }
}
