namespace His.Doc
{
    partial class FrmOptOrderReceive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrderReceive));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRegRecord = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClearInput = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.tsbtnReadCard = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMICard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpSeeTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.chBoxIsCD = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxUseMRBook = new EvtaVia.Win.Controls.EditCheckBox();
            this.coBoxRegLevel = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSettleType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtRegDoctor = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.ucRegInfo1 = new His.Com.Win.UcRegInfo();
            this.panel_Left = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnImpMedicalHistory = new System.Windows.Forms.Button();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_ImpLast = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ImpTpl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AI_Diag = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImpChiefComplaint = new System.Windows.Forms.Button();
            this.txtMedicalHistory = new EvtaVia.Win.Controls.EditText();
            this.txtChiefComplaint = new EvtaVia.Win.Controls.EditText();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.txtTemperature = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBloodLow = new EvtaVia.Win.Controls.EditNumber();
            this.txtBloodHigh = new EvtaVia.Win.Controls.EditNumber();
            this.txtBreaths = new EvtaVia.Win.Controls.EditNumber();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtCondType = new EvtaVia.Win.Controls.EditText();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.dgvDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsBtnDiagDel = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSetMainDiag = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefreshDiag = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit2 = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvDiagSource = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddDiag = new System.Windows.Forms.ToolStripButton();
            this.tsCoBoxCategory = new System.Windows.Forms.ToolStripComboBox();
            this.tsCoBoxDiagSource = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtDiagSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchDiag = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucPageDiag = new EvtaVia.Win.Controls.UcPageNav();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.toolStripTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_Left.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnRegRecord,
            this.tsBtnClearInput,
            this.tsBtnCancel,
            this.tsbtnReadCard,
            this.tsBtnMICard,
            this.toolStripSeparator1,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1247, 41);
            this.toolStripTop.TabIndex = 42;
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
            // tsBtnRegRecord
            // 
            this.tsBtnRegRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRegRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRegRecord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRegRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRegRecord.Image")));
            this.tsBtnRegRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRegRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRegRecord.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnRegRecord.Name = "tsBtnRegRecord";
            this.tsBtnRegRecord.Size = new System.Drawing.Size(99, 36);
            this.tsBtnRegRecord.Text = "就诊记录";
            this.tsBtnRegRecord.Click += new System.EventHandler(this.tsBtnRegRecord_Click);
            // 
            // tsBtnClearInput
            // 
            this.tsBtnClearInput.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClearInput.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClearInput.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClearInput.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClearInput.Image")));
            this.tsBtnClearInput.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClearInput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClearInput.Name = "tsBtnClearInput";
            this.tsBtnClearInput.Size = new System.Drawing.Size(71, 38);
            this.tsBtnClearInput.Text = "清屏";
            this.tsBtnClearInput.Click += new System.EventHandler(this.tsBtnClearInput_Click);
            // 
            // tsBtnCancel
            // 
            this.tsBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCancel.Image")));
            this.tsBtnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCancel.Name = "tsBtnCancel";
            this.tsBtnCancel.Size = new System.Drawing.Size(99, 38);
            this.tsBtnCancel.Text = "撤销接诊";
            this.tsBtnCancel.Click += new System.EventHandler(this.tsBtnCancel_Click);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpSeeTime);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.chBoxIsCD);
            this.groupBox1.Controls.Add(this.chBoxUseMRBook);
            this.groupBox1.Controls.Add(this.coBoxRegLevel);
            this.groupBox1.Controls.Add(this.coBoxSettleType);
            this.groupBox1.Controls.Add(this.txtRegDoctor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDept);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 114);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "挂号信息";
            // 
            // dtpSeeTime
            // 
            this.dtpSeeTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpSeeTime.DisplayItem = new System.DateTime(2026, 7, 8, 15, 51, 16, 0);
            this.dcm1.SetDisplayMember(this.dtpSeeTime, "");
            this.dcm1.SetEnterIsTab(this.dtpSeeTime, true);
            this.dtpSeeTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm1.SetIsUse(this.dtpSeeTime, true);
            this.dtpSeeTime.Location = new System.Drawing.Point(335, 80);
            this.dtpSeeTime.Name = "dtpSeeTime";
            this.dtpSeeTime.Size = new System.Drawing.Size(169, 23);
            this.dtpSeeTime.TabIndex = 0;
            this.dcm1.SetTabIndex(this.dtpSeeTime, 0);
            this.dtpSeeTime.TabStop = false;
            this.dtpSeeTime.Value = new System.DateTime(2026, 7, 8, 15, 51, 16, 0);
            this.dtpSeeTime.ValueItem = true;
            this.dcm1.SetValueMember(this.dtpSeeTime, "");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(254, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 7;
            this.label12.Text = "接诊时间：";
            // 
            // chBoxIsCD
            // 
            this.chBoxIsCD.AutoSize = true;
            this.chBoxIsCD.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsCD, "");
            this.dcm1.SetEnterIsTab(this.chBoxIsCD, true);
            this.dcm1.SetIsUse(this.chBoxIsCD, true);
            this.chBoxIsCD.Location = new System.Drawing.Point(141, 86);
            this.chBoxIsCD.Name = "chBoxIsCD";
            this.chBoxIsCD.Size = new System.Drawing.Size(54, 18);
            this.chBoxIsCD.TabIndex = 0;
            this.dcm1.SetTabIndex(this.chBoxIsCD, 0);
            this.chBoxIsCD.TabStop = false;
            this.chBoxIsCD.Text = "慢病";
            this.chBoxIsCD.UseVisualStyleBackColor = true;
            this.chBoxIsCD.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsCD, "");
            // 
            // chBoxUseMRBook
            // 
            this.chBoxUseMRBook.AutoSize = true;
            this.chBoxUseMRBook.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxUseMRBook, "");
            this.dcm1.SetEnterIsTab(this.chBoxUseMRBook, true);
            this.dcm1.SetIsUse(this.chBoxUseMRBook, true);
            this.chBoxUseMRBook.Location = new System.Drawing.Point(67, 86);
            this.chBoxUseMRBook.Name = "chBoxUseMRBook";
            this.chBoxUseMRBook.Size = new System.Drawing.Size(68, 18);
            this.chBoxUseMRBook.TabIndex = 0;
            this.dcm1.SetTabIndex(this.chBoxUseMRBook, 0);
            this.chBoxUseMRBook.TabStop = false;
            this.chBoxUseMRBook.Text = "病历本";
            this.chBoxUseMRBook.UseVisualStyleBackColor = true;
            this.chBoxUseMRBook.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxUseMRBook, "");
            // 
            // coBoxRegLevel
            // 
            this.coBoxRegLevel.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBoxRegLevel, "");
            this.coBoxRegLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBoxRegLevel, false);
            this.coBoxRegLevel.FormattingEnabled = true;
            this.dcm1.SetIsUse(this.coBoxRegLevel, false);
            this.coBoxRegLevel.Location = new System.Drawing.Point(333, 22);
            this.coBoxRegLevel.Name = "coBoxRegLevel";
            this.coBoxRegLevel.Size = new System.Drawing.Size(171, 22);
            this.coBoxRegLevel.TabIndex = 0;
            this.dcm1.SetTabIndex(this.coBoxRegLevel, 0);
            this.coBoxRegLevel.TabStop = false;
            this.coBoxRegLevel.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBoxRegLevel, "");
            // 
            // coBoxSettleType
            // 
            this.coBoxSettleType.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBoxSettleType, "");
            this.coBoxSettleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBoxSettleType, false);
            this.coBoxSettleType.FormattingEnabled = true;
            this.coBoxSettleType.IntegralHeight = false;
            this.dcm1.SetIsUse(this.coBoxSettleType, false);
            this.coBoxSettleType.ItemHeight = 14;
            this.coBoxSettleType.Location = new System.Drawing.Point(333, 51);
            this.coBoxSettleType.Name = "coBoxSettleType";
            this.coBoxSettleType.Size = new System.Drawing.Size(171, 22);
            this.coBoxSettleType.TabIndex = 0;
            this.dcm1.SetTabIndex(this.coBoxSettleType, 0);
            this.coBoxSettleType.TabStop = false;
            this.coBoxSettleType.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBoxSettleType, "");
            // 
            // txtRegDoctor
            // 
            this.txtRegDoctor.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtRegDoctor, "");
            this.txtRegDoctor.EmptyTextTip = null;
            this.txtRegDoctor.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtRegDoctor, false);
            this.dcm1.SetIsUse(this.txtRegDoctor, false);
            this.txtRegDoctor.Location = new System.Drawing.Point(108, 51);
            this.txtRegDoctor.Name = "txtRegDoctor";
            this.txtRegDoctor.ReadOnly = true;
            this.txtRegDoctor.RealValue = "";
            this.txtRegDoctor.Size = new System.Drawing.Size(140, 23);
            this.txtRegDoctor.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtRegDoctor, 0);
            this.txtRegDoctor.TabStop = false;
            this.txtRegDoctor.ValueItem = null;
            this.dcm1.SetValueMember(this.txtRegDoctor, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "接诊医生：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(254, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "结算类别：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(254, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "挂号级别：";
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDept, "");
            this.txtDept.EmptyTextTip = "";
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDept, false);
            this.dcm1.SetIsUse(this.txtDept, false);
            this.txtDept.Location = new System.Drawing.Point(108, 22);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(140, 23);
            this.txtDept.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtDept, 0);
            this.txtDept.TabStop = false;
            this.txtDept.ValueItem = null;
            this.dcm1.SetValueMember(this.txtDept, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "就诊科室：";
            // 
            // ucRegInfo1
            // 
            this.ucRegInfo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucRegInfo1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRegInfo1.Location = new System.Drawing.Point(0, 114);
            this.ucRegInfo1.Name = "ucRegInfo1";
            this.ucRegInfo1.Size = new System.Drawing.Size(560, 279);
            this.ucRegInfo1.TabIndex = 44;
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.groupBox3);
            this.panel_Left.Controls.Add(this.ucRegInfo1);
            this.panel_Left.Controls.Add(this.groupBox1);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(0, 41);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(560, 642);
            this.panel_Left.TabIndex = 45;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnImpMedicalHistory);
            this.groupBox3.Controls.Add(this.btnImpChiefComplaint);
            this.groupBox3.Controls.Add(this.txtMedicalHistory);
            this.groupBox3.Controls.Add(this.txtChiefComplaint);
            this.groupBox3.Controls.Add(this.editText1);
            this.groupBox3.Controls.Add(this.txtTemperature);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtBloodLow);
            this.groupBox3.Controls.Add(this.txtBloodHigh);
            this.groupBox3.Controls.Add(this.txtBreaths);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 393);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(560, 249);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "病历";
            // 
            // btnImpMedicalHistory
            // 
            this.btnImpMedicalHistory.ContextMenuStrip = this.cMenu;
            this.btnImpMedicalHistory.Location = new System.Drawing.Point(518, 103);
            this.btnImpMedicalHistory.Name = "btnImpMedicalHistory";
            this.btnImpMedicalHistory.Size = new System.Drawing.Size(36, 78);
            this.btnImpMedicalHistory.TabIndex = 108;
            this.btnImpMedicalHistory.Text = "..";
            this.btnImpMedicalHistory.UseVisualStyleBackColor = true;
            this.btnImpMedicalHistory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnImpMedicalHistory_MouseClick);
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ImpLast,
            this.tsmi_ImpTpl,
            this.tsmi_AI_Diag});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(149, 70);
            // 
            // tsmi_ImpLast
            // 
            this.tsmi_ImpLast.Name = "tsmi_ImpLast";
            this.tsmi_ImpLast.Size = new System.Drawing.Size(148, 22);
            this.tsmi_ImpLast.Text = "导入上次就诊";
            this.tsmi_ImpLast.Click += new System.EventHandler(this.tsmi_ImpLast_Click);
            // 
            // tsmi_ImpTpl
            // 
            this.tsmi_ImpTpl.Name = "tsmi_ImpTpl";
            this.tsmi_ImpTpl.Size = new System.Drawing.Size(148, 22);
            this.tsmi_ImpTpl.Text = "导入病历模板";
            this.tsmi_ImpTpl.Click += new System.EventHandler(this.tsmi_ImpTpl_Click);
            // 
            // tsmi_AI_Diag
            // 
            this.tsmi_AI_Diag.Name = "tsmi_AI_Diag";
            this.tsmi_AI_Diag.Size = new System.Drawing.Size(148, 22);
            this.tsmi_AI_Diag.Text = "AI诊断";
            this.tsmi_AI_Diag.Click += new System.EventHandler(this.tsmi_AI_Diag_Click);
            // 
            // btnImpChiefComplaint
            // 
            this.btnImpChiefComplaint.ContextMenuStrip = this.cMenu;
            this.btnImpChiefComplaint.Location = new System.Drawing.Point(518, 22);
            this.btnImpChiefComplaint.Name = "btnImpChiefComplaint";
            this.btnImpChiefComplaint.Size = new System.Drawing.Size(36, 72);
            this.btnImpChiefComplaint.TabIndex = 108;
            this.btnImpChiefComplaint.Text = "..";
            this.btnImpChiefComplaint.UseVisualStyleBackColor = true;
            this.btnImpChiefComplaint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnImpChiefComplaint_MouseClick);
            // 
            // txtMedicalHistory
            // 
            this.txtMedicalHistory.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtMedicalHistory, "MedicalHistory");
            this.txtMedicalHistory.EmptyTextTip = null;
            this.txtMedicalHistory.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtMedicalHistory, false);
            this.dcm1.SetIsUse(this.txtMedicalHistory, true);
            this.txtMedicalHistory.Location = new System.Drawing.Point(57, 100);
            this.txtMedicalHistory.Multiline = true;
            this.txtMedicalHistory.Name = "txtMedicalHistory";
            this.txtMedicalHistory.RealValue = "";
            this.txtMedicalHistory.Size = new System.Drawing.Size(455, 81);
            this.txtMedicalHistory.TabIndex = 102;
            this.dcm1.SetTabIndex(this.txtMedicalHistory, 102);
            this.txtMedicalHistory.ValueItem = null;
            this.dcm1.SetValueMember(this.txtMedicalHistory, "");
            // 
            // txtChiefComplaint
            // 
            this.txtChiefComplaint.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtChiefComplaint, "ChiefComplaint");
            this.txtChiefComplaint.EmptyTextTip = null;
            this.txtChiefComplaint.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtChiefComplaint, false);
            this.dcm1.SetIsUse(this.txtChiefComplaint, true);
            this.txtChiefComplaint.Location = new System.Drawing.Point(57, 19);
            this.txtChiefComplaint.Multiline = true;
            this.txtChiefComplaint.Name = "txtChiefComplaint";
            this.txtChiefComplaint.RealValue = "";
            this.txtChiefComplaint.Size = new System.Drawing.Size(455, 75);
            this.txtChiefComplaint.TabIndex = 101;
            this.dcm1.SetTabIndex(this.txtChiefComplaint, 101);
            this.txtChiefComplaint.ValueItem = null;
            this.dcm1.SetValueMember(this.txtChiefComplaint, "");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "65";
            this.dcm1.SetDisplayMember(this.editText1, "Pulse");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.editText1, true);
            this.dcm1.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(175, 207);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "65";
            this.editText1.Size = new System.Drawing.Size(45, 23);
            this.editText1.TabIndex = 104;
            this.dcm1.SetTabIndex(this.editText1, 104);
            this.editText1.Text = "65";
            this.editText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText1.ValueItem = null;
            this.dcm1.SetValueMember(this.editText1, "");
            // 
            // txtTemperature
            // 
            this.txtTemperature.DisplayItem = "36.5";
            this.dcm1.SetDisplayMember(this.txtTemperature, "Temperature");
            this.txtTemperature.EmptyTextTip = null;
            this.txtTemperature.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtTemperature, true);
            this.dcm1.SetIsUse(this.txtTemperature, true);
            this.txtTemperature.Location = new System.Drawing.Point(57, 207);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.RealValue = "36.5";
            this.txtTemperature.Size = new System.Drawing.Size(67, 23);
            this.txtTemperature.TabIndex = 103;
            this.dcm1.SetTabIndex(this.txtTemperature, 103);
            this.txtTemperature.Text = "36.5";
            this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTemperature.ValueItem = null;
            this.dcm1.SetValueMember(this.txtTemperature, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(434, 212);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "/";
            // 
            // txtBloodLow
            // 
            this.txtBloodLow.DisplayItem = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtBloodLow, "BloodLow");
            this.txtBloodLow.EmptyTextTip = null;
            this.txtBloodLow.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtBloodLow, true);
            this.txtBloodLow.FormatString = "0";
            this.dcm1.SetIsUse(this.txtBloodLow, true);
            this.txtBloodLow.Location = new System.Drawing.Point(451, 207);
            this.txtBloodLow.Name = "txtBloodLow";
            this.txtBloodLow.PrefixSign = "";
            this.txtBloodLow.RealValue = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.txtBloodLow.Size = new System.Drawing.Size(53, 23);
            this.txtBloodLow.TabIndex = 107;
            this.dcm1.SetTabIndex(this.txtBloodLow, 107);
            this.txtBloodLow.Text = "80";
            this.txtBloodLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBloodLow.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.txtBloodLow.ValueItem = null;
            this.dcm1.SetValueMember(this.txtBloodLow, "");
            // 
            // txtBloodHigh
            // 
            this.txtBloodHigh.DisplayItem = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtBloodHigh, "BloodHigh");
            this.txtBloodHigh.EmptyTextTip = null;
            this.txtBloodHigh.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtBloodHigh, true);
            this.txtBloodHigh.FormatString = "0";
            this.dcm1.SetIsUse(this.txtBloodHigh, true);
            this.txtBloodHigh.Location = new System.Drawing.Point(380, 207);
            this.txtBloodHigh.Name = "txtBloodHigh";
            this.txtBloodHigh.PrefixSign = "";
            this.txtBloodHigh.RealValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtBloodHigh.Size = new System.Drawing.Size(53, 23);
            this.txtBloodHigh.TabIndex = 106;
            this.dcm1.SetTabIndex(this.txtBloodHigh, 106);
            this.txtBloodHigh.Text = "120";
            this.txtBloodHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBloodHigh.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.txtBloodHigh.ValueItem = null;
            this.dcm1.SetValueMember(this.txtBloodHigh, "");
            // 
            // txtBreaths
            // 
            this.txtBreaths.DisplayItem = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtBreaths, "Breaths");
            this.txtBreaths.EmptyTextTip = null;
            this.txtBreaths.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtBreaths, true);
            this.txtBreaths.FormatString = "0";
            this.dcm1.SetIsUse(this.txtBreaths, true);
            this.txtBreaths.Location = new System.Drawing.Point(277, 207);
            this.txtBreaths.Name = "txtBreaths";
            this.txtBreaths.PrefixSign = "";
            this.txtBreaths.RealValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtBreaths.Size = new System.Drawing.Size(49, 23);
            this.txtBreaths.TabIndex = 105;
            this.dcm1.SetTabIndex(this.txtBreaths, 105);
            this.txtBreaths.Text = "20";
            this.txtBreaths.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBreaths.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtBreaths.ValueItem = null;
            this.dcm1.SetValueMember(this.txtBreaths, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(226, 210);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "呼吸：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(332, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "血压：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(130, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "脉搏：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "体温：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "现病史：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "主诉：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtCondType);
            this.groupBox4.Controls.Add(this.txtSortNo);
            this.groupBox4.Controls.Add(this.dgvDiag);
            this.groupBox4.Controls.Add(this.toolStrip3);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(687, 221);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "已添加诊断";
            // 
            // txtCondType
            // 
            this.txtCondType.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtCondType, "");
            this.txtCondType.EmptyTextTip = null;
            this.txtCondType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtCondType, true);
            this.dcm1.SetIsUse(this.txtCondType, true);
            this.txtCondType.Location = new System.Drawing.Point(286, 124);
            this.txtCondType.Name = "txtCondType";
            this.txtCondType.RealValue = "";
            this.txtCondType.Size = new System.Drawing.Size(100, 23);
            this.txtCondType.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtCondType, 0);
            this.txtCondType.ValueItem = null;
            this.dcm1.SetValueMember(this.txtCondType, "");
            // 
            // txtSortNo
            // 
            this.txtSortNo.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtSortNo, "");
            this.txtSortNo.EmptyTextTip = null;
            this.txtSortNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtSortNo, true);
            this.txtSortNo.FormatString = "0";
            this.dcm1.SetIsUse(this.txtSortNo, true);
            this.txtSortNo.Location = new System.Drawing.Point(423, 124);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.Size = new System.Drawing.Size(75, 23);
            this.txtSortNo.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtSortNo, 0);
            this.txtSortNo.Text = "0";
            this.txtSortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.ValueItem = null;
            this.dcm1.SetValueMember(this.txtSortNo, "");
            // 
            // dgvDiag
            // 
            this.dgvDiag.AllowUserToAddRows = false;
            this.dgvDiag.AllowUserToDeleteRows = false;
            this.dgvDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDiag.CheckBoxCellClick = false;
            this.dgvDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiag.DisplayRowNo = true;
            this.dgvDiag.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiag.InputEditSkipMode = 0;
            this.dgvDiag.Location = new System.Drawing.Point(3, 60);
            this.dgvDiag.MultiSelect = false;
            this.dgvDiag.Name = "dgvDiag";
            this.dgvDiag.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDiag.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDiag.RowTemplate.Height = 23;
            this.dgvDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiag.Size = new System.Drawing.Size(681, 158);
            this.dgvDiag.TabIndex = 54;
            this.dgvDiag.UseControlStyle = true;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnDiagDel,
            this.tsBtnSetMainDiag,
            this.tsBtnRefreshDiag,
            this.tsbtnExit2});
            this.toolStrip3.Location = new System.Drawing.Point(3, 19);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(681, 41);
            this.toolStrip3.TabIndex = 53;
            this.toolStrip3.Text = "工具栏";
            // 
            // tsBtnDiagDel
            // 
            this.tsBtnDiagDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDiagDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDiagDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDiagDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDiagDel.Image")));
            this.tsBtnDiagDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDiagDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDiagDel.Name = "tsBtnDiagDel";
            this.tsBtnDiagDel.Size = new System.Drawing.Size(71, 38);
            this.tsBtnDiagDel.Text = "移除";
            this.tsBtnDiagDel.Click += new System.EventHandler(this.tsBtnDiagDel_Click);
            // 
            // tsBtnSetMainDiag
            // 
            this.tsBtnSetMainDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSetMainDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSetMainDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSetMainDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSetMainDiag.Image")));
            this.tsBtnSetMainDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSetMainDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSetMainDiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSetMainDiag.Name = "tsBtnSetMainDiag";
            this.tsBtnSetMainDiag.Size = new System.Drawing.Size(113, 36);
            this.tsBtnSetMainDiag.Text = "设置主诊断";
            this.tsBtnSetMainDiag.Click += new System.EventHandler(this.tsBtnSetMainDiag_Click);
            // 
            // tsBtnRefreshDiag
            // 
            this.tsBtnRefreshDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefreshDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefreshDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefreshDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefreshDiag.Image")));
            this.tsBtnRefreshDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefreshDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefreshDiag.Name = "tsBtnRefreshDiag";
            this.tsBtnRefreshDiag.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefreshDiag.Text = "刷新";
            this.tsBtnRefreshDiag.Click += new System.EventHandler(this.tsBtnRefreshDiag_Click);
            // 
            // tsbtnExit2
            // 
            this.tsbtnExit2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit2.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit2.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit2.Image")));
            this.tsbtnExit2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit2.Name = "tsbtnExit2";
            this.tsbtnExit2.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit2.Text = "退出";
            this.tsbtnExit2.Visible = false;
            this.tsbtnExit2.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvDiagSource);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 224);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(687, 376);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "诊断列表";
            // 
            // dgvDiagSource
            // 
            this.dgvDiagSource.AllowUserToAddRows = false;
            this.dgvDiagSource.AllowUserToDeleteRows = false;
            this.dgvDiagSource.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDiagSource.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDiagSource.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvDiagSource.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvDiagSource.CheckBoxCellClick = false;
            this.dgvDiagSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiagSource.DisplayRowNo = false;
            this.dgvDiagSource.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvDiagSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiagSource.InputEditSkipMode = 0;
            this.dgvDiagSource.Location = new System.Drawing.Point(3, 60);
            this.dgvDiagSource.MultiSelect = false;
            this.dgvDiagSource.Name = "dgvDiagSource";
            this.dgvDiagSource.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvDiagSource.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDiagSource.RowTemplate.Height = 23;
            this.dgvDiagSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiagSource.Size = new System.Drawing.Size(681, 313);
            this.dgvDiagSource.TabIndex = 54;
            this.dgvDiagSource.UseControlStyle = true;
            this.dgvDiagSource.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiagSource_CellDoubleClick);
            this.dgvDiagSource.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDiagSource_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddDiag,
            this.tsCoBoxCategory,
            this.tsCoBoxDiagSource,
            this.tsTxtDiagSearch,
            this.tsBtnSearchDiag});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(681, 41);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnAddDiag
            // 
            this.tsBtnAddDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddDiag.Image")));
            this.tsBtnAddDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddDiag.Name = "tsBtnAddDiag";
            this.tsBtnAddDiag.Size = new System.Drawing.Size(71, 38);
            this.tsBtnAddDiag.Text = "增加";
            this.tsBtnAddDiag.Click += new System.EventHandler(this.tsBtnAddDiag_Click);
            // 
            // tsCoBoxCategory
            // 
            this.tsCoBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxCategory.Name = "tsCoBoxCategory";
            this.tsCoBoxCategory.Size = new System.Drawing.Size(100, 41);
            // 
            // tsCoBoxDiagSource
            // 
            this.tsCoBoxDiagSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDiagSource.Name = "tsCoBoxDiagSource";
            this.tsCoBoxDiagSource.Size = new System.Drawing.Size(110, 41);
            // 
            // tsTxtDiagSearch
            // 
            this.tsTxtDiagSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsTxtDiagSearch.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsTxtDiagSearch.Name = "tsTxtDiagSearch";
            this.tsTxtDiagSearch.Size = new System.Drawing.Size(150, 41);
            this.tsTxtDiagSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tsTxtDiagSearch_KeyUp);
            // 
            // tsBtnSearchDiag
            // 
            this.tsBtnSearchDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchDiag.Image")));
            this.tsBtnSearchDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchDiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchDiag.Name = "tsBtnSearchDiag";
            this.tsBtnSearchDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearchDiag.Text = "搜索";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.ucPageDiag);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(560, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 642);
            this.panel1.TabIndex = 47;
            // 
            // ucPageDiag
            // 
            this.ucPageDiag.AutoSize = true;
            this.ucPageDiag.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageDiag.IsMini = false;
            this.ucPageDiag.Location = new System.Drawing.Point(0, 600);
            this.ucPageDiag.Name = "ucPageDiag";
            this.ucPageDiag.Size = new System.Drawing.Size(687, 42);
            this.ucPageDiag.TabIndex = 48;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 221);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(687, 3);
            this.splitter1.TabIndex = 47;
            this.splitter1.TabStop = false;
            // 
            // FrmOptOrderReceive
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 683);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.toolStripTop);
            this.MaximizeBox = true;
            this.Name = "FrmOptOrderReceive";
            this.Text = "接诊&修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOptOrderReceive_FormClosing);
            this.Load += new System.EventHandler(this.FrmOptOrderReceive_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_Left.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.cMenu.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnRegRecord;
        public System.Windows.Forms.ToolStripButton tsBtnClearInput;
        public System.Windows.Forms.ToolStripButton tsBtnCancel;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxUseMRBook;
        private EvtaVia.Win.Controls.EditComboBox coBoxSettleType;
        private EvtaVia.Win.Controls.EditText txtRegDoctor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDept;
        private System.Windows.Forms.Label label1;
        private His.Com.Win.UcRegInfo ucRegInfo1;
        private System.Windows.Forms.Panel panel_Left;
        private EvtaVia.Win.Controls.EditComboBox coBoxRegLevel;
        private System.Windows.Forms.GroupBox groupBox4;
        private EvtaVia.Win.Controls.GridView dgvDiag;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsCD;
        public System.Windows.Forms.ToolStrip toolStrip3;
        public System.Windows.Forms.ToolStripButton tsBtnDiagDel;
        public System.Windows.Forms.ToolStripButton tsBtnSetMainDiag;
        public System.Windows.Forms.ToolStripButton tsBtnRefreshDiag;
        public System.Windows.Forms.ToolStripButton tsbtnExit2;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgvDiagSource;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxCategory;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDiagSource;
        private System.Windows.Forms.ToolStripTextBox tsTxtDiagSearch;
        public System.Windows.Forms.ToolStripButton tsBtnSearchDiag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private EvtaVia.Win.Controls.UcPageNav ucPageDiag;
        public System.Windows.Forms.ToolStripButton tsBtnAddDiag;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private EvtaVia.Win.Controls.EditText txtCondType;
        public System.Windows.Forms.ToolStripButton tsbtnReadCard;
        public System.Windows.Forms.ToolStripButton tsBtnMICard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditNumber txtBloodHigh;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditNumber txtBloodLow;
        private EvtaVia.Win.Controls.EditNumber txtBreaths;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtTemperature;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Extend.DCM dcm1;
        private EvtaVia.Win.Controls.EditText txtChiefComplaint;
        private EvtaVia.Win.Controls.EditText txtMedicalHistory;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.Button btnImpMedicalHistory;
        private System.Windows.Forms.Button btnImpChiefComplaint;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ImpLast;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ImpTpl;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AI_Diag;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpSeeTime;
    }
}
