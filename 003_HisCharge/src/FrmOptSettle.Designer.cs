namespace His.Charge
{
    public partial class FrmOptSettle
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmOptSettle()
        {
            this.InitializeComponent();
        }

        private His.Charge.DaBLL.OptSettleBLL BLLObj { get; } = new His.Charge.DaBLL.OptSettleBLL();
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptSettle));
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
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNewReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnReadCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtFastSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxSettleType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSettle = new System.Windows.Forms.ToolStripButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvReg = new EvtaVia.Win.Controls.GridView();
            this.ucPageReg = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsChBoxAllReg = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.tsTxtSearchReg = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchPat = new System.Windows.Forms.ToolStripButton();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbAmountSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvFeeDetail = new EvtaVia.Win.Controls.GridView();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSelectOrderFee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDelOrderFeeALL = new System.Windows.Forms.ToolStripButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvFeeAdd = new EvtaVia.Win.Controls.GridView();
            this.cMenuAddFee = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDelAddFee = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnDelAddFeeALL = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAddDrug = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAddItem = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAddMat = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvFeeExecDept = new EvtaVia.Win.Controls.GridView();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvFeeType = new EvtaVia.Win.Controls.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAge = new EvtaVia.Win.Controls.EditText();
            this.txtSex = new EvtaVia.Win.Controls.EditText();
            this.txtDiags = new EvtaVia.Win.Controls.EditText();
            this.txtDoctor = new EvtaVia.Win.Controls.EditText();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.txtPatName = new EvtaVia.Win.Controls.EditText();
            this.label15 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSeeNo = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.toolStripTop.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeAdd)).BeginInit();
            this.cMenuAddFee.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeExecDept)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeType)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnNewReg,
            this.toolStripSeparator4,
            this.tsBtnReadCard,
            this.toolStripSeparator2,
            this.tsBtnClear,
            this.toolStripSeparator3,
            this.tsCoBoxSearchType,
            this.tsTxtFastSearch,
            this.toolStripSeparator6,
            this.toolStripLabel2,
            this.tsCoBoxSettleType,
            this.toolStripSeparator1,
            this.tsBtnSettle});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1192, 41);
            this.toolStripTop.TabIndex = 36;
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
            // tsBtnNewReg
            // 
            this.tsBtnNewReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNewReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNewReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNewReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNewReg.Image")));
            this.tsBtnNewReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNewReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNewReg.Name = "tsBtnNewReg";
            this.tsBtnNewReg.Size = new System.Drawing.Size(99, 38);
            this.tsBtnNewReg.Text = "新建患者";
            this.tsBtnNewReg.Click += new System.EventHandler(this.tsBtnNewReg_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnClear
            // 
            this.tsBtnClear.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClear.Image")));
            this.tsBtnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClear.Name = "tsBtnClear";
            this.tsBtnClear.Size = new System.Drawing.Size(71, 38);
            this.tsBtnClear.Text = "清屏";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsCoBoxSearchType
            // 
            this.tsCoBoxSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxSearchType.Items.AddRange(new object[] {
            "就诊号(编号)",
            "就诊号",
            "身份证号"});
            this.tsCoBoxSearchType.Name = "tsCoBoxSearchType";
            this.tsCoBoxSearchType.Size = new System.Drawing.Size(100, 41);
            // 
            // tsTxtFastSearch
            // 
            this.tsTxtFastSearch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtFastSearch.Name = "tsTxtFastSearch";
            this.tsTxtFastSearch.Size = new System.Drawing.Size(120, 41);
            this.tsTxtFastSearch.ToolTipText = "输入搜索值回车";
            this.tsTxtFastSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tsTxtFastSearch_KeyDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(77, 38);
            this.toolStripLabel2.Text = "结算方式：";
            // 
            // tsCoBoxSettleType
            // 
            this.tsCoBoxSettleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxSettleType.Name = "tsCoBoxSettleType";
            this.tsCoBoxSettleType.Size = new System.Drawing.Size(100, 41);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnSettle
            // 
            this.tsBtnSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSettle.Image")));
            this.tsBtnSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSettle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSettle.Name = "tsBtnSettle";
            this.tsBtnSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSettle.Text = "结算";
            this.tsBtnSettle.Click += new System.EventHandler(this.tsBtnSettle_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvReg);
            this.groupBox6.Controls.Add(this.ucPageReg);
            this.groupBox6.Controls.Add(this.toolStrip3);
            this.groupBox6.Controls.Add(this.toolStrip4);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Location = new System.Drawing.Point(0, 41);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(311, 652);
            this.groupBox6.TabIndex = 53;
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
            this.dgvReg.Location = new System.Drawing.Point(3, 93);
            this.dgvReg.MultiSelect = false;
            this.dgvReg.Name = "dgvReg";
            this.dgvReg.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReg.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReg.RowTemplate.Height = 23;
            this.dgvReg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReg.Size = new System.Drawing.Size(305, 514);
            this.dgvReg.TabIndex = 36;
            this.dgvReg.UseControlStyle = true;
            this.dgvReg.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_SelectionChangedAndCellClick);
            this.dgvReg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_CellDoubleClick);
            // 
            // ucPageReg
            // 
            this.ucPageReg.AutoSize = true;
            this.ucPageReg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageReg.IsMini = true;
            this.ucPageReg.Location = new System.Drawing.Point(3, 607);
            this.ucPageReg.Name = "ucPageReg";
            this.ucPageReg.Size = new System.Drawing.Size(305, 42);
            this.ucPageReg.TabIndex = 38;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsChBoxAllReg,
            this.tsTxtSearchReg,
            this.tsBtnSearchPat});
            this.toolStrip3.Location = new System.Drawing.Point(3, 54);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(305, 39);
            this.toolStrip3.TabIndex = 35;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsChBoxAllReg
            // 
            this.tsChBoxAllReg.BackColor = System.Drawing.Color.Transparent;
            this.tsChBoxAllReg.Checked = false;
            this.tsChBoxAllReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsChBoxAllReg.Name = "tsChBoxAllReg";
            this.tsChBoxAllReg.Size = new System.Drawing.Size(82, 36);
            this.tsChBoxAllReg.Text = "含已收费";
            // 
            // tsTxtSearchReg
            // 
            this.tsTxtSearchReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchReg.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearchReg.Name = "tsTxtSearchReg";
            this.tsTxtSearchReg.Size = new System.Drawing.Size(120, 29);
            this.tsTxtSearchReg.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchPat
            // 
            this.tsBtnSearchPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchPat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearchPat.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchPat.Image")));
            this.tsBtnSearchPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchPat.Name = "tsBtnSearchPat";
            this.tsBtnSearchPat.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearchPat.Text = "高级搜索";
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsDtpStartDate,
            this.toolStripLabel3,
            this.tsDtpEndDate});
            this.toolStrip4.Location = new System.Drawing.Point(3, 19);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(305, 35);
            this.toolStrip4.TabIndex = 37;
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
            this.tsDtpStartDate.Value = new System.DateTime(2023, 4, 19, 9, 4, 58, 658);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(15, 32);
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
            this.tsDtpEndDate.Value = new System.DateTime(2023, 4, 19, 9, 4, 58, 658);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmountSum,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 693);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1192, 24);
            this.statusStrip1.TabIndex = 54;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(76, 19);
            this.toolStripStatusLabel1.Text = "总费用:";
            // 
            // tslbAmountSum
            // 
            this.tslbAmountSum.BackColor = System.Drawing.Color.Transparent;
            this.tslbAmountSum.ForeColor = System.Drawing.Color.Red;
            this.tslbAmountSum.Name = "tslbAmountSum";
            this.tslbAmountSum.Size = new System.Drawing.Size(49, 19);
            this.tslbAmountSum.Text = "0.00";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(19, 19);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(314, 122);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(629, 571);
            this.panel1.TabIndex = 56;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvFeeDetail);
            this.groupBox2.Controls.Add(this.toolStrip2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(629, 293);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医嘱费用明细";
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
            this.dgvFeeDetail.DisplayRowNo = true;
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
            this.dgvFeeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeDetail.Size = new System.Drawing.Size(623, 230);
            this.dgvFeeDetail.TabIndex = 37;
            this.dgvFeeDetail.UseControlStyle = true;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnSelectOrderFee,
            this.toolStripSeparator5,
            this.tsBtnDelOrderFeeALL});
            this.toolStrip2.Location = new System.Drawing.Point(3, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(623, 41);
            this.toolStrip2.TabIndex = 36;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnSelectOrderFee
            // 
            this.tsBtnSelectOrderFee.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSelectOrderFee.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSelectOrderFee.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSelectOrderFee.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSelectOrderFee.Image")));
            this.tsBtnSelectOrderFee.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSelectOrderFee.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSelectOrderFee.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSelectOrderFee.Name = "tsBtnSelectOrderFee";
            this.tsBtnSelectOrderFee.Size = new System.Drawing.Size(99, 36);
            this.tsBtnSelectOrderFee.Text = "医嘱选择";
            this.tsBtnSelectOrderFee.Click += new System.EventHandler(this.tsBtnSelectOrderFee_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnDelOrderFeeALL
            // 
            this.tsBtnDelOrderFeeALL.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnDelOrderFeeALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelOrderFeeALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelOrderFeeALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelOrderFeeALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelOrderFeeALL.Image")));
            this.tsBtnDelOrderFeeALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelOrderFeeALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelOrderFeeALL.Name = "tsBtnDelOrderFeeALL";
            this.tsBtnDelOrderFeeALL.Size = new System.Drawing.Size(71, 38);
            this.tsBtnDelOrderFeeALL.Text = "清空";
            this.tsBtnDelOrderFeeALL.Click += new System.EventHandler(this.tsBtnDelOrderFeeALL_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 293);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(629, 3);
            this.splitter2.TabIndex = 58;
            this.splitter2.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvFeeAdd);
            this.groupBox5.Controls.Add(this.toolStrip1);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(0, 296);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(629, 275);
            this.groupBox5.TabIndex = 57;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "附加费用";
            // 
            // dgvFeeAdd
            // 
            this.dgvFeeAdd.AllowUserToAddRows = false;
            this.dgvFeeAdd.AllowUserToDeleteRows = false;
            this.dgvFeeAdd.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeAdd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFeeAdd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeAdd.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeAdd.CheckBoxCellClick = false;
            this.dgvFeeAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeAdd.ContextMenuStrip = this.cMenuAddFee;
            this.dgvFeeAdd.DisplayRowNo = false;
            this.dgvFeeAdd.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeAdd.InputEditSkipMode = 0;
            this.dgvFeeAdd.Location = new System.Drawing.Point(3, 60);
            this.dgvFeeAdd.MultiSelect = false;
            this.dgvFeeAdd.Name = "dgvFeeAdd";
            this.dgvFeeAdd.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeAdd.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFeeAdd.RowTemplate.Height = 23;
            this.dgvFeeAdd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFeeAdd.Size = new System.Drawing.Size(623, 212);
            this.dgvFeeAdd.TabIndex = 39;
            this.dgvFeeAdd.UseControlStyle = true;
            // 
            // cMenuAddFee
            // 
            this.cMenuAddFee.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDelAddFee});
            this.cMenuAddFee.Name = "cMenuAddFee";
            this.cMenuAddFee.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmiDelAddFee
            // 
            this.tsmiDelAddFee.Name = "tsmiDelAddFee";
            this.tsmiDelAddFee.Size = new System.Drawing.Size(100, 22);
            this.tsmiDelAddFee.Text = "移除";
            this.tsmiDelAddFee.Click += new System.EventHandler(this.tsmiDelAddFee_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnDelAddFeeALL,
            this.tsBtnAddDrug,
            this.tsBtnAddItem,
            this.tsBtnAddMat});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(623, 41);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnDelAddFeeALL
            // 
            this.tsBtnDelAddFeeALL.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnDelAddFeeALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelAddFeeALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelAddFeeALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelAddFeeALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelAddFeeALL.Image")));
            this.tsBtnDelAddFeeALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelAddFeeALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelAddFeeALL.Name = "tsBtnDelAddFeeALL";
            this.tsBtnDelAddFeeALL.Size = new System.Drawing.Size(71, 38);
            this.tsBtnDelAddFeeALL.Text = "清空";
            this.tsBtnDelAddFeeALL.Click += new System.EventHandler(this.tsBtnDelAddFeeALL_Click);
            // 
            // tsBtnAddDrug
            // 
            this.tsBtnAddDrug.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddDrug.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddDrug.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddDrug.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddDrug.Image")));
            this.tsBtnAddDrug.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddDrug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddDrug.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAddDrug.Name = "tsBtnAddDrug";
            this.tsBtnAddDrug.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddDrug.Text = "西药";
            this.tsBtnAddDrug.Click += new System.EventHandler(this.tsBtnAddDrug_Click);
            // 
            // tsBtnAddItem
            // 
            this.tsBtnAddItem.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddItem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddItem.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddItem.Image")));
            this.tsBtnAddItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddItem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAddItem.Name = "tsBtnAddItem";
            this.tsBtnAddItem.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddItem.Text = "项目";
            this.tsBtnAddItem.Click += new System.EventHandler(this.tsBtnAddItem_Click);
            // 
            // tsBtnAddMat
            // 
            this.tsBtnAddMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddMat.Image")));
            this.tsBtnAddMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddMat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnAddMat.Name = "tsBtnAddMat";
            this.tsBtnAddMat.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddMat.Text = "材料";
            this.tsBtnAddMat.Click += new System.EventHandler(this.tsBtnAddMat_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(311, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 652);
            this.splitter1.TabIndex = 57;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Controls.Add(this.splitter3);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(946, 122);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(246, 571);
            this.panel2.TabIndex = 58;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvFeeExecDept);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 327);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(246, 244);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "执行科室分类";
            // 
            // dgvFeeExecDept
            // 
            this.dgvFeeExecDept.AllowUserToAddRows = false;
            this.dgvFeeExecDept.AllowUserToDeleteRows = false;
            this.dgvFeeExecDept.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeExecDept.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFeeExecDept.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeExecDept.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeExecDept.CheckBoxCellClick = false;
            this.dgvFeeExecDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeExecDept.DisplayRowNo = false;
            this.dgvFeeExecDept.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeExecDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeExecDept.InputEditSkipMode = 0;
            this.dgvFeeExecDept.Location = new System.Drawing.Point(3, 19);
            this.dgvFeeExecDept.MultiSelect = false;
            this.dgvFeeExecDept.Name = "dgvFeeExecDept";
            this.dgvFeeExecDept.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeExecDept.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFeeExecDept.RowTemplate.Height = 23;
            this.dgvFeeExecDept.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeExecDept.Size = new System.Drawing.Size(240, 222);
            this.dgvFeeExecDept.TabIndex = 1;
            this.dgvFeeExecDept.UseControlStyle = true;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 324);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(246, 3);
            this.splitter3.TabIndex = 40;
            this.splitter3.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvFeeType);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 324);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "费用分类";
            // 
            // dgvFeeType
            // 
            this.dgvFeeType.AllowUserToAddRows = false;
            this.dgvFeeType.AllowUserToDeleteRows = false;
            this.dgvFeeType.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeType.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvFeeType.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeType.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeType.CheckBoxCellClick = false;
            this.dgvFeeType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeType.DisplayRowNo = false;
            this.dgvFeeType.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeType.InputEditSkipMode = 0;
            this.dgvFeeType.Location = new System.Drawing.Point(3, 19);
            this.dgvFeeType.MultiSelect = false;
            this.dgvFeeType.Name = "dgvFeeType";
            this.dgvFeeType.ReadOnly = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeType.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvFeeType.RowTemplate.Height = 23;
            this.dgvFeeType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeType.Size = new System.Drawing.Size(240, 302);
            this.dgvFeeType.TabIndex = 1;
            this.dgvFeeType.UseControlStyle = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAge);
            this.groupBox1.Controls.Add(this.txtSex);
            this.groupBox1.Controls.Add(this.txtDiags);
            this.groupBox1.Controls.Add(this.txtDoctor);
            this.groupBox1.Controls.Add(this.txtDept);
            this.groupBox1.Controls.Add(this.txtPatName);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtSeeNo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(314, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(878, 81);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者信息";
            // 
            // txtAge
            // 
            this.txtAge.DisplayItem = "";
            this.txtAge.EmptyTextTip = null;
            this.txtAge.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAge.Location = new System.Drawing.Point(349, 43);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.RealValue = "";
            this.txtAge.Size = new System.Drawing.Size(57, 23);
            this.txtAge.TabIndex = 4;
            this.txtAge.TabStop = false;
            this.txtAge.ValueItem = null;
            // 
            // txtSex
            // 
            this.txtSex.DisplayItem = "";
            this.txtSex.EmptyTextTip = null;
            this.txtSex.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSex.Location = new System.Drawing.Point(296, 43);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.RealValue = "";
            this.txtSex.Size = new System.Drawing.Size(47, 23);
            this.txtSex.TabIndex = 3;
            this.txtSex.TabStop = false;
            this.txtSex.ValueItem = null;
            // 
            // txtDiags
            // 
            this.txtDiags.DisplayItem = "";
            this.txtDiags.EmptyTextTip = null;
            this.txtDiags.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDiags.Location = new System.Drawing.Point(624, 43);
            this.txtDiags.Name = "txtDiags";
            this.txtDiags.ReadOnly = true;
            this.txtDiags.RealValue = "";
            this.txtDiags.Size = new System.Drawing.Size(260, 23);
            this.txtDiags.TabIndex = 0;
            this.txtDiags.TabStop = false;
            this.txtDiags.ValueItem = null;
            // 
            // txtDoctor
            // 
            this.txtDoctor.DisplayItem = "";
            this.txtDoctor.EmptyTextTip = null;
            this.txtDoctor.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDoctor.Location = new System.Drawing.Point(518, 43);
            this.txtDoctor.Name = "txtDoctor";
            this.txtDoctor.ReadOnly = true;
            this.txtDoctor.RealValue = "";
            this.txtDoctor.Size = new System.Drawing.Size(100, 23);
            this.txtDoctor.TabIndex = 7;
            this.txtDoctor.TabStop = false;
            this.txtDoctor.ValueItem = null;
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.txtDept.EmptyTextTip = null;
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDept.Location = new System.Drawing.Point(412, 43);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(100, 23);
            this.txtDept.TabIndex = 6;
            this.txtDept.TabStop = false;
            this.txtDept.ValueItem = null;
            // 
            // txtPatName
            // 
            this.txtPatName.DisplayItem = "";
            this.txtPatName.EmptyTextTip = "";
            this.txtPatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPatName.Location = new System.Drawing.Point(12, 43);
            this.txtPatName.Name = "txtPatName";
            this.txtPatName.ReadOnly = true;
            this.txtPatName.RealValue = "";
            this.txtPatName.Size = new System.Drawing.Size(143, 23);
            this.txtPatName.TabIndex = 1;
            this.txtPatName.ValueItem = null;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(695, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "诊断";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(532, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "接诊医生";
            // 
            // txtSeeNo
            // 
            this.txtSeeNo.DisplayItem = "";
            this.txtSeeNo.EmptyTextTip = null;
            this.txtSeeNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSeeNo.Location = new System.Drawing.Point(161, 43);
            this.txtSeeNo.Name = "txtSeeNo";
            this.txtSeeNo.ReadOnly = true;
            this.txtSeeNo.RealValue = "";
            this.txtSeeNo.Size = new System.Drawing.Size(129, 23);
            this.txtSeeNo.TabIndex = 2;
            this.txtSeeNo.TabStop = false;
            this.txtSeeNo.ValueItem = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(428, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "接诊科室";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(358, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "年龄";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "性别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "患者姓名";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(198, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "就诊号";
            // 
            // splitter4
            // 
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(943, 122);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 571);
            this.splitter4.TabIndex = 60;
            this.splitter4.TabStop = false;
            // 
            // FrmOptSettle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 717);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptSettle";
            this.Text = "门诊结算";
            this.Load += new System.EventHandler(this.FrmOptSettle_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeAdd)).EndInit();
            this.cMenuAddFee.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeExecDept)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeType)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnNewReg;
        public System.Windows.Forms.ToolStripButton tsBtnReadCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxSearchType;
        private System.Windows.Forms.ToolStripTextBox tsTxtFastSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxSettleType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnSettle;
        public System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.GroupBox groupBox6;
        private EvtaVia.Win.Controls.GridView dgvReg;
        private EvtaVia.Win.Controls.UcPageNav ucPageReg;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearchReg;
        public System.Windows.Forms.ToolStripButton tsBtnSearchPat;
        public System.Windows.Forms.ToolStrip toolStrip4;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpEndDate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbAmountSum;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox5;
        private EvtaVia.Win.Controls.GridView dgvFeeAdd;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnDelAddFeeALL;
        public System.Windows.Forms.ToolStripButton tsBtnAddDrug;
        public System.Windows.Forms.ToolStripButton tsBtnAddItem;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgvFeeDetail;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton tsBtnSelectOrderFee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsBtnDelOrderFeeALL;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private EvtaVia.Win.Controls.GridView dgvFeeExecDept;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgvFeeType;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.EditText txtAge;
        private EvtaVia.Win.Controls.EditText txtSex;
        private EvtaVia.Win.Controls.EditText txtDiags;
        private EvtaVia.Win.Controls.EditText txtDoctor;
        private EvtaVia.Win.Controls.EditText txtDept;
        private EvtaVia.Win.Controls.EditText txtPatName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txtSeeNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBoxAllReg;
        private System.Windows.Forms.ContextMenuStrip cMenuAddFee;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelAddFee;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnAddMat;
    }
}
