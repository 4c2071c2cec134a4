namespace His.Nurs.Ipt
{
    partial class FrmNursFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNursFee));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOutWardFeeCreate = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOutWardCancel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursFee_Create = new System.Windows.Forms.ToolStripButton();
            this.grpLeft = new System.Windows.Forms.GroupBox();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxWard = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearch_Ipt = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch_Ipt = new System.Windows.Forms.ToolStripButton();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.dtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.dtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.ucPagePat = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPage = new System.Windows.Forms.TabControl();
            this.tabPage_NursLong = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dgvNursLong_Fee = new EvtaVia.Win.Controls.GridView();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNursLongFee_Cancel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursLongFee_CancelRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursLongFee_Refresh = new System.Windows.Forms.ToolStripButton();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dgvNursLong = new EvtaVia.Win.Controls.GridView();
            this.cMenu_Select = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSelectALL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectALLNot = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSelectReverse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxNursLong_Status = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnNursLong_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursLong_Add = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursLong_AddCopy = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursLong_Stop = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursLong_StopCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursLong_Del = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursLong_Create = new System.Windows.Forms.ToolStripButton();
            this.tabPage_NursTemp = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.dgvNursTemp_Fee = new EvtaVia.Win.Controls.GridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnNursTempFee_Cancel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursTempFee_Redo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursTempFee_Refresh = new System.Windows.Forms.ToolStripButton();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dgvNursTemp = new EvtaVia.Win.Controls.GridView();
            this.tsNursTemp = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxNursTemp_Status = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnNursTemp_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursTemp_BatAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursTemp_Add = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursTemp_AddCopy = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursTemp_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnNursTemp_Del = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNursTemp_Create = new System.Windows.Forms.ToolStripButton();
            this.tabPage_OrderLong = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgvOrderLong_Fee = new EvtaVia.Win.Controls.GridView();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.tsBtnOrderLongFee_Cancel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderLongFee_CancelRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOrderLongFee_Refresh = new System.Windows.Forms.ToolStripButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgvOrderLong = new EvtaVia.Win.Controls.GridView();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxOrderLong_ValidStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnOrderLong_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage_OrderTemp = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dgvOrderTemp_Fee = new EvtaVia.Win.Controls.GridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsBtnOrderTempFee_Cancel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderTempFee_CancelRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOrderTempFee_Refresh = new System.Windows.Forms.ToolStripButton();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvOrderTemp = new EvtaVia.Win.Controls.GridView();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxOrderTemp_ValidStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnOrderTemp_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tabPage_FeeGroup = new System.Windows.Forms.TabPage();
            this.dgvFeeGroup = new EvtaVia.Win.Controls.GridView();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefreshFeeGroup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnPrint_FeeGroup = new System.Windows.Forms.ToolStripButton();
            this.tabPage_FeeDetail = new System.Windows.Forms.TabPage();
            this.dgvFeeDetail = new EvtaVia.Win.Controls.GridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpFeeStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpFeeEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.chBoxCurrDays = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.tsBtnRefreshFeeDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnPrint_FeeDetail = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_DepositBalance = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_FeeSum = new System.Windows.Forms.Label();
            this.lb_Deposit = new System.Windows.Forms.Label();
            this.lb_SettleType = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lb_BedName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lb_Sex = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_PatName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_Age = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripTop.SuspendLayout();
            this.grpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.toolStrip10.SuspendLayout();
            this.toolStrip11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage.SuspendLayout();
            this.tabPage_NursLong.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursLong_Fee)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursLong)).BeginInit();
            this.cMenu_Select.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tabPage_NursTemp.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursTemp_Fee)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursTemp)).BeginInit();
            this.tsNursTemp.SuspendLayout();
            this.tabPage_OrderLong.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong_Fee)).BeginInit();
            this.toolStrip7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).BeginInit();
            this.toolStrip8.SuspendLayout();
            this.tabPage_OrderTemp.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp_Fee)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).BeginInit();
            this.toolStrip9.SuspendLayout();
            this.tabPage_FeeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeGroup)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPage_FeeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnOutWardFeeCreate,
            this.tsBtnOutWardCancel,
            this.tsBtnNursFee_Create});
            this.toolStripTop.Location = new System.Drawing.Point(3, 18);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(927, 41);
            this.toolStripTop.TabIndex = 41;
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
            // tsBtnOutWardFeeCreate
            // 
            this.tsBtnOutWardFeeCreate.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOutWardFeeCreate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOutWardFeeCreate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOutWardFeeCreate.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOutWardFeeCreate.Image")));
            this.tsBtnOutWardFeeCreate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOutWardFeeCreate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOutWardFeeCreate.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOutWardFeeCreate.Name = "tsBtnOutWardFeeCreate";
            this.tsBtnOutWardFeeCreate.Size = new System.Drawing.Size(99, 36);
            this.tsBtnOutWardFeeCreate.Text = "出区记账";
            this.tsBtnOutWardFeeCreate.Click += new System.EventHandler(this.tsBtnOutWardFeeCreate_Click);
            // 
            // tsBtnOutWardCancel
            // 
            this.tsBtnOutWardCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOutWardCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOutWardCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOutWardCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOutWardCancel.Image")));
            this.tsBtnOutWardCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOutWardCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOutWardCancel.Name = "tsBtnOutWardCancel";
            this.tsBtnOutWardCancel.Size = new System.Drawing.Size(99, 38);
            this.tsBtnOutWardCancel.Text = "撤销出区";
            this.tsBtnOutWardCancel.Click += new System.EventHandler(this.tsBtnOutWardCancel_Click);
            // 
            // tsBtnNursFee_Create
            // 
            this.tsBtnNursFee_Create.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursFee_Create.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursFee_Create.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursFee_Create.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursFee_Create.Image")));
            this.tsBtnNursFee_Create.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursFee_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursFee_Create.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursFee_Create.Name = "tsBtnNursFee_Create";
            this.tsBtnNursFee_Create.Size = new System.Drawing.Size(99, 36);
            this.tsBtnNursFee_Create.Text = "批量记账";
            this.tsBtnNursFee_Create.Click += new System.EventHandler(this.tsBtnNursFee_Create_Click);
            // 
            // grpLeft
            // 
            this.grpLeft.Controls.Add(this.dgvPat);
            this.grpLeft.Controls.Add(this.toolStrip10);
            this.grpLeft.Controls.Add(this.toolStrip11);
            this.grpLeft.Controls.Add(this.ucPagePat);
            this.grpLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpLeft.Location = new System.Drawing.Point(0, 0);
            this.grpLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLeft.Name = "grpLeft";
            this.grpLeft.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLeft.Size = new System.Drawing.Size(414, 690);
            this.grpLeft.TabIndex = 42;
            this.grpLeft.TabStop = false;
            this.grpLeft.Text = "患者列表";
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
            this.dgvPat.Size = new System.Drawing.Size(408, 546);
            this.dgvPat.TabIndex = 44;
            this.dgvPat.UseControlStyle = true;
            this.dgvPat.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPat_SelectionChangedAndCellClick);
            // 
            // toolStrip10
            // 
            this.toolStrip10.AutoSize = false;
            this.toolStrip10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxWard,
            this.tsCoBoxIptStatus,
            this.tsTxtSearch_Ipt,
            this.tsBtnSearch_Ipt});
            this.toolStrip10.Location = new System.Drawing.Point(3, 59);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.Size = new System.Drawing.Size(408, 41);
            this.toolStrip10.TabIndex = 45;
            this.toolStrip10.Text = "工具栏";
            // 
            // tsCoBoxWard
            // 
            this.tsCoBoxWard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxWard.Name = "tsCoBoxWard";
            this.tsCoBoxWard.Size = new System.Drawing.Size(80, 41);
            // 
            // tsCoBoxIptStatus
            // 
            this.tsCoBoxIptStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxIptStatus.Name = "tsCoBoxIptStatus";
            this.tsCoBoxIptStatus.Size = new System.Drawing.Size(80, 41);
            // 
            // tsTxtSearch_Ipt
            // 
            this.tsTxtSearch_Ipt.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtSearch_Ipt.Name = "tsTxtSearch_Ipt";
            this.tsTxtSearch_Ipt.Size = new System.Drawing.Size(132, 41);
            // 
            // tsBtnSearch_Ipt
            // 
            this.tsBtnSearch_Ipt.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearch_Ipt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearch_Ipt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearch_Ipt.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearch_Ipt.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearch_Ipt.Image")));
            this.tsBtnSearch_Ipt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearch_Ipt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearch_Ipt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearch_Ipt.Name = "tsBtnSearch_Ipt";
            this.tsBtnSearch_Ipt.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearch_Ipt.Text = "搜索";
            // 
            // toolStrip11
            // 
            this.toolStrip11.AutoSize = false;
            this.toolStrip11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip11.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dtpStartDate,
            this.toolStripLabel1,
            this.dtpEndDate});
            this.toolStrip11.Location = new System.Drawing.Point(3, 18);
            this.toolStrip11.Name = "toolStrip11";
            this.toolStrip11.Size = new System.Drawing.Size(408, 41);
            this.toolStrip11.TabIndex = 46;
            this.toolStrip11.Text = "工具栏";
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(14, 38);
            this.toolStripLabel1.Text = "-";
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
            // ucPagePat
            // 
            this.ucPagePat.AutoSize = true;
            this.ucPagePat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPagePat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPagePat.IsMini = true;
            this.ucPagePat.Location = new System.Drawing.Point(3, 646);
            this.ucPagePat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucPagePat.Name = "ucPagePat";
            this.ucPagePat.Size = new System.Drawing.Size(408, 42);
            this.ucPagePat.TabIndex = 43;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(414, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 690);
            this.splitter1.TabIndex = 43;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabPage);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(417, 113);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(933, 577);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "费用信息";
            // 
            // tabPage
            // 
            this.tabPage.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabPage.Controls.Add(this.tabPage_NursLong);
            this.tabPage.Controls.Add(this.tabPage_NursTemp);
            this.tabPage.Controls.Add(this.tabPage_OrderLong);
            this.tabPage.Controls.Add(this.tabPage_OrderTemp);
            this.tabPage.Controls.Add(this.tabPage_FeeGroup);
            this.tabPage.Controls.Add(this.tabPage_FeeDetail);
            this.tabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage.Location = new System.Drawing.Point(3, 18);
            this.tabPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage.Name = "tabPage";
            this.tabPage.SelectedIndex = 0;
            this.tabPage.Size = new System.Drawing.Size(927, 557);
            this.tabPage.TabIndex = 0;
            this.tabPage.SelectedIndexChanged += new System.EventHandler(this.tabPage_SelectedIndexChanged);
            // 
            // tabPage_NursLong
            // 
            this.tabPage_NursLong.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_NursLong.Controls.Add(this.groupBox10);
            this.tabPage_NursLong.Controls.Add(this.splitter4);
            this.tabPage_NursLong.Controls.Add(this.groupBox8);
            this.tabPage_NursLong.Location = new System.Drawing.Point(4, 27);
            this.tabPage_NursLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_NursLong.Name = "tabPage_NursLong";
            this.tabPage_NursLong.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_NursLong.Size = new System.Drawing.Size(919, 526);
            this.tabPage_NursLong.TabIndex = 0;
            this.tabPage_NursLong.Text = "长期账单";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.dgvNursLong_Fee);
            this.groupBox10.Controls.Add(this.toolStrip5);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(671, 2);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox10.Size = new System.Drawing.Size(245, 522);
            this.groupBox10.TabIndex = 45;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "费用列表";
            // 
            // dgvNursLong_Fee
            // 
            this.dgvNursLong_Fee.AllowUserToAddRows = false;
            this.dgvNursLong_Fee.AllowUserToDeleteRows = false;
            this.dgvNursLong_Fee.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvNursLong_Fee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNursLong_Fee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvNursLong_Fee.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvNursLong_Fee.CheckBoxCellClick = false;
            this.dgvNursLong_Fee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNursLong_Fee.DisplayRowNo = false;
            this.dgvNursLong_Fee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvNursLong_Fee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNursLong_Fee.InputEditSkipMode = 0;
            this.dgvNursLong_Fee.Location = new System.Drawing.Point(3, 59);
            this.dgvNursLong_Fee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvNursLong_Fee.MultiSelect = false;
            this.dgvNursLong_Fee.Name = "dgvNursLong_Fee";
            this.dgvNursLong_Fee.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvNursLong_Fee.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNursLong_Fee.RowTemplate.Height = 23;
            this.dgvNursLong_Fee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNursLong_Fee.Size = new System.Drawing.Size(239, 461);
            this.dgvNursLong_Fee.TabIndex = 0;
            this.dgvNursLong_Fee.UseControlStyle = true;
            // 
            // toolStrip5
            // 
            this.toolStrip5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNursLongFee_Cancel,
            this.tsBtnNursLongFee_CancelRedo,
            this.toolStripSeparator7,
            this.tsBtnNursLongFee_Refresh});
            this.toolStrip5.Location = new System.Drawing.Point(3, 18);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.Size = new System.Drawing.Size(239, 41);
            this.toolStrip5.TabIndex = 44;
            this.toolStrip5.Text = "工具栏";
            // 
            // tsBtnNursLongFee_Cancel
            // 
            this.tsBtnNursLongFee_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLongFee_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLongFee_Cancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLongFee_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLongFee_Cancel.Image")));
            this.tsBtnNursLongFee_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLongFee_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLongFee_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursLongFee_Cancel.Name = "tsBtnNursLongFee_Cancel";
            this.tsBtnNursLongFee_Cancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursLongFee_Cancel.Text = "冲账";
            this.tsBtnNursLongFee_Cancel.Click += new System.EventHandler(this.tsBtnNursLongFee_Cancel_Click);
            // 
            // tsBtnNursLongFee_CancelRedo
            // 
            this.tsBtnNursLongFee_CancelRedo.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLongFee_CancelRedo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLongFee_CancelRedo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLongFee_CancelRedo.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLongFee_CancelRedo.Image")));
            this.tsBtnNursLongFee_CancelRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLongFee_CancelRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLongFee_CancelRedo.Name = "tsBtnNursLongFee_CancelRedo";
            this.tsBtnNursLongFee_CancelRedo.Size = new System.Drawing.Size(99, 38);
            this.tsBtnNursLongFee_CancelRedo.Text = "撤销冲账";
            this.tsBtnNursLongFee_CancelRedo.Click += new System.EventHandler(this.tsBtnNursLongFee_CancelRedo_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursLongFee_Refresh
            // 
            this.tsBtnNursLongFee_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLongFee_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLongFee_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLongFee_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLongFee_Refresh.Image")));
            this.tsBtnNursLongFee_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLongFee_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLongFee_Refresh.Name = "tsBtnNursLongFee_Refresh";
            this.tsBtnNursLongFee_Refresh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursLongFee_Refresh.Text = "刷新";
            this.tsBtnNursLongFee_Refresh.Click += new System.EventHandler(this.tsBtnNursLongFee_Refresh_Click);
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(668, 2);
            this.splitter4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 522);
            this.splitter4.TabIndex = 44;
            this.splitter4.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.dgvNursLong);
            this.groupBox8.Controls.Add(this.toolStrip6);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox8.Location = new System.Drawing.Point(3, 2);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox8.Size = new System.Drawing.Size(665, 522);
            this.groupBox8.TabIndex = 43;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "账单列表";
            // 
            // dgvNursLong
            // 
            this.dgvNursLong.AllowUserToAddRows = false;
            this.dgvNursLong.AllowUserToDeleteRows = false;
            this.dgvNursLong.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            this.dgvNursLong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvNursLong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvNursLong.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvNursLong.CheckBoxCellClick = false;
            this.dgvNursLong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNursLong.ContextMenuStrip = this.cMenu_Select;
            this.dgvNursLong.DisplayRowNo = false;
            this.dgvNursLong.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvNursLong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNursLong.InputEditSkipMode = 0;
            this.dgvNursLong.Location = new System.Drawing.Point(3, 59);
            this.dgvNursLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvNursLong.MultiSelect = false;
            this.dgvNursLong.Name = "dgvNursLong";
            this.dgvNursLong.ReadOnly = true;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvNursLong.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvNursLong.RowTemplate.Height = 23;
            this.dgvNursLong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNursLong.Size = new System.Drawing.Size(659, 461);
            this.dgvNursLong.TabIndex = 0;
            this.dgvNursLong.UseControlStyle = true;
            this.dgvNursLong.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNursLong_SelectionChangedAndCellClick);
            // 
            // cMenu_Select
            // 
            this.cMenu_Select.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectALL,
            this.tsmiSelectALLNot,
            this.tsmiSelectReverse});
            this.cMenu_Select.Name = "contextMenuStrip1";
            this.cMenu_Select.Size = new System.Drawing.Size(113, 70);
            // 
            // tsmiSelectALL
            // 
            this.tsmiSelectALL.Name = "tsmiSelectALL";
            this.tsmiSelectALL.Size = new System.Drawing.Size(112, 22);
            this.tsmiSelectALL.Text = "全选";
            this.tsmiSelectALL.Click += new System.EventHandler(this.tsmiSelectALL_Click);
            // 
            // tsmiSelectALLNot
            // 
            this.tsmiSelectALLNot.Name = "tsmiSelectALLNot";
            this.tsmiSelectALLNot.Size = new System.Drawing.Size(112, 22);
            this.tsmiSelectALLNot.Text = "全不选";
            this.tsmiSelectALLNot.Click += new System.EventHandler(this.tsmiSelectALLNot_Click);
            // 
            // tsmiSelectReverse
            // 
            this.tsmiSelectReverse.Name = "tsmiSelectReverse";
            this.tsmiSelectReverse.Size = new System.Drawing.Size(112, 22);
            this.tsmiSelectReverse.Text = "反选";
            this.tsmiSelectReverse.Click += new System.EventHandler(this.tsmiSelectReverse_Click);
            // 
            // toolStrip6
            // 
            this.toolStrip6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxNursLong_Status,
            this.tsBtnNursLong_Refresh,
            this.toolStripSeparator2,
            this.tsBtnNursLong_Add,
            this.tsBtnNursLong_AddCopy,
            this.tsBtnNursLong_Stop,
            this.tsBtnNursLong_StopCancel,
            this.toolStripSeparator9,
            this.tsBtnNursLong_Del,
            this.tsBtnNursLong_Create});
            this.toolStrip6.Location = new System.Drawing.Point(3, 18);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.Size = new System.Drawing.Size(659, 41);
            this.toolStrip6.TabIndex = 45;
            this.toolStrip6.Text = "工具栏";
            // 
            // tsCoBoxNursLong_Status
            // 
            this.tsCoBoxNursLong_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxNursLong_Status.Items.AddRange(new object[] {
            "有效账单",
            "全部账单",
            "无效账单"});
            this.tsCoBoxNursLong_Status.Name = "tsCoBoxNursLong_Status";
            this.tsCoBoxNursLong_Status.Size = new System.Drawing.Size(75, 41);
            this.tsCoBoxNursLong_Status.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxNursLong_Status_SelectedIndexChanged);
            // 
            // tsBtnNursLong_Refresh
            // 
            this.tsBtnNursLong_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_Refresh.Image")));
            this.tsBtnNursLong_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_Refresh.Name = "tsBtnNursLong_Refresh";
            this.tsBtnNursLong_Refresh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursLong_Refresh.Text = "刷新";
            this.tsBtnNursLong_Refresh.Click += new System.EventHandler(this.tsBtnNursLong_Refresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursLong_Add
            // 
            this.tsBtnNursLong_Add.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_Add.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_Add.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_Add.Image")));
            this.tsBtnNursLong_Add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_Add.Name = "tsBtnNursLong_Add";
            this.tsBtnNursLong_Add.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursLong_Add.Text = "新增";
            this.tsBtnNursLong_Add.Click += new System.EventHandler(this.tsBtnNursLong_Add_Click);
            // 
            // tsBtnNursLong_AddCopy
            // 
            this.tsBtnNursLong_AddCopy.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_AddCopy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_AddCopy.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_AddCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_AddCopy.Image")));
            this.tsBtnNursLong_AddCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_AddCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_AddCopy.Name = "tsBtnNursLong_AddCopy";
            this.tsBtnNursLong_AddCopy.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursLong_AddCopy.Text = "复制";
            this.tsBtnNursLong_AddCopy.Click += new System.EventHandler(this.tsBtnNursLong_AddCopy_Click);
            // 
            // tsBtnNursLong_Stop
            // 
            this.tsBtnNursLong_Stop.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_Stop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_Stop.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_Stop.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_Stop.Image")));
            this.tsBtnNursLong_Stop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_Stop.Name = "tsBtnNursLong_Stop";
            this.tsBtnNursLong_Stop.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursLong_Stop.Text = "停帐";
            this.tsBtnNursLong_Stop.Click += new System.EventHandler(this.tsBtnNursLong_Stop_Click);
            // 
            // tsBtnNursLong_StopCancel
            // 
            this.tsBtnNursLong_StopCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_StopCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_StopCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_StopCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_StopCancel.Image")));
            this.tsBtnNursLong_StopCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_StopCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_StopCancel.Name = "tsBtnNursLong_StopCancel";
            this.tsBtnNursLong_StopCancel.Size = new System.Drawing.Size(99, 38);
            this.tsBtnNursLong_StopCancel.Text = "撤销停帐";
            this.tsBtnNursLong_StopCancel.Click += new System.EventHandler(this.tsBtnNursLong_StopCancel_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursLong_Del
            // 
            this.tsBtnNursLong_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnNursLong_Del.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_Del.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_Del.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_Del.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_Del.Image")));
            this.tsBtnNursLong_Del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_Del.Name = "tsBtnNursLong_Del";
            this.tsBtnNursLong_Del.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursLong_Del.Text = "移除";
            this.tsBtnNursLong_Del.Click += new System.EventHandler(this.tsBtnNursLong_Del_Click);
            // 
            // tsBtnNursLong_Create
            // 
            this.tsBtnNursLong_Create.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursLong_Create.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursLong_Create.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursLong_Create.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursLong_Create.Image")));
            this.tsBtnNursLong_Create.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursLong_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursLong_Create.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursLong_Create.Name = "tsBtnNursLong_Create";
            this.tsBtnNursLong_Create.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursLong_Create.Text = "记账";
            this.tsBtnNursLong_Create.Click += new System.EventHandler(this.tsBtnNursLong_Create_Click);
            // 
            // tabPage_NursTemp
            // 
            this.tabPage_NursTemp.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_NursTemp.Controls.Add(this.groupBox11);
            this.tabPage_NursTemp.Controls.Add(this.splitter5);
            this.tabPage_NursTemp.Controls.Add(this.groupBox9);
            this.tabPage_NursTemp.Location = new System.Drawing.Point(4, 27);
            this.tabPage_NursTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_NursTemp.Name = "tabPage_NursTemp";
            this.tabPage_NursTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_NursTemp.Size = new System.Drawing.Size(919, 528);
            this.tabPage_NursTemp.TabIndex = 1;
            this.tabPage_NursTemp.Text = "临时账单";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.dgvNursTemp_Fee);
            this.groupBox11.Controls.Add(this.toolStrip3);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(671, 2);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox11.Size = new System.Drawing.Size(245, 524);
            this.groupBox11.TabIndex = 46;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "费用列表";
            // 
            // dgvNursTemp_Fee
            // 
            this.dgvNursTemp_Fee.AllowUserToAddRows = false;
            this.dgvNursTemp_Fee.AllowUserToDeleteRows = false;
            this.dgvNursTemp_Fee.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            this.dgvNursTemp_Fee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvNursTemp_Fee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvNursTemp_Fee.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvNursTemp_Fee.CheckBoxCellClick = false;
            this.dgvNursTemp_Fee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNursTemp_Fee.DisplayRowNo = false;
            this.dgvNursTemp_Fee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvNursTemp_Fee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNursTemp_Fee.InputEditSkipMode = 0;
            this.dgvNursTemp_Fee.Location = new System.Drawing.Point(3, 59);
            this.dgvNursTemp_Fee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvNursTemp_Fee.MultiSelect = false;
            this.dgvNursTemp_Fee.Name = "dgvNursTemp_Fee";
            this.dgvNursTemp_Fee.ReadOnly = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvNursTemp_Fee.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvNursTemp_Fee.RowTemplate.Height = 23;
            this.dgvNursTemp_Fee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNursTemp_Fee.Size = new System.Drawing.Size(239, 463);
            this.dgvNursTemp_Fee.TabIndex = 0;
            this.dgvNursTemp_Fee.UseControlStyle = true;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnNursTempFee_Cancel,
            this.tsBtnNursTempFee_Redo,
            this.toolStripSeparator4,
            this.tsBtnNursTempFee_Refresh});
            this.toolStrip3.Location = new System.Drawing.Point(3, 18);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(239, 41);
            this.toolStrip3.TabIndex = 44;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsBtnNursTempFee_Cancel
            // 
            this.tsBtnNursTempFee_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTempFee_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTempFee_Cancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTempFee_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTempFee_Cancel.Image")));
            this.tsBtnNursTempFee_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTempFee_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTempFee_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursTempFee_Cancel.Name = "tsBtnNursTempFee_Cancel";
            this.tsBtnNursTempFee_Cancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursTempFee_Cancel.Text = "冲账";
            this.tsBtnNursTempFee_Cancel.Click += new System.EventHandler(this.tsBtnNursTempFee_Cancel_Click);
            // 
            // tsBtnNursTempFee_Redo
            // 
            this.tsBtnNursTempFee_Redo.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTempFee_Redo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTempFee_Redo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTempFee_Redo.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTempFee_Redo.Image")));
            this.tsBtnNursTempFee_Redo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTempFee_Redo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTempFee_Redo.Name = "tsBtnNursTempFee_Redo";
            this.tsBtnNursTempFee_Redo.Size = new System.Drawing.Size(99, 38);
            this.tsBtnNursTempFee_Redo.Text = "撤销冲账";
            this.tsBtnNursTempFee_Redo.Click += new System.EventHandler(this.tsBtnNursTempFee_Redo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursTempFee_Refresh
            // 
            this.tsBtnNursTempFee_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTempFee_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTempFee_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTempFee_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTempFee_Refresh.Image")));
            this.tsBtnNursTempFee_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTempFee_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTempFee_Refresh.Name = "tsBtnNursTempFee_Refresh";
            this.tsBtnNursTempFee_Refresh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursTempFee_Refresh.Text = "刷新";
            this.tsBtnNursTempFee_Refresh.Click += new System.EventHandler(this.tsBtnNursTempFee_Refresh_Click);
            // 
            // splitter5
            // 
            this.splitter5.Location = new System.Drawing.Point(668, 2);
            this.splitter5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(3, 524);
            this.splitter5.TabIndex = 45;
            this.splitter5.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dgvNursTemp);
            this.groupBox9.Controls.Add(this.tsNursTemp);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox9.Location = new System.Drawing.Point(3, 2);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox9.Size = new System.Drawing.Size(665, 524);
            this.groupBox9.TabIndex = 44;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "账单列表";
            // 
            // dgvNursTemp
            // 
            this.dgvNursTemp.AllowUserToAddRows = false;
            this.dgvNursTemp.AllowUserToDeleteRows = false;
            this.dgvNursTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.dgvNursTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvNursTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvNursTemp.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvNursTemp.CheckBoxCellClick = false;
            this.dgvNursTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNursTemp.ContextMenuStrip = this.cMenu_Select;
            this.dgvNursTemp.DisplayRowNo = false;
            this.dgvNursTemp.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvNursTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNursTemp.InputEditSkipMode = 0;
            this.dgvNursTemp.Location = new System.Drawing.Point(3, 59);
            this.dgvNursTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvNursTemp.MultiSelect = false;
            this.dgvNursTemp.Name = "dgvNursTemp";
            this.dgvNursTemp.ReadOnly = true;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvNursTemp.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvNursTemp.RowTemplate.Height = 23;
            this.dgvNursTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNursTemp.Size = new System.Drawing.Size(659, 463);
            this.dgvNursTemp.TabIndex = 0;
            this.dgvNursTemp.UseControlStyle = true;
            this.dgvNursTemp.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNursTemp_SelectionChangedAndCellClick);
            // 
            // tsNursTemp
            // 
            this.tsNursTemp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsNursTemp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxNursTemp_Status,
            this.tsBtnNursTemp_Refresh,
            this.toolStripSeparator1,
            this.tsBtnNursTemp_BatAdd,
            this.tsBtnNursTemp_Add,
            this.tsBtnNursTemp_AddCopy,
            this.tsBtnNursTemp_Edit,
            this.toolStripSeparator3,
            this.tsBtnNursTemp_Del,
            this.tsBtnNursTemp_Create});
            this.tsNursTemp.Location = new System.Drawing.Point(3, 18);
            this.tsNursTemp.Name = "tsNursTemp";
            this.tsNursTemp.Size = new System.Drawing.Size(659, 41);
            this.tsNursTemp.TabIndex = 46;
            this.tsNursTemp.Text = "工具栏";
            // 
            // tsCoBoxNursTemp_Status
            // 
            this.tsCoBoxNursTemp_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxNursTemp_Status.Items.AddRange(new object[] {
            "有效账单",
            "全部账单",
            "无效账单"});
            this.tsCoBoxNursTemp_Status.Name = "tsCoBoxNursTemp_Status";
            this.tsCoBoxNursTemp_Status.Size = new System.Drawing.Size(75, 41);
            this.tsCoBoxNursTemp_Status.SelectedIndexChanged += new System.EventHandler(this.tsCoBoxNursTemp_Status_SelectedIndexChanged);
            // 
            // tsBtnNursTemp_Refresh
            // 
            this.tsBtnNursTemp_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_Refresh.Image")));
            this.tsBtnNursTemp_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_Refresh.Name = "tsBtnNursTemp_Refresh";
            this.tsBtnNursTemp_Refresh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursTemp_Refresh.Text = "刷新";
            this.tsBtnNursTemp_Refresh.Click += new System.EventHandler(this.tsBtnNursTemp_Refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursTemp_BatAdd
            // 
            this.tsBtnNursTemp_BatAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_BatAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_BatAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_BatAdd.Image")));
            this.tsBtnNursTemp_BatAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_BatAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_BatAdd.Name = "tsBtnNursTemp_BatAdd";
            this.tsBtnNursTemp_BatAdd.Size = new System.Drawing.Size(99, 38);
            this.tsBtnNursTemp_BatAdd.Text = "批量账单";
            this.tsBtnNursTemp_BatAdd.Click += new System.EventHandler(this.tsBtnNursTemp_BatAdd_Click);
            // 
            // tsBtnNursTemp_Add
            // 
            this.tsBtnNursTemp_Add.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_Add.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_Add.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_Add.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_Add.Image")));
            this.tsBtnNursTemp_Add.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_Add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_Add.Name = "tsBtnNursTemp_Add";
            this.tsBtnNursTemp_Add.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursTemp_Add.Text = "新增";
            this.tsBtnNursTemp_Add.Click += new System.EventHandler(this.tsBtnNursTemp_Add_Click);
            // 
            // tsBtnNursTemp_AddCopy
            // 
            this.tsBtnNursTemp_AddCopy.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_AddCopy.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_AddCopy.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_AddCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_AddCopy.Image")));
            this.tsBtnNursTemp_AddCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_AddCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_AddCopy.Name = "tsBtnNursTemp_AddCopy";
            this.tsBtnNursTemp_AddCopy.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursTemp_AddCopy.Text = "复制";
            this.tsBtnNursTemp_AddCopy.Click += new System.EventHandler(this.tsBtnNursTemp_AddCopy_Click);
            // 
            // tsBtnNursTemp_Edit
            // 
            this.tsBtnNursTemp_Edit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_Edit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_Edit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_Edit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_Edit.Image")));
            this.tsBtnNursTemp_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_Edit.Name = "tsBtnNursTemp_Edit";
            this.tsBtnNursTemp_Edit.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursTemp_Edit.Text = "编辑";
            this.tsBtnNursTemp_Edit.Click += new System.EventHandler(this.tsBtnNursTemp_Edit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnNursTemp_Del
            // 
            this.tsBtnNursTemp_Del.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnNursTemp_Del.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_Del.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_Del.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_Del.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_Del.Image")));
            this.tsBtnNursTemp_Del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_Del.Name = "tsBtnNursTemp_Del";
            this.tsBtnNursTemp_Del.Size = new System.Drawing.Size(71, 38);
            this.tsBtnNursTemp_Del.Text = "移除";
            this.tsBtnNursTemp_Del.Click += new System.EventHandler(this.tsBtnNursTemp_Del_Click);
            // 
            // tsBtnNursTemp_Create
            // 
            this.tsBtnNursTemp_Create.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnNursTemp_Create.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnNursTemp_Create.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnNursTemp_Create.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNursTemp_Create.Image")));
            this.tsBtnNursTemp_Create.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnNursTemp_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNursTemp_Create.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnNursTemp_Create.Name = "tsBtnNursTemp_Create";
            this.tsBtnNursTemp_Create.Size = new System.Drawing.Size(71, 36);
            this.tsBtnNursTemp_Create.Text = "记账";
            this.tsBtnNursTemp_Create.Click += new System.EventHandler(this.tsBtnNursTemp_Create_Click);
            // 
            // tabPage_OrderLong
            // 
            this.tabPage_OrderLong.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_OrderLong.Controls.Add(this.groupBox5);
            this.tabPage_OrderLong.Controls.Add(this.splitter2);
            this.tabPage_OrderLong.Controls.Add(this.groupBox4);
            this.tabPage_OrderLong.Location = new System.Drawing.Point(4, 27);
            this.tabPage_OrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_OrderLong.Name = "tabPage_OrderLong";
            this.tabPage_OrderLong.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_OrderLong.Size = new System.Drawing.Size(919, 526);
            this.tabPage_OrderLong.TabIndex = 2;
            this.tabPage_OrderLong.Text = "长期医嘱";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgvOrderLong_Fee);
            this.groupBox5.Controls.Add(this.toolStrip7);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(531, 2);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(385, 522);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "费用列表";
            // 
            // dgvOrderLong_Fee
            // 
            this.dgvOrderLong_Fee.AllowUserToAddRows = false;
            this.dgvOrderLong_Fee.AllowUserToDeleteRows = false;
            this.dgvOrderLong_Fee.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderLong_Fee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvOrderLong_Fee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderLong_Fee.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderLong_Fee.CheckBoxCellClick = false;
            this.dgvOrderLong_Fee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLong_Fee.DisplayRowNo = false;
            this.dgvOrderLong_Fee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderLong_Fee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderLong_Fee.InputEditSkipMode = 0;
            this.dgvOrderLong_Fee.Location = new System.Drawing.Point(3, 59);
            this.dgvOrderLong_Fee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderLong_Fee.MultiSelect = false;
            this.dgvOrderLong_Fee.Name = "dgvOrderLong_Fee";
            this.dgvOrderLong_Fee.ReadOnly = true;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderLong_Fee.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvOrderLong_Fee.RowTemplate.Height = 23;
            this.dgvOrderLong_Fee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderLong_Fee.Size = new System.Drawing.Size(379, 461);
            this.dgvOrderLong_Fee.TabIndex = 0;
            this.dgvOrderLong_Fee.UseControlStyle = true;
            // 
            // toolStrip7
            // 
            this.toolStrip7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOrderLongFee_Cancel,
            this.tsBtnOrderLongFee_CancelRedo,
            this.toolStripSeparator5,
            this.tsBtnOrderLongFee_Refresh});
            this.toolStrip7.Location = new System.Drawing.Point(3, 18);
            this.toolStrip7.Name = "toolStrip7";
            this.toolStrip7.Size = new System.Drawing.Size(379, 41);
            this.toolStrip7.TabIndex = 45;
            this.toolStrip7.Text = "工具栏";
            // 
            // tsBtnOrderLongFee_Cancel
            // 
            this.tsBtnOrderLongFee_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderLongFee_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderLongFee_Cancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderLongFee_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderLongFee_Cancel.Image")));
            this.tsBtnOrderLongFee_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderLongFee_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderLongFee_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderLongFee_Cancel.Name = "tsBtnOrderLongFee_Cancel";
            this.tsBtnOrderLongFee_Cancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderLongFee_Cancel.Text = "冲账";
            this.tsBtnOrderLongFee_Cancel.Click += new System.EventHandler(this.tsBtnOrderLongFee_Cancel_Click);
            // 
            // tsBtnOrderLongFee_CancelRedo
            // 
            this.tsBtnOrderLongFee_CancelRedo.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderLongFee_CancelRedo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderLongFee_CancelRedo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderLongFee_CancelRedo.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderLongFee_CancelRedo.Image")));
            this.tsBtnOrderLongFee_CancelRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderLongFee_CancelRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderLongFee_CancelRedo.Name = "tsBtnOrderLongFee_CancelRedo";
            this.tsBtnOrderLongFee_CancelRedo.Size = new System.Drawing.Size(99, 38);
            this.tsBtnOrderLongFee_CancelRedo.Text = "撤销冲账";
            this.tsBtnOrderLongFee_CancelRedo.Click += new System.EventHandler(this.tsBtnOrderLongFee_CancelRedo_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnOrderLongFee_Refresh
            // 
            this.tsBtnOrderLongFee_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderLongFee_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderLongFee_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderLongFee_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderLongFee_Refresh.Image")));
            this.tsBtnOrderLongFee_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderLongFee_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderLongFee_Refresh.Name = "tsBtnOrderLongFee_Refresh";
            this.tsBtnOrderLongFee_Refresh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnOrderLongFee_Refresh.Text = "刷新";
            this.tsBtnOrderLongFee_Refresh.Click += new System.EventHandler(this.tsBtnOrderLongFee_Refresh_Click);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(528, 2);
            this.splitter2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 522);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgvOrderLong);
            this.groupBox4.Controls.Add(this.toolStrip8);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(3, 2);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(525, 522);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "医嘱列表";
            // 
            // dgvOrderLong
            // 
            this.dgvOrderLong.AllowUserToAddRows = false;
            this.dgvOrderLong.AllowUserToDeleteRows = false;
            this.dgvOrderLong.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderLong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvOrderLong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderLong.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderLong.CheckBoxCellClick = false;
            this.dgvOrderLong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLong.DisplayRowNo = false;
            this.dgvOrderLong.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderLong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderLong.InputEditSkipMode = 0;
            this.dgvOrderLong.Location = new System.Drawing.Point(3, 57);
            this.dgvOrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderLong.MultiSelect = false;
            this.dgvOrderLong.Name = "dgvOrderLong";
            this.dgvOrderLong.ReadOnly = true;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderLong.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvOrderLong.RowTemplate.Height = 23;
            this.dgvOrderLong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderLong.Size = new System.Drawing.Size(519, 463);
            this.dgvOrderLong.TabIndex = 0;
            this.dgvOrderLong.UseControlStyle = true;
            this.dgvOrderLong.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderLong_SelectionChangedAndCellClick);
            // 
            // toolStrip8
            // 
            this.toolStrip8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxOrderLong_ValidStatus,
            this.tsBtnOrderLong_Refresh,
            this.toolStripSeparator6});
            this.toolStrip8.Location = new System.Drawing.Point(3, 18);
            this.toolStrip8.Name = "toolStrip8";
            this.toolStrip8.Size = new System.Drawing.Size(519, 39);
            this.toolStrip8.TabIndex = 46;
            this.toolStrip8.Text = "工具栏";
            // 
            // tsCoBoxOrderLong_ValidStatus
            // 
            this.tsCoBoxOrderLong_ValidStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxOrderLong_ValidStatus.Items.AddRange(new object[] {
            "0：全部医嘱",
            "1：有效医嘱",
            "2：无效医嘱",
            "3：作废医嘱",
            "4：已停医嘱"});
            this.tsCoBoxOrderLong_ValidStatus.Name = "tsCoBoxOrderLong_ValidStatus";
            this.tsCoBoxOrderLong_ValidStatus.Size = new System.Drawing.Size(106, 39);
            // 
            // tsBtnOrderLong_Refresh
            // 
            this.tsBtnOrderLong_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderLong_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderLong_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderLong_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderLong_Refresh.Image")));
            this.tsBtnOrderLong_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderLong_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderLong_Refresh.Name = "tsBtnOrderLong_Refresh";
            this.tsBtnOrderLong_Refresh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderLong_Refresh.Text = "刷新";
            this.tsBtnOrderLong_Refresh.Click += new System.EventHandler(this.tsBtnOrderLong_Refresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // tabPage_OrderTemp
            // 
            this.tabPage_OrderTemp.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tabPage_OrderTemp.Controls.Add(this.groupBox7);
            this.tabPage_OrderTemp.Controls.Add(this.splitter3);
            this.tabPage_OrderTemp.Controls.Add(this.groupBox6);
            this.tabPage_OrderTemp.Location = new System.Drawing.Point(4, 27);
            this.tabPage_OrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_OrderTemp.Name = "tabPage_OrderTemp";
            this.tabPage_OrderTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_OrderTemp.Size = new System.Drawing.Size(919, 528);
            this.tabPage_OrderTemp.TabIndex = 3;
            this.tabPage_OrderTemp.Text = "临时医嘱";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dgvOrderTemp_Fee);
            this.groupBox7.Controls.Add(this.toolStrip4);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(531, 2);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Size = new System.Drawing.Size(385, 524);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "费用列表";
            // 
            // dgvOrderTemp_Fee
            // 
            this.dgvOrderTemp_Fee.AllowUserToAddRows = false;
            this.dgvOrderTemp_Fee.AllowUserToDeleteRows = false;
            this.dgvOrderTemp_Fee.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTemp_Fee.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvOrderTemp_Fee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTemp_Fee.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTemp_Fee.CheckBoxCellClick = false;
            this.dgvOrderTemp_Fee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTemp_Fee.DisplayRowNo = false;
            this.dgvOrderTemp_Fee.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTemp_Fee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderTemp_Fee.InputEditSkipMode = 0;
            this.dgvOrderTemp_Fee.Location = new System.Drawing.Point(3, 59);
            this.dgvOrderTemp_Fee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTemp_Fee.MultiSelect = false;
            this.dgvOrderTemp_Fee.Name = "dgvOrderTemp_Fee";
            this.dgvOrderTemp_Fee.ReadOnly = true;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTemp_Fee.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvOrderTemp_Fee.RowTemplate.Height = 23;
            this.dgvOrderTemp_Fee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTemp_Fee.Size = new System.Drawing.Size(379, 463);
            this.dgvOrderTemp_Fee.TabIndex = 0;
            this.dgvOrderTemp_Fee.UseControlStyle = true;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOrderTempFee_Cancel,
            this.tsBtnOrderTempFee_CancelRedo,
            this.toolStripSeparator8,
            this.tsBtnOrderTempFee_Refresh});
            this.toolStrip4.Location = new System.Drawing.Point(3, 18);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(379, 41);
            this.toolStrip4.TabIndex = 44;
            this.toolStrip4.Text = "工具栏";
            // 
            // tsBtnOrderTempFee_Cancel
            // 
            this.tsBtnOrderTempFee_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderTempFee_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderTempFee_Cancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderTempFee_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderTempFee_Cancel.Image")));
            this.tsBtnOrderTempFee_Cancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderTempFee_Cancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderTempFee_Cancel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderTempFee_Cancel.Name = "tsBtnOrderTempFee_Cancel";
            this.tsBtnOrderTempFee_Cancel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderTempFee_Cancel.Text = "冲账";
            this.tsBtnOrderTempFee_Cancel.Click += new System.EventHandler(this.tsBtnOrderTempFee_Cancel_Click);
            // 
            // tsBtnOrderTempFee_CancelRedo
            // 
            this.tsBtnOrderTempFee_CancelRedo.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderTempFee_CancelRedo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderTempFee_CancelRedo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderTempFee_CancelRedo.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderTempFee_CancelRedo.Image")));
            this.tsBtnOrderTempFee_CancelRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderTempFee_CancelRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderTempFee_CancelRedo.Name = "tsBtnOrderTempFee_CancelRedo";
            this.tsBtnOrderTempFee_CancelRedo.Size = new System.Drawing.Size(99, 38);
            this.tsBtnOrderTempFee_CancelRedo.Text = "撤销冲账";
            this.tsBtnOrderTempFee_CancelRedo.Click += new System.EventHandler(this.tsBtnOrderTempFee_CancelRedo_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnOrderTempFee_Refresh
            // 
            this.tsBtnOrderTempFee_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderTempFee_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderTempFee_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderTempFee_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderTempFee_Refresh.Image")));
            this.tsBtnOrderTempFee_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderTempFee_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderTempFee_Refresh.Name = "tsBtnOrderTempFee_Refresh";
            this.tsBtnOrderTempFee_Refresh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnOrderTempFee_Refresh.Text = "刷新";
            this.tsBtnOrderTempFee_Refresh.Click += new System.EventHandler(this.tsBtnOrderTempFee_Refresh_Click);
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(528, 2);
            this.splitter3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 524);
            this.splitter3.TabIndex = 2;
            this.splitter3.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvOrderTemp);
            this.groupBox6.Controls.Add(this.toolStrip9);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Location = new System.Drawing.Point(3, 2);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Size = new System.Drawing.Size(525, 524);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "医嘱列表";
            // 
            // dgvOrderTemp
            // 
            this.dgvOrderTemp.AllowUserToAddRows = false;
            this.dgvOrderTemp.AllowUserToDeleteRows = false;
            this.dgvOrderTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvOrderTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTemp.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTemp.CheckBoxCellClick = false;
            this.dgvOrderTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTemp.DisplayRowNo = false;
            this.dgvOrderTemp.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderTemp.InputEditSkipMode = 0;
            this.dgvOrderTemp.Location = new System.Drawing.Point(3, 57);
            this.dgvOrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTemp.MultiSelect = false;
            this.dgvOrderTemp.Name = "dgvOrderTemp";
            this.dgvOrderTemp.ReadOnly = true;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTemp.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvOrderTemp.RowTemplate.Height = 23;
            this.dgvOrderTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTemp.Size = new System.Drawing.Size(519, 465);
            this.dgvOrderTemp.TabIndex = 0;
            this.dgvOrderTemp.UseControlStyle = true;
            this.dgvOrderTemp.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderTemp_SelectionChangedAndCellClick);
            // 
            // toolStrip9
            // 
            this.toolStrip9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxOrderTemp_ValidStatus,
            this.tsBtnOrderTemp_Refresh,
            this.toolStripSeparator10});
            this.toolStrip9.Location = new System.Drawing.Point(3, 18);
            this.toolStrip9.Name = "toolStrip9";
            this.toolStrip9.Size = new System.Drawing.Size(519, 39);
            this.toolStrip9.TabIndex = 47;
            this.toolStrip9.Text = "工具栏";
            // 
            // tsCoBoxOrderTemp_ValidStatus
            // 
            this.tsCoBoxOrderTemp_ValidStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxOrderTemp_ValidStatus.Items.AddRange(new object[] {
            "0：全部医嘱",
            "1：有效医嘱",
            "2：无效医嘱",
            "3：作废医嘱",
            "4：已停医嘱"});
            this.tsCoBoxOrderTemp_ValidStatus.Name = "tsCoBoxOrderTemp_ValidStatus";
            this.tsCoBoxOrderTemp_ValidStatus.Size = new System.Drawing.Size(106, 39);
            // 
            // tsBtnOrderTemp_Refresh
            // 
            this.tsBtnOrderTemp_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderTemp_Refresh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderTemp_Refresh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderTemp_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderTemp_Refresh.Image")));
            this.tsBtnOrderTemp_Refresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderTemp_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderTemp_Refresh.Name = "tsBtnOrderTemp_Refresh";
            this.tsBtnOrderTemp_Refresh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderTemp_Refresh.Text = "刷新";
            this.tsBtnOrderTemp_Refresh.Click += new System.EventHandler(this.tsBtnOrderTemp_Refresh_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 39);
            // 
            // tabPage_FeeGroup
            // 
            this.tabPage_FeeGroup.Controls.Add(this.dgvFeeGroup);
            this.tabPage_FeeGroup.Controls.Add(this.statusStrip2);
            this.tabPage_FeeGroup.Controls.Add(this.toolStrip1);
            this.tabPage_FeeGroup.Location = new System.Drawing.Point(4, 27);
            this.tabPage_FeeGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_FeeGroup.Name = "tabPage_FeeGroup";
            this.tabPage_FeeGroup.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_FeeGroup.Size = new System.Drawing.Size(919, 528);
            this.tabPage_FeeGroup.TabIndex = 4;
            this.tabPage_FeeGroup.Text = "汇总清单";
            this.tabPage_FeeGroup.UseVisualStyleBackColor = true;
            // 
            // dgvFeeGroup
            // 
            this.dgvFeeGroup.AllowUserToAddRows = false;
            this.dgvFeeGroup.AllowUserToDeleteRows = false;
            this.dgvFeeGroup.AllowUserToResizeRows = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeGroup.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvFeeGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeGroup.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeGroup.CheckBoxCellClick = false;
            this.dgvFeeGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeGroup.DisplayRowNo = false;
            this.dgvFeeGroup.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeGroup.InputEditSkipMode = 0;
            this.dgvFeeGroup.Location = new System.Drawing.Point(3, 43);
            this.dgvFeeGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvFeeGroup.MultiSelect = false;
            this.dgvFeeGroup.Name = "dgvFeeGroup";
            this.dgvFeeGroup.ReadOnly = true;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeGroup.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvFeeGroup.RowTemplate.Height = 23;
            this.dgvFeeGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeGroup.Size = new System.Drawing.Size(913, 461);
            this.dgvFeeGroup.TabIndex = 49;
            this.dgvFeeGroup.UseControlStyle = true;
            // 
            // statusStrip2
            // 
            this.statusStrip2.Location = new System.Drawing.Point(3, 504);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip2.Size = new System.Drawing.Size(913, 22);
            this.statusStrip2.TabIndex = 50;
            this.statusStrip2.Text = "statusStrip2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefreshFeeGroup,
            this.toolStripSeparator12,
            this.tsBtnPrint_FeeGroup});
            this.toolStrip1.Location = new System.Drawing.Point(3, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(913, 41);
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnRefreshFeeGroup
            // 
            this.tsBtnRefreshFeeGroup.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshFeeGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshFeeGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshFeeGroup.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshFeeGroup.Image")));
            this.tsBtnRefreshFeeGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshFeeGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshFeeGroup.Name = "tsBtnRefreshFeeGroup";
            this.tsBtnRefreshFeeGroup.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefreshFeeGroup.Text = "刷新";
            this.tsBtnRefreshFeeGroup.Click += new System.EventHandler(this.tsBtnRefreshFeeGroup_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnPrint_FeeGroup
            // 
            this.tsBtnPrint_FeeGroup.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_FeeGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_FeeGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_FeeGroup.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_FeeGroup.Image")));
            this.tsBtnPrint_FeeGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_FeeGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_FeeGroup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_FeeGroup.Name = "tsBtnPrint_FeeGroup";
            this.tsBtnPrint_FeeGroup.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_FeeGroup.Text = "打印";
            this.tsBtnPrint_FeeGroup.Click += new System.EventHandler(this.tsBtnPrint_FeeGroup_Click);
            // 
            // tabPage_FeeDetail
            // 
            this.tabPage_FeeDetail.Controls.Add(this.dgvFeeDetail);
            this.tabPage_FeeDetail.Controls.Add(this.statusStrip1);
            this.tabPage_FeeDetail.Controls.Add(this.toolStrip2);
            this.tabPage_FeeDetail.Location = new System.Drawing.Point(4, 27);
            this.tabPage_FeeDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_FeeDetail.Name = "tabPage_FeeDetail";
            this.tabPage_FeeDetail.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage_FeeDetail.Size = new System.Drawing.Size(919, 528);
            this.tabPage_FeeDetail.TabIndex = 5;
            this.tabPage_FeeDetail.Text = "费用清单";
            this.tabPage_FeeDetail.UseVisualStyleBackColor = true;
            // 
            // dgvFeeDetail
            // 
            this.dgvFeeDetail.AllowUserToAddRows = false;
            this.dgvFeeDetail.AllowUserToDeleteRows = false;
            this.dgvFeeDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFeeDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvFeeDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvFeeDetail.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvFeeDetail.CheckBoxCellClick = false;
            this.dgvFeeDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFeeDetail.DisplayRowNo = false;
            this.dgvFeeDetail.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvFeeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeeDetail.InputEditSkipMode = 0;
            this.dgvFeeDetail.Location = new System.Drawing.Point(3, 43);
            this.dgvFeeDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvFeeDetail.MultiSelect = false;
            this.dgvFeeDetail.Name = "dgvFeeDetail";
            this.dgvFeeDetail.ReadOnly = true;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvFeeDetail.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvFeeDetail.RowTemplate.Height = 23;
            this.dgvFeeDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFeeDetail.Size = new System.Drawing.Size(913, 461);
            this.dgvFeeDetail.TabIndex = 50;
            this.dgvFeeDetail.UseControlStyle = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(3, 504);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(913, 22);
            this.statusStrip1.TabIndex = 51;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.tsDtpFeeStartDate,
            this.toolStripLabel3,
            this.tsDtpFeeEndDate,
            this.chBoxCurrDays,
            this.tsBtnRefreshFeeDetail,
            this.toolStripSeparator13,
            this.tsBtnPrint_FeeDetail});
            this.toolStrip2.Location = new System.Drawing.Point(3, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(913, 41);
            this.toolStrip2.TabIndex = 49;
            this.toolStrip2.Text = "工具栏";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(35, 38);
            this.toolStripLabel2.Text = "日期";
            // 
            // tsDtpFeeStartDate
            // 
            this.tsDtpFeeStartDate.AutoSize = false;
            this.tsDtpFeeStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpFeeStartDate.Checked = true;
            this.tsDtpFeeStartDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpFeeStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpFeeStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpFeeStartDate.Name = "tsDtpFeeStartDate";
            this.tsDtpFeeStartDate.ShowCheckBox = false;
            this.tsDtpFeeStartDate.Size = new System.Drawing.Size(114, 32);
            this.tsDtpFeeStartDate.Text = "toolStripDateTimePicker1";
            this.tsDtpFeeStartDate.Value = new System.DateTime(2023, 10, 20, 16, 13, 0, 519);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(14, 38);
            this.toolStripLabel3.Text = "-";
            // 
            // tsDtpFeeEndDate
            // 
            this.tsDtpFeeEndDate.AutoSize = false;
            this.tsDtpFeeEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tsDtpFeeEndDate.Checked = true;
            this.tsDtpFeeEndDate.CustomFormat = "yyyy-MM-dd";
            this.tsDtpFeeEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tsDtpFeeEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tsDtpFeeEndDate.Name = "tsDtpFeeEndDate";
            this.tsDtpFeeEndDate.ShowCheckBox = false;
            this.tsDtpFeeEndDate.Size = new System.Drawing.Size(114, 32);
            this.tsDtpFeeEndDate.Text = "toolStripDateTimePicker1";
            this.tsDtpFeeEndDate.Value = new System.DateTime(2023, 10, 20, 16, 13, 0, 519);
            // 
            // chBoxCurrDays
            // 
            this.chBoxCurrDays.AutoSize = false;
            this.chBoxCurrDays.BackColor = System.Drawing.Color.Transparent;
            this.chBoxCurrDays.Checked = false;
            this.chBoxCurrDays.Name = "chBoxCurrDays";
            this.chBoxCurrDays.Size = new System.Drawing.Size(90, 38);
            this.chBoxCurrDays.Text = "当日清单";
            // 
            // tsBtnRefreshFeeDetail
            // 
            this.tsBtnRefreshFeeDetail.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshFeeDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshFeeDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshFeeDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshFeeDetail.Image")));
            this.tsBtnRefreshFeeDetail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshFeeDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshFeeDetail.Name = "tsBtnRefreshFeeDetail";
            this.tsBtnRefreshFeeDetail.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefreshFeeDetail.Text = "刷新";
            this.tsBtnRefreshFeeDetail.Click += new System.EventHandler(this.tsBtnRefreshFeeDetail_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnPrint_FeeDetail
            // 
            this.tsBtnPrint_FeeDetail.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnPrint_FeeDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnPrint_FeeDetail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnPrint_FeeDetail.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrint_FeeDetail.Image")));
            this.tsBtnPrint_FeeDetail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnPrint_FeeDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrint_FeeDetail.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnPrint_FeeDetail.Name = "tsBtnPrint_FeeDetail";
            this.tsBtnPrint_FeeDetail.Size = new System.Drawing.Size(71, 36);
            this.tsBtnPrint_FeeDetail.Text = "打印";
            this.tsBtnPrint_FeeDetail.Click += new System.EventHandler(this.tsBtnPrint_FeeDetail_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.toolStripTop);
            this.groupBox3.Controls.Add(this.lb_DepositBalance);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.lb_FeeSum);
            this.groupBox3.Controls.Add(this.lb_Deposit);
            this.groupBox3.Controls.Add(this.lb_SettleType);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.lb_BedName);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lb_Sex);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.lb_PatName);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.lb_Age);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(417, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(933, 113);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            // 
            // lb_DepositBalance
            // 
            this.lb_DepositBalance.AutoSize = true;
            this.lb_DepositBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_DepositBalance.Location = new System.Drawing.Point(830, 76);
            this.lb_DepositBalance.Name = "lb_DepositBalance";
            this.lb_DepositBalance.Size = new System.Drawing.Size(35, 14);
            this.lb_DepositBalance.TabIndex = 2;
            this.lb_DepositBalance.Text = "0000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(789, 76);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 14);
            this.label17.TabIndex = 4;
            this.label17.Text = "余额：";
            // 
            // lb_FeeSum
            // 
            this.lb_FeeSum.AutoSize = true;
            this.lb_FeeSum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_FeeSum.Location = new System.Drawing.Point(699, 76);
            this.lb_FeeSum.Name = "lb_FeeSum";
            this.lb_FeeSum.Size = new System.Drawing.Size(28, 14);
            this.lb_FeeSum.TabIndex = 0;
            this.lb_FeeSum.Text = "150";
            // 
            // lb_Deposit
            // 
            this.lb_Deposit.AutoSize = true;
            this.lb_Deposit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_Deposit.Location = new System.Drawing.Point(537, 76);
            this.lb_Deposit.Name = "lb_Deposit";
            this.lb_Deposit.Size = new System.Drawing.Size(42, 14);
            this.lb_Deposit.TabIndex = 0;
            this.lb_Deposit.Text = "20000";
            // 
            // lb_SettleType
            // 
            this.lb_SettleType.AutoSize = true;
            this.lb_SettleType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_SettleType.Location = new System.Drawing.Point(404, 76);
            this.lb_SettleType.Name = "lb_SettleType";
            this.lb_SettleType.Size = new System.Drawing.Size(35, 14);
            this.lb_SettleType.TabIndex = 0;
            this.lb_SettleType.Text = "自费";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(634, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "账单金额：";
            // 
            // lb_BedName
            // 
            this.lb_BedName.AutoSize = true;
            this.lb_BedName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_BedName.Location = new System.Drawing.Point(320, 76);
            this.lb_BedName.Name = "lb_BedName";
            this.lb_BedName.Size = new System.Drawing.Size(28, 14);
            this.lb_BedName.TabIndex = 0;
            this.lb_BedName.Text = "A01";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(497, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "押金：";
            // 
            // lb_Sex
            // 
            this.lb_Sex.AutoSize = true;
            this.lb_Sex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_Sex.Location = new System.Drawing.Point(243, 76);
            this.lb_Sex.Name = "lb_Sex";
            this.lb_Sex.Size = new System.Drawing.Size(21, 14);
            this.lb_Sex.TabIndex = 0;
            this.lb_Sex.Text = "女";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(364, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "费别：";
            // 
            // lb_PatName
            // 
            this.lb_PatName.AutoSize = true;
            this.lb_PatName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_PatName.Location = new System.Drawing.Point(73, 76);
            this.lb_PatName.Name = "lb_PatName";
            this.lb_PatName.Size = new System.Drawing.Size(35, 14);
            this.lb_PatName.TabIndex = 0;
            this.lb_PatName.Text = "姓名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(280, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "床号：";
            // 
            // lb_Age
            // 
            this.lb_Age.AutoSize = true;
            this.lb_Age.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_Age.Location = new System.Drawing.Point(170, 76);
            this.lb_Age.Name = "lb_Age";
            this.lb_Age.Size = new System.Drawing.Size(21, 14);
            this.lb_Age.TabIndex = 0;
            this.lb_Age.Text = "28";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(203, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "性别：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(131, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "年龄：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "姓名：";
            // 
            // FrmNursFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 690);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.grpLeft);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmNursFee";
            this.Text = "护士费用管理";
            this.Load += new System.EventHandler(this.FrmNursFee_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.grpLeft.ResumeLayout(false);
            this.grpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).EndInit();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            this.toolStrip11.ResumeLayout(false);
            this.toolStrip11.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabPage_NursLong.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursLong_Fee)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursLong)).EndInit();
            this.cMenu_Select.ResumeLayout(false);
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.tabPage_NursTemp.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursTemp_Fee)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNursTemp)).EndInit();
            this.tsNursTemp.ResumeLayout(false);
            this.tsNursTemp.PerformLayout();
            this.tabPage_OrderLong.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong_Fee)).EndInit();
            this.toolStrip7.ResumeLayout(false);
            this.toolStrip7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).EndInit();
            this.toolStrip8.ResumeLayout(false);
            this.toolStrip8.PerformLayout();
            this.tabPage_OrderTemp.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp_Fee)).EndInit();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).EndInit();
            this.toolStrip9.ResumeLayout(false);
            this.toolStrip9.PerformLayout();
            this.tabPage_FeeGroup.ResumeLayout(false);
            this.tabPage_FeeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeGroup)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage_FeeDetail.ResumeLayout(false);
            this.tabPage_FeeDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeeDetail)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.GroupBox grpLeft;
        private EvtaVia.Win.Controls.UcPageNav ucPagePat;
        private EvtaVia.Win.Controls.GridView dgvPat;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabPage;
        private System.Windows.Forms.TabPage tabPage_NursLong;
        private System.Windows.Forms.TabPage tabPage_NursTemp;
        private System.Windows.Forms.TabPage tabPage_OrderLong;
        private System.Windows.Forms.TabPage tabPage_OrderTemp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_PatName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_Age;
        private System.Windows.Forms.Label lb_Sex;
        private System.Windows.Forms.Label lb_BedName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_SettleType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lb_Deposit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lb_FeeSum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lb_DepositBalance;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Splitter splitter2;
        private EvtaVia.Win.Controls.GridView dgvOrderLong;
        private System.Windows.Forms.GroupBox groupBox5;
        private EvtaVia.Win.Controls.GridView dgvOrderLong_Fee;
        private System.Windows.Forms.GroupBox groupBox6;
        private EvtaVia.Win.Controls.GridView dgvOrderTemp;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.GroupBox groupBox7;
        private EvtaVia.Win.Controls.GridView dgvOrderTemp_Fee;
        private System.Windows.Forms.GroupBox groupBox8;
        private EvtaVia.Win.Controls.GridView dgvNursLong;
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.GroupBox groupBox9;
        private EvtaVia.Win.Controls.GridView dgvNursTemp;
        private System.Windows.Forms.Splitter splitter5;
        public System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTempFee_Refresh;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTempFee_Cancel;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTempFee_CancelRedo;
        private System.Windows.Forms.GroupBox groupBox10;
        private EvtaVia.Win.Controls.GridView dgvNursLong_Fee;
        public System.Windows.Forms.ToolStrip toolStrip5;
        public System.Windows.Forms.ToolStripButton tsBtnNursLongFee_Cancel;
        public System.Windows.Forms.ToolStripButton tsBtnNursLongFee_CancelRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public System.Windows.Forms.ToolStripButton tsBtnNursLongFee_Refresh;
        public System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_Refresh;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_Add;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_Stop;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_Del;
        public System.Windows.Forms.ToolStrip tsNursTemp;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_Add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_Refresh;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_Del;
        private System.Windows.Forms.GroupBox groupBox11;
        private EvtaVia.Win.Controls.GridView dgvNursTemp_Fee;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton tsBtnNursTempFee_Cancel;
        public System.Windows.Forms.ToolStripButton tsBtnNursTempFee_Redo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnNursTempFee_Refresh;
        public System.Windows.Forms.ToolStrip toolStrip7;
        public System.Windows.Forms.ToolStripButton tsBtnOrderLongFee_Cancel;
        public System.Windows.Forms.ToolStripButton tsBtnOrderLongFee_CancelRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsBtnOrderLongFee_Refresh;
        public System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripButton tsBtnOrderLong_Refresh;
        public System.Windows.Forms.ToolStrip toolStrip9;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTemp_Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_Create;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_Create;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ContextMenuStrip cMenu_Select;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectALL;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectALLNot;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectReverse;
        public System.Windows.Forms.ToolStripButton tsBtnNursFee_Create;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxNursTemp_Status;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxNursLong_Status;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_AddCopy;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_AddCopy;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxOrderLong_ValidStatus;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxOrderTemp_ValidStatus;
        private System.Windows.Forms.TabPage tabPage_FeeGroup;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshFeeGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.TabPage tabPage_FeeDetail;
        private EvtaVia.Win.Controls.GridView dgvFeeGroup;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshFeeDetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private EvtaVia.Win.Controls.GridView dgvFeeDetail;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_FeeGroup;
        public System.Windows.Forms.ToolStripButton tsBtnPrint_FeeDetail;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpFeeStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker tsDtpFeeEndDate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        public System.Windows.Forms.ToolStripButton tsBtnOutWardCancel;
        public System.Windows.Forms.ToolStripButton tsBtnNursLong_StopCancel;
        public System.Windows.Forms.ToolStripButton tsBtnOutWardFeeCreate;
        public System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxWard;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxIptStatus;
        private System.Windows.Forms.ToolStripTextBox tsTxtSearch_Ipt;
        public System.Windows.Forms.ToolStripButton tsBtnSearch_Ipt;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_Edit;
        public System.Windows.Forms.ToolStripButton tsBtnNursTemp_BatAdd;
        private EvtaVia.Win.Controls.ToolStripCheckBox chBoxCurrDays;
        public System.Windows.Forms.ToolStrip toolStrip11;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker dtpStartDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private EvtaVia.Win.Controls.ToolStripDateTimePicker dtpEndDate;
    }
}
