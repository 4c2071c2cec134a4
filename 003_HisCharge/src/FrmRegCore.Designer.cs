namespace His.Charge
{
    partial class FrmRegCore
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegCore));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnMICard = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReadCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvWorkShift = new EvtaVia.Win.Controls.GridView();
            this.ucPageWork = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxRegLevel = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.txCoBoxCountStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtSearchShift = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSearchShift = new System.Windows.Forms.ToolStripButton();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.ucRegInfo1 = new His.Com.Win.UcRegInfo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chBoxUseMRBook = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsAllowAdd = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtCountUsed = new EvtaVia.Win.Controls.EditNumber();
            this.txtRegAmount = new EvtaVia.Win.Controls.EditNumber();
            this.coBoxSettleType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtRegDoctor = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShiftId = new EvtaVia.Win.Controls.EditText();
            this.txtRegLevel = new EvtaVia.Win.Controls.EditText();
            this.txtRegDept = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbRegSum = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvReg = new EvtaVia.Win.Controls.GridView();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnPrint1 = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrint2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtRegSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSearchReg = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRegSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMIReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkShift)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnExit,
            this.tsBtnClear,
            this.toolStripSeparator6,
            this.tsbtnReadCard,
            this.tsBtnMICard,
            this.toolStripSeparator3,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1384, 41);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnExit
            // 
            this.tsBtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExit.Image")));
            this.tsBtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExit.Name = "tsBtnExit";
            this.tsBtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnExit.Text = "退出";
            this.tsBtnExit.Click += new System.EventHandler(this.tsBtnExit_Click);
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
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnMICard
            // 
            this.tsBtnMICard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnMICard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnMICard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnMICard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMICard.Image")));
            this.tsBtnMICard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMICard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMICard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnMICard.Name = "tsBtnMICard";
            this.tsBtnMICard.Size = new System.Drawing.Size(71, 36);
            this.tsBtnMICard.Text = "医保";
            this.tsBtnMICard.Click += new System.EventHandler(this.tsBtnMICard_Click);
            // 
            // tsbtnReadCard
            // 
            this.tsbtnReadCard.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnReadCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadCard.Image")));
            this.tsbtnReadCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnReadCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsbtnReadCard.Name = "tsbtnReadCard";
            this.tsbtnReadCard.Size = new System.Drawing.Size(71, 36);
            this.tsbtnReadCard.Text = "读卡";
            this.tsbtnReadCard.Click += new System.EventHandler(this.tsbtnReadCard_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnSave.Size = new System.Drawing.Size(71, 38);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.groupBox3);
            this.panelTop.Controls.Add(this.panelLeft);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 41);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1384, 446);
            this.panelTop.TabIndex = 38;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvWorkShift);
            this.groupBox3.Controls.Add(this.ucPageWork);
            this.groupBox3.Controls.Add(this.toolStrip2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(521, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(863, 446);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "坐诊信息";
            // 
            // dgvWorkShift
            // 
            this.dgvWorkShift.AllowUserToAddRows = false;
            this.dgvWorkShift.AllowUserToDeleteRows = false;
            this.dgvWorkShift.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvWorkShift.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWorkShift.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvWorkShift.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvWorkShift.CheckBoxCellClick = false;
            this.dgvWorkShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWorkShift.DisplayRowNo = false;
            this.dgvWorkShift.DisplayRowNoStyle = (EvtaVia.Win.Controls.GridView.RowNoStyle)1;
            this.dgvWorkShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWorkShift.InputEditSkipMode = 0;
            this.dgvWorkShift.Location = new System.Drawing.Point(3, 60);
            this.dgvWorkShift.MultiSelect = false;
            this.dgvWorkShift.Name = "dgvWorkShift";
            this.dgvWorkShift.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvWorkShift.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvWorkShift.RowTemplate.Height = 23;
            this.dgvWorkShift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWorkShift.Size = new System.Drawing.Size(857, 341);
            this.dgvWorkShift.TabIndex = 29;
            this.dgvWorkShift.UseControlStyle = true;
            this.dgvWorkShift.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWorkShift_CellDoubleClick);
            // 
            // ucPageWork
            // 
            this.ucPageWork.AutoSize = true;
            this.ucPageWork.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageWork.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageWork.IsMini = false;
            this.ucPageWork.Location = new System.Drawing.Point(3, 401);
            this.ucPageWork.Name = "ucPageWork";
            this.ucPageWork.Size = new System.Drawing.Size(857, 42);
            this.ucPageWork.TabIndex = 30;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxRegLevel,
            this.toolStripLabel4,
            this.txCoBoxCountStatus,
            this.toolStripLabel3,
            this.tsCoBoxDept,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.tsTxtSearchShift,
            this.toolStripSeparator4,
            this.tsBtnSearchShift});
            this.toolStrip2.Location = new System.Drawing.Point(3, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(857, 41);
            this.toolStrip2.TabIndex = 28;
            this.toolStrip2.Text = "菜单列表";
            // 
            // tsCoBoxRegLevel
            // 
            this.tsCoBoxRegLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxRegLevel.Name = "tsCoBoxRegLevel";
            this.tsCoBoxRegLevel.Size = new System.Drawing.Size(121, 41);
            this.tsCoBoxRegLevel.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxRegLevel_SelectedIndexChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel4.Text = "号源：";
            // 
            // txCoBoxCountStatus
            // 
            this.txCoBoxCountStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txCoBoxCountStatus.Items.AddRange(new object[] {
            "0：全部",
            "1：可用",
            "2：已满"});
            this.txCoBoxCountStatus.Name = "txCoBoxCountStatus";
            this.txCoBoxCountStatus.Size = new System.Drawing.Size(100, 41);
            this.txCoBoxCountStatus.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxRegLevel_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel3.Text = "科室：";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(121, 41);
            this.tsCoBoxDept.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxRegLevel_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "搜索：";
            // 
            // tsTxtSearchShift
            // 
            this.tsTxtSearchShift.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtSearchShift.Name = "tsTxtSearchShift";
            this.tsTxtSearchShift.Size = new System.Drawing.Size(150, 41);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnSearchShift
            // 
            this.tsBtnSearchShift.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchShift.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchShift.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchShift.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchShift.Image")));
            this.tsBtnSearchShift.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchShift.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchShift.Name = "tsBtnSearchShift";
            this.tsBtnSearchShift.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearchShift.Text = "搜索";
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.ucRegInfo1);
            this.panelLeft.Controls.Add(this.groupBox1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(521, 446);
            this.panelLeft.TabIndex = 38;
            // 
            // ucRegInfo1
            // 
            this.ucRegInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRegInfo1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRegInfo1.Location = new System.Drawing.Point(0, 141);
            this.ucRegInfo1.Name = "ucRegInfo1";
            this.ucRegInfo1.Size = new System.Drawing.Size(521, 305);
            this.ucRegInfo1.TabIndex = 39;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chBoxUseMRBook);
            this.groupBox1.Controls.Add(this.chBoxIsAllowAdd);
            this.groupBox1.Controls.Add(this.txtCountUsed);
            this.groupBox1.Controls.Add(this.txtRegAmount);
            this.groupBox1.Controls.Add(this.coBoxSettleType);
            this.groupBox1.Controls.Add(this.txtRegDoctor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtShiftId);
            this.groupBox1.Controls.Add(this.txtRegLevel);
            this.groupBox1.Controls.Add(this.txtRegDept);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(521, 141);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "挂号信息";
            // 
            // chBoxUseMRBook
            // 
            this.chBoxUseMRBook.AutoSize = true;
            this.chBoxUseMRBook.DisplayItem = false;
            this.chBoxUseMRBook.Location = new System.Drawing.Point(110, 109);
            this.chBoxUseMRBook.Name = "chBoxUseMRBook";
            this.chBoxUseMRBook.Size = new System.Drawing.Size(68, 18);
            this.chBoxUseMRBook.TabIndex = 7;
            this.chBoxUseMRBook.TabStop = false;
            this.chBoxUseMRBook.Text = "病历本";
            this.chBoxUseMRBook.UseVisualStyleBackColor = true;
            this.chBoxUseMRBook.ValueItem = null;
            this.chBoxUseMRBook.CheckedChanged += new System.EventHandler(this.chBoxUseMRBook_CheckedChanged);
            // 
            // chBoxIsAllowAdd
            // 
            this.chBoxIsAllowAdd.AutoSize = true;
            this.chBoxIsAllowAdd.DisplayItem = false;
            this.chBoxIsAllowAdd.Enabled = false;
            this.chBoxIsAllowAdd.Location = new System.Drawing.Point(398, 81);
            this.chBoxIsAllowAdd.Name = "chBoxIsAllowAdd";
            this.chBoxIsAllowAdd.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsAllowAdd.TabIndex = 0;
            this.chBoxIsAllowAdd.TabStop = false;
            this.chBoxIsAllowAdd.Text = "允许加号";
            this.chBoxIsAllowAdd.UseVisualStyleBackColor = true;
            this.chBoxIsAllowAdd.ValueItem = null;
            // 
            // txtCountUsed
            // 
            this.txtCountUsed.DisplayItem = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCountUsed.EmptyTextTip = null;
            this.txtCountUsed.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtCountUsed.FormatString = "0";
            this.txtCountUsed.Location = new System.Drawing.Point(335, 79);
            this.txtCountUsed.Name = "txtCountUsed";
            this.txtCountUsed.PrefixSign = "";
            this.txtCountUsed.ReadOnly = true;
            this.txtCountUsed.RealValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCountUsed.Size = new System.Drawing.Size(55, 23);
            this.txtCountUsed.TabIndex = 0;
            this.txtCountUsed.TabStop = false;
            this.txtCountUsed.Text = "100";
            this.txtCountUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountUsed.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCountUsed.ValueItem = null;
            // 
            // txtRegAmount
            // 
            this.txtRegAmount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRegAmount.EmptyTextTip = null;
            this.txtRegAmount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRegAmount.FormatString = "#,##0.00";
            this.txtRegAmount.Location = new System.Drawing.Point(335, 52);
            this.txtRegAmount.Name = "txtRegAmount";
            this.txtRegAmount.PrefixSign = "￥";
            this.txtRegAmount.ReadOnly = true;
            this.txtRegAmount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRegAmount.Size = new System.Drawing.Size(145, 23);
            this.txtRegAmount.TabIndex = 0;
            this.txtRegAmount.TabStop = false;
            this.txtRegAmount.Text = "￥0.00";
            this.txtRegAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRegAmount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtRegAmount.ValueItem = null;
            // 
            // coBoxSettleType
            // 
            this.coBoxSettleType.DisplayItem = "";
            this.coBoxSettleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxSettleType.FormattingEnabled = true;
            this.coBoxSettleType.Location = new System.Drawing.Point(110, 79);
            this.coBoxSettleType.Name = "coBoxSettleType";
            this.coBoxSettleType.Size = new System.Drawing.Size(127, 22);
            this.coBoxSettleType.TabIndex = 4;
            this.coBoxSettleType.TabStop = false;
            this.coBoxSettleType.ValueItem = -1;
            // 
            // txtRegDoctor
            // 
            this.txtRegDoctor.DisplayItem = "";
            this.txtRegDoctor.EmptyTextTip = null;
            this.txtRegDoctor.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRegDoctor.Location = new System.Drawing.Point(110, 52);
            this.txtRegDoctor.Name = "txtRegDoctor";
            this.txtRegDoctor.ReadOnly = true;
            this.txtRegDoctor.RealValue = "";
            this.txtRegDoctor.Size = new System.Drawing.Size(127, 23);
            this.txtRegDoctor.TabIndex = 2;
            this.txtRegDoctor.TabStop = false;
            this.txtRegDoctor.ValueItem = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "挂号医生：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "结算类别：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(256, 82);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 2;
            this.label15.Text = "可挂数量：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(256, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 2;
            this.label14.Text = "挂号金额：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "挂号级别：";
            // 
            // txtShiftId
            // 
            this.txtShiftId.DisplayItem = "";
            this.txtShiftId.EmptyTextTip = null;
            this.txtShiftId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtShiftId.Location = new System.Drawing.Point(206, 107);
            this.txtShiftId.Name = "txtShiftId";
            this.txtShiftId.ReadOnly = true;
            this.txtShiftId.RealValue = "";
            this.txtShiftId.Size = new System.Drawing.Size(31, 23);
            this.txtShiftId.TabIndex = 0;
            this.txtShiftId.TabStop = false;
            this.txtShiftId.ValueItem = null;
            this.txtShiftId.Visible = false;
            // 
            // txtRegLevel
            // 
            this.txtRegLevel.DisplayItem = "";
            this.txtRegLevel.EmptyTextTip = null;
            this.txtRegLevel.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRegLevel.Location = new System.Drawing.Point(335, 25);
            this.txtRegLevel.Name = "txtRegLevel";
            this.txtRegLevel.ReadOnly = true;
            this.txtRegLevel.RealValue = "";
            this.txtRegLevel.Size = new System.Drawing.Size(145, 23);
            this.txtRegLevel.TabIndex = 0;
            this.txtRegLevel.TabStop = false;
            this.txtRegLevel.ValueItem = null;
            // 
            // txtRegDept
            // 
            this.txtRegDept.DisplayItem = "";
            this.txtRegDept.EmptyTextTip = null;
            this.txtRegDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRegDept.Location = new System.Drawing.Point(110, 25);
            this.txtRegDept.Name = "txtRegDept";
            this.txtRegDept.ReadOnly = true;
            this.txtRegDept.RealValue = "";
            this.txtRegDept.Size = new System.Drawing.Size(127, 23);
            this.txtRegDept.TabIndex = 1;
            this.txtRegDept.TabStop = false;
            this.txtRegDept.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "挂号科室：";
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 487);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1384, 3);
            this.splitter1.TabIndex = 39;
            this.splitter1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbRegSum});
            this.statusStrip1.Location = new System.Drawing.Point(0, 728);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1384, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbRegSum
            // 
            this.tslbRegSum.Name = "tslbRegSum";
            this.tslbRegSum.Size = new System.Drawing.Size(63, 17);
            this.tslbRegSum.Text = "统计信息";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvReg);
            this.groupBox4.Controls.Add(this.ucPageNav);
            this.groupBox4.Controls.Add(this.toolStrip1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 490);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1384, 238);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "已挂信息";
            // 
            // dgvReg
            // 
            this.dgvReg.AllowUserToAddRows = false;
            this.dgvReg.AllowUserToDeleteRows = false;
            this.dgvReg.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvReg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvReg.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvReg.CheckBoxCellClick = false;
            this.dgvReg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReg.DisplayRowNo = false;
            this.dgvReg.DisplayRowNoStyle = (EvtaVia.Win.Controls.GridView.RowNoStyle)1;
            this.dgvReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReg.InputEditSkipMode = 0;
            this.dgvReg.Location = new System.Drawing.Point(3, 60);
            this.dgvReg.MultiSelect = false;
            this.dgvReg.Name = "dgvReg";
            this.dgvReg.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReg.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReg.RowTemplate.Height = 23;
            this.dgvReg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReg.Size = new System.Drawing.Size(1378, 133);
            this.dgvReg.TabIndex = 34;
            this.dgvReg.UseControlStyle = true;
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = false;
            this.ucPageNav.Location = new System.Drawing.Point(3, 193);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(1378, 42);
            this.ucPageNav.TabIndex = 33;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnMIReg,
            this.toolStripSeparator7,
            this.tsBtnPrint1,
            this.tsBtnPrint2,
            this.toolStripSeparator1,
            this.tsBtnEdit,
            this.toolStripLabel2,
            this.tsTxtRegSearch,
            this.toolStripSeparator2,
            this.tsBtnSearchReg,
            this.tsBtnRegSettle});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1378, 41);
            this.toolStrip1.TabIndex = 31;
            this.toolStrip1.Text = "菜单列表";
            // 
            // tsBtnPrint1
            // 
            this.tsBtnPrint1.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint1.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint1.Image")));
            this.tsBtnPrint1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint1.Name = "tsBtnPrint1";
            this.tsBtnPrint1.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint1.Text = "小票";
            this.tsBtnPrint1.Click += new System.EventHandler(this.tsBtnPrint1_Click);
            // 
            // tsBtnPrint2
            // 
            this.tsBtnPrint2.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint2.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint2.Image")));
            this.tsBtnPrint2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint2.Name = "tsBtnPrint2";
            this.tsBtnPrint2.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint2.Text = "发票";
            this.tsBtnPrint2.Click += new System.EventHandler(this.tsBtnPrint2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnEdit
            // 
            this.tsBtnEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEdit.Image")));
            this.tsBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEdit.Name = "tsBtnEdit";
            this.tsBtnEdit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnEdit.Text = "修改";
            this.tsBtnEdit.ToolTipText = "修改挂号信息";
            this.tsBtnEdit.Click += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel2.Text = "搜索：";
            // 
            // tsTxtRegSearch
            // 
            this.tsTxtRegSearch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtRegSearch.Name = "tsTxtRegSearch";
            this.tsTxtRegSearch.Size = new System.Drawing.Size(150, 41);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnSearchReg.ToolTipText = "搜索";
            // 
            // tsBtnRegSettle
            // 
            this.tsBtnRegSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRegSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRegSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRegSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRegSettle.Image")));
            this.tsBtnRegSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRegSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRegSettle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnRegSettle.Name = "tsBtnRegSettle";
            this.tsBtnRegSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRegSettle.Text = "结算";
            this.tsBtnRegSettle.Click += new System.EventHandler(this.tsBtnRegSettle_Click);
            // 
            // tsBtnMIReg
            // 
            this.tsBtnMIReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnMIReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnMIReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnMIReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMIReg.Image")));
            this.tsBtnMIReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMIReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMIReg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnMIReg.Name = "tsBtnMIReg";
            this.tsBtnMIReg.Size = new System.Drawing.Size(99, 36);
            this.tsBtnMIReg.Text = "医保挂号";
            this.tsBtnMIReg.Click += new System.EventHandler(this.tsBtnMIReg_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 41);
            // 
            // FrmRegCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 750);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmRegCore";
            this.Text = "门诊挂号";
            this.Load += new System.EventHandler(this.FrmRegCore_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWorkShift)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnClear;
        public System.Windows.Forms.ToolStripButton tsbtnReadCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelLeft;
        private His.Com.Win.UcRegInfo ucRegInfo1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsAllowAdd;
        private EvtaVia.Win.Controls.EditNumber txtCountUsed;
        private EvtaVia.Win.Controls.EditNumber txtRegAmount;
        private EvtaVia.Win.Controls.EditComboBox coBoxSettleType;
        private EvtaVia.Win.Controls.EditText txtRegDoctor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtShiftId;
        private EvtaVia.Win.Controls.EditText txtRegLevel;
        private EvtaVia.Win.Controls.EditText txtRegDept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgvWorkShift;
        public System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxRegLevel;
        protected System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox txCoBoxCountStatus;
        protected System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearchShift;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnSearchShift;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox4;
        private EvtaVia.Win.Controls.GridView dgvReg;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnPrint1;
        public System.Windows.Forms.ToolStripButton tsBtnPrint2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tsTxtRegSearch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnSearchReg;
        public System.Windows.Forms.ToolStripButton tsBtnRegSettle;
        private EvtaVia.Win.Controls.UcPageNav ucPageWork;
        private EvtaVia.Win.Controls.EditCheckBox chBoxUseMRBook;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton tsBtnMICard;
        private System.Windows.Forms.ToolStripStatusLabel tslbRegSum;
        public System.Windows.Forms.ToolStripButton tsBtnMIReg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    }
}
