using EvtaVia.Win.Controls;
namespace His.Doc.Ipt
{
    partial class FrmIptApplyEdit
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
        /// 初始化窗体设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptApplyEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPatName = new EvtaVia.Win.Controls.EditText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpIptDate = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.coBoxIptCondType = new EvtaVia.Win.Controls.EditComboBox();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.txtWard = new EvtaVia.Win.Controls.EditText();
            this.coBoxIptCond = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxContactsRelation = new EvtaVia.Win.Controls.EditComboBox();
            this.txtRegId = new EvtaVia.Win.Controls.EditText();
            this.txtArea = new EvtaVia.Win.Controls.EditText();
            this.label21 = new System.Windows.Forms.Label();
            this.dtpBirthday = new EvtaVia.Win.Controls.EditDatePicker();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsBtnLoadReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.editText11 = new EvtaVia.Win.Controls.EditText();
            this.txtAddress = new EvtaVia.Win.Controls.EditText();
            this.txtCountry = new EvtaVia.Win.Controls.EditText();
            this.txtNation = new EvtaVia.Win.Controls.EditText();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.coBoxIptWay = new EvtaVia.Win.Controls.EditComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtContacts = new EvtaVia.Win.Controls.EditText();
            this.txtPhoneNo = new EvtaVia.Win.Controls.EditText();
            this.coBoxIDType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtAge = new EvtaVia.Win.Controls.EditNumber();
            this.coBoxAgeUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSex = new EvtaVia.Win.Controls.EditComboBox();
            this.txtIDNo = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDiagSortOpt = new EvtaVia.Win.Controls.EditNumber();
            this.dgvOptDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnOptDiagAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOptDiagEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOptDiagDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOptDiagRefesh = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDiagSortIpt = new EvtaVia.Win.Controls.EditNumber();
            this.dgvIptDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnIptDiagAdd = new System.Windows.Forms.ToolStripButton();
            this.tsBtnIptDiagEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnIptDiagDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnIptDiagRefeshIpt = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptDiag)).BeginInit();
            this.toolStripTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIptDiag)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 493);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(1252, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1098, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1173, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "姓名：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "性别：";
            // 
            // txtPatName
            // 
            this.txtPatName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPatName, "PatName");
            this.txtPatName.EmptyTextTip = null;
            this.txtPatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPatName, true);
            this.dcm.SetIsUse(this.txtPatName, true);
            this.txtPatName.Location = new System.Drawing.Point(102, 90);
            this.txtPatName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPatName.Name = "txtPatName";
            this.txtPatName.RealValue = "";
            this.txtPatName.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.txtPatName, 10);
            this.txtPatName.TabIndex = 10;
            this.txtPatName.ValueItem = null;
            this.dcm.SetValueMember(this.txtPatName, "Id");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpIptDate);
            this.groupBox1.Controls.Add(this.coBoxIptCondType);
            this.groupBox1.Controls.Add(this.editText5);
            this.groupBox1.Controls.Add(this.txtWard);
            this.groupBox1.Controls.Add(this.coBoxIptCond);
            this.groupBox1.Controls.Add(this.coBoxContactsRelation);
            this.groupBox1.Controls.Add(this.txtRegId);
            this.groupBox1.Controls.Add(this.txtArea);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.dtpBirthday);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Controls.Add(this.editText11);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.txtCountry);
            this.groupBox1.Controls.Add(this.txtNation);
            this.groupBox1.Controls.Add(this.txtDept);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.coBoxIptWay);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtContacts);
            this.groupBox1.Controls.Add(this.txtPhoneNo);
            this.groupBox1.Controls.Add(this.coBoxIDType);
            this.groupBox1.Controls.Add(this.txtAge);
            this.groupBox1.Controls.Add(this.coBoxAgeUnit);
            this.groupBox1.Controls.Add(this.coBoxSex);
            this.groupBox1.Controls.Add(this.txtIDNo);
            this.groupBox1.Controls.Add(this.txtPatName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(701, 493);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // dtpIptDate
            // 
            this.dtpIptDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpIptDate.DisplayItem = new System.DateTime(2023, 7, 6, 14, 47, 34, 0);
            this.dcm.SetDisplayMember(this.dtpIptDate, "IptDate");
            this.dcm.SetEnterIsTab(this.dtpIptDate, true);
            this.dtpIptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm.SetIsUse(this.dtpIptDate, true);
            this.dtpIptDate.Location = new System.Drawing.Point(493, 276);
            this.dtpIptDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpIptDate.Name = "dtpIptDate";
            this.dtpIptDate.Size = new System.Drawing.Size(156, 23);
            this.dcm.SetTabIndex(this.dtpIptDate, 150);
            this.dtpIptDate.TabIndex = 150;
            this.dtpIptDate.Value = new System.DateTime(2023, 7, 6, 14, 47, 34, 0);
            this.dtpIptDate.ValueItem = true;
            this.dcm.SetValueMember(this.dtpIptDate, "");
            // 
            // coBoxIptCondType
            // 
            this.coBoxIptCondType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptCondType, "IptCondTypeName");
            this.coBoxIptCondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptCondType, true);
            this.coBoxIptCondType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptCondType, true);
            this.coBoxIptCondType.Location = new System.Drawing.Point(493, 307);
            this.coBoxIptCondType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptCondType.Name = "coBoxIptCondType";
            this.coBoxIptCondType.Size = new System.Drawing.Size(157, 22);
            this.dcm.SetTabIndex(this.coBoxIptCondType, 180);
            this.coBoxIptCondType.TabIndex = 180;
            this.coBoxIptCondType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptCondType, "IptCondType");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "ContactsPhone");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(493, 245);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(156, 23);
            this.dcm.SetTabIndex(this.editText5, 120);
            this.editText5.TabIndex = 120;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // txtWard
            // 
            this.txtWard.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtWard, "WardName");
            this.txtWard.EmptyTextTip = "回车选择";
            this.txtWard.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtWard, false);
            this.dcm.SetIsUse(this.txtWard, true);
            this.txtWard.Location = new System.Drawing.Point(287, 276);
            this.txtWard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWard.Name = "txtWard";
            this.txtWard.RealValue = "";
            this.txtWard.Size = new System.Drawing.Size(132, 23);
            this.dcm.SetTabIndex(this.txtWard, 140);
            this.txtWard.TabIndex = 140;
            this.txtWard.ValueItem = null;
            this.dcm.SetValueMember(this.txtWard, "WardId");
            // 
            // coBoxIptCond
            // 
            this.coBoxIptCond.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptCond, "IptCondName");
            this.coBoxIptCond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptCond, true);
            this.coBoxIptCond.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptCond, true);
            this.coBoxIptCond.Location = new System.Drawing.Point(287, 307);
            this.coBoxIptCond.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptCond.Name = "coBoxIptCond";
            this.coBoxIptCond.Size = new System.Drawing.Size(133, 22);
            this.dcm.SetTabIndex(this.coBoxIptCond, 170);
            this.coBoxIptCond.TabIndex = 170;
            this.coBoxIptCond.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptCond, "IptCond");
            // 
            // coBoxContactsRelation
            // 
            this.coBoxContactsRelation.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxContactsRelation, "ContactsRelation");
            this.coBoxContactsRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxContactsRelation, true);
            this.coBoxContactsRelation.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxContactsRelation, true);
            this.coBoxContactsRelation.Location = new System.Drawing.Point(287, 245);
            this.coBoxContactsRelation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxContactsRelation.Name = "coBoxContactsRelation";
            this.coBoxContactsRelation.Size = new System.Drawing.Size(133, 22);
            this.dcm.SetTabIndex(this.coBoxContactsRelation, 110);
            this.coBoxContactsRelation.TabIndex = 110;
            this.coBoxContactsRelation.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxContactsRelation, "");
            // 
            // txtRegId
            // 
            this.txtRegId.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRegId, "RegId");
            this.txtRegId.EmptyTextTip = null;
            this.txtRegId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRegId, false);
            this.dcm.SetIsUse(this.txtRegId, true);
            this.txtRegId.Location = new System.Drawing.Point(102, 397);
            this.txtRegId.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRegId.Name = "txtRegId";
            this.txtRegId.RealValue = "";
            this.txtRegId.Size = new System.Drawing.Size(275, 23);
            this.dcm.SetTabIndex(this.txtRegId, 0);
            this.txtRegId.TabIndex = 0;
            this.txtRegId.TabStop = false;
            this.txtRegId.ValueItem = null;
            this.dcm.SetValueMember(this.txtRegId, "PatInfoId");
            this.txtRegId.Visible = false;
            // 
            // txtArea
            // 
            this.txtArea.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtArea, "AreaName");
            this.txtArea.EmptyTextTip = "回车选择";
            this.txtArea.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtArea, false);
            this.dcm.SetIsUse(this.txtArea, true);
            this.txtArea.Location = new System.Drawing.Point(102, 183);
            this.txtArea.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtArea.Name = "txtArea";
            this.txtArea.RealValue = "";
            this.txtArea.Size = new System.Drawing.Size(547, 23);
            this.dcm.SetTabIndex(this.txtArea, 80);
            this.txtArea.TabIndex = 80;
            this.txtArea.ValueItem = null;
            this.dcm.SetValueMember(this.txtArea, "AreaCode");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 187);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 1002;
            this.label21.Text = "区域地址：";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.DisplayItem = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            this.dcm.SetDisplayMember(this.dtpBirthday, "Birthday");
            this.dtpBirthday.EmptyTextTip = null;
            this.dtpBirthday.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.dtpBirthday, true);
            this.dtpBirthday.FormatStr = "yyyy-MM-dd";
            this.dcm.SetIsUse(this.dtpBirthday, true);
            this.dtpBirthday.Location = new System.Drawing.Point(102, 121);
            this.dtpBirthday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpBirthday.MaxLength = 10;
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.RealValue = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            this.dtpBirthday.ShortcutsEnabled = false;
            this.dtpBirthday.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.dtpBirthday, 30);
            this.dtpBirthday.TabIndex = 30;
            this.dtpBirthday.Text = "2024-12-06";
            this.dtpBirthday.Value = new System.DateTime(2024, 12, 6, 0, 0, 0, 0);
            this.dtpBirthday.ValueItem = null;
            this.dcm.SetValueMember(this.dtpBirthday, "");
            this.dtpBirthday.Leave += new System.EventHandler(this.dtpBirthday_Leave);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnLoadReg,
            this.toolStripSeparator3,
            this.tsBtnClear,
            this.tsBtnSave});
            this.toolStrip2.Location = new System.Drawing.Point(3, 18);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(695, 41);
            this.toolStrip2.TabIndex = 37;
            this.toolStrip2.Text = "工具栏";
            // 
            // tsBtnLoadReg
            // 
            this.tsBtnLoadReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnLoadReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadReg.Image")));
            this.tsBtnLoadReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadReg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnLoadReg.Name = "tsBtnLoadReg";
            this.tsBtnLoadReg.Size = new System.Drawing.Size(99, 36);
            this.tsBtnLoadReg.Text = "载入挂号";
            this.tsBtnLoadReg.Click += new System.EventHandler(this.tsBtnLoadReg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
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
            // editText11
            // 
            this.editText11.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText11, "Remark");
            this.editText11.EmptyTextTip = null;
            this.editText11.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText11, true);
            this.dcm.SetIsUse(this.editText11, true);
            this.editText11.Location = new System.Drawing.Point(102, 337);
            this.editText11.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText11.Multiline = true;
            this.editText11.Name = "editText11";
            this.editText11.RealValue = "";
            this.editText11.Size = new System.Drawing.Size(548, 46);
            this.dcm.SetTabIndex(this.editText11, 1000);
            this.editText11.TabIndex = 1000;
            this.editText11.ValueItem = null;
            this.dcm.SetValueMember(this.editText11, "");
            // 
            // txtAddress
            // 
            this.txtAddress.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAddress, "Address");
            this.txtAddress.EmptyTextTip = null;
            this.txtAddress.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAddress, true);
            this.dcm.SetIsUse(this.txtAddress, true);
            this.txtAddress.Location = new System.Drawing.Point(102, 214);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.RealValue = "";
            this.txtAddress.Size = new System.Drawing.Size(547, 23);
            this.dcm.SetTabIndex(this.txtAddress, 90);
            this.txtAddress.TabIndex = 90;
            this.txtAddress.ValueItem = null;
            this.dcm.SetValueMember(this.txtAddress, "");
            // 
            // txtCountry
            // 
            this.txtCountry.DisplayItem = "中国";
            this.dcm.SetDisplayMember(this.txtCountry, "Country");
            this.txtCountry.EmptyTextTip = "回车选择";
            this.txtCountry.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCountry, true);
            this.dcm.SetIsUse(this.txtCountry, true);
            this.txtCountry.Location = new System.Drawing.Point(457, 152);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.RealValue = "中国";
            this.txtCountry.Size = new System.Drawing.Size(193, 23);
            this.dcm.SetTabIndex(this.txtCountry, 71);
            this.txtCountry.TabIndex = 71;
            this.txtCountry.TabStop = false;
            this.txtCountry.Text = "中国";
            this.txtCountry.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountry, "");
            // 
            // txtNation
            // 
            this.txtNation.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNation, "Nation");
            this.txtNation.EmptyTextTip = "回车选择";
            this.txtNation.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNation, false);
            this.dcm.SetIsUse(this.txtNation, true);
            this.txtNation.Location = new System.Drawing.Point(102, 152);
            this.txtNation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNation.Name = "txtNation";
            this.txtNation.RealValue = "";
            this.txtNation.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.txtNation, 60);
            this.txtNation.TabIndex = 60;
            this.txtNation.ValueItem = null;
            this.dcm.SetValueMember(this.txtNation, "");
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDept, "DeptName");
            this.txtDept.EmptyTextTip = "回车选择";
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDept, false);
            this.dcm.SetIsUse(this.txtDept, true);
            this.txtDept.Location = new System.Drawing.Point(102, 276);
            this.txtDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDept.Name = "txtDept";
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.txtDept, 130);
            this.txtDept.TabIndex = 130;
            this.txtDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtDept, "DeptId");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(422, 277);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 11;
            this.label11.Text = "入院时间：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(49, 341);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 14);
            this.label20.TabIndex = 11;
            this.label20.Text = "备注：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 311);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 11;
            this.label13.Text = "入院途径：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(211, 277);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "入院病区：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(422, 306);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 11;
            this.label18.Text = "病情类型：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(211, 306);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 11;
            this.label17.Text = "入院情况：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 280);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 11;
            this.label10.Text = "入院科室：";
            // 
            // coBoxIptWay
            // 
            this.coBoxIptWay.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptWay, "InpWayName");
            this.coBoxIptWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptWay, true);
            this.coBoxIptWay.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptWay, true);
            this.coBoxIptWay.Location = new System.Drawing.Point(102, 307);
            this.coBoxIptWay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIptWay.Name = "coBoxIptWay";
            this.coBoxIptWay.Size = new System.Drawing.Size(108, 22);
            this.dcm.SetTabIndex(this.coBoxIptWay, 160);
            this.coBoxIptWay.TabIndex = 160;
            this.coBoxIptWay.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptWay, "IptWay");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(239, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "关系：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(450, 248);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 9;
            this.label9.Text = "电话：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 250);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 9;
            this.label7.Text = "联系人：";
            // 
            // txtContacts
            // 
            this.txtContacts.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtContacts, "Contacts");
            this.txtContacts.EmptyTextTip = null;
            this.txtContacts.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtContacts, true);
            this.dcm.SetIsUse(this.txtContacts, true);
            this.txtContacts.Location = new System.Drawing.Point(102, 245);
            this.txtContacts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.RealValue = "";
            this.txtContacts.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.txtContacts, 100);
            this.txtContacts.TabIndex = 100;
            this.txtContacts.ValueItem = null;
            this.dcm.SetValueMember(this.txtContacts, "");
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPhoneNo, "PhoneNo");
            this.txtPhoneNo.EmptyTextTip = null;
            this.txtPhoneNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPhoneNo, true);
            this.dcm.SetIsUse(this.txtPhoneNo, true);
            this.txtPhoneNo.Location = new System.Drawing.Point(269, 152);
            this.txtPhoneNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.RealValue = "";
            this.txtPhoneNo.Size = new System.Drawing.Size(108, 23);
            this.dcm.SetTabIndex(this.txtPhoneNo, 70);
            this.txtPhoneNo.TabIndex = 70;
            this.txtPhoneNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtPhoneNo, "");
            // 
            // coBoxIDType
            // 
            this.coBoxIDType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIDType, "IDTypeName");
            this.coBoxIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIDType, true);
            this.coBoxIDType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIDType, true);
            this.coBoxIDType.Location = new System.Drawing.Point(457, 90);
            this.coBoxIDType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxIDType.Name = "coBoxIDType";
            this.coBoxIDType.Size = new System.Drawing.Size(193, 22);
            this.dcm.SetTabIndex(this.coBoxIDType, 3);
            this.coBoxIDType.TabIndex = 3;
            this.coBoxIDType.TabStop = false;
            this.coBoxIDType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIDType, "IDType");
            // 
            // txtAge
            // 
            this.txtAge.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtAge, "Age");
            this.txtAge.EmptyTextTip = null;
            this.txtAge.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAge, true);
            this.txtAge.FormatString = "0";
            this.dcm.SetIsUse(this.txtAge, true);
            this.txtAge.Location = new System.Drawing.Point(269, 121);
            this.txtAge.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAge.Name = "txtAge";
            this.txtAge.PrefixSign = "";
            this.txtAge.RealValue = 0M;
            this.txtAge.Size = new System.Drawing.Size(50, 23);
            this.dcm.SetTabIndex(this.txtAge, 40);
            this.txtAge.TabIndex = 40;
            this.txtAge.Text = "0";
            this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAge.Value = 0M;
            this.txtAge.ValueItem = null;
            this.dcm.SetValueMember(this.txtAge, "");
            // 
            // coBoxAgeUnit
            // 
            this.coBoxAgeUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxAgeUnit, "AgeUnit");
            this.coBoxAgeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.Items.AddRange(new object[] {
            "岁",
            "月",
            "天"});
            this.coBoxAgeUnit.Location = new System.Drawing.Point(324, 121);
            this.coBoxAgeUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAgeUnit.Name = "coBoxAgeUnit";
            this.coBoxAgeUnit.Size = new System.Drawing.Size(53, 22);
            this.dcm.SetTabIndex(this.coBoxAgeUnit, 50);
            this.coBoxAgeUnit.TabIndex = 50;
            this.coBoxAgeUnit.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxAgeUnit, "");
            // 
            // coBoxSex
            // 
            this.coBoxSex.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxSex, "SexName");
            this.coBoxSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxSex, true);
            this.coBoxSex.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxSex, true);
            this.coBoxSex.Location = new System.Drawing.Point(269, 90);
            this.coBoxSex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxSex.Name = "coBoxSex";
            this.coBoxSex.Size = new System.Drawing.Size(108, 22);
            this.dcm.SetTabIndex(this.coBoxSex, 20);
            this.coBoxSex.TabIndex = 20;
            this.coBoxSex.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxSex, "");
            // 
            // txtIDNo
            // 
            this.txtIDNo.DisplayItem = "123456199901010001";
            this.dcm.SetDisplayMember(this.txtIDNo, "IDNo");
            this.txtIDNo.EmptyTextTip = null;
            this.txtIDNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtIDNo, true);
            this.dcm.SetIsUse(this.txtIDNo, true);
            this.txtIDNo.Location = new System.Drawing.Point(457, 121);
            this.txtIDNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIDNo.Name = "txtIDNo";
            this.txtIDNo.RealValue = "123456199901010001";
            this.txtIDNo.Size = new System.Drawing.Size(193, 23);
            this.dcm.SetTabIndex(this.txtIDNo, 0);
            this.txtIDNo.TabIndex = 0;
            this.txtIDNo.Text = "123456199901010001";
            this.txtIDNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtIDNo, "");
            this.txtIDNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIDNo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(382, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "证件类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(382, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "身份证号：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(224, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "电话：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(407, 154);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 3;
            this.label15.Text = "国籍：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 218);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "详细地址：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(49, 157);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "民族：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(49, 125);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 14);
            this.label19.TabIndex = 3;
            this.label19.Text = "生日：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "年龄：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDiagSortOpt);
            this.groupBox2.Controls.Add(this.dgvOptDiag);
            this.groupBox2.Controls.Add(this.toolStripTop);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(701, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(551, 249);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "门诊诊断";
            // 
            // txtDiagSortOpt
            // 
            this.txtDiagSortOpt.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtDiagSortOpt, "");
            this.txtDiagSortOpt.EmptyTextTip = null;
            this.txtDiagSortOpt.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiagSortOpt, false);
            this.txtDiagSortOpt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDiagSortOpt.FormatString = "0";
            this.dcm.SetIsUse(this.txtDiagSortOpt, false);
            this.txtDiagSortOpt.Location = new System.Drawing.Point(220, 79);
            this.txtDiagSortOpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagSortOpt.Name = "txtDiagSortOpt";
            this.txtDiagSortOpt.PrefixSign = "";
            this.txtDiagSortOpt.RealValue = 0M;
            this.txtDiagSortOpt.Size = new System.Drawing.Size(88, 23);
            this.dcm.SetTabIndex(this.txtDiagSortOpt, 0);
            this.txtDiagSortOpt.TabIndex = 0;
            this.txtDiagSortOpt.Text = "0";
            this.txtDiagSortOpt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiagSortOpt.Value = 0M;
            this.txtDiagSortOpt.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiagSortOpt, "");
            // 
            // dgvOptDiag
            // 
            this.dgvOptDiag.AllowUserToAddRows = false;
            this.dgvOptDiag.AllowUserToDeleteRows = false;
            this.dgvOptDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOptDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOptDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOptDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOptDiag.CheckBoxCellClick = false;
            this.dgvOptDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOptDiag.DisplayRowNo = false;
            this.dgvOptDiag.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOptDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOptDiag.InputEditSkipMode = 0;
            this.dgvOptDiag.Location = new System.Drawing.Point(3, 57);
            this.dgvOptDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOptDiag.MultiSelect = false;
            this.dgvOptDiag.Name = "dgvOptDiag";
            this.dgvOptDiag.ReadOnly = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOptDiag.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOptDiag.RowTemplate.Height = 23;
            this.dgvOptDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOptDiag.Size = new System.Drawing.Size(545, 190);
            this.dgvOptDiag.TabIndex = 37;
            this.dgvOptDiag.UseControlStyle = true;
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnOptDiagAdd,
            this.tsBtnOptDiagEdit,
            this.tsBtnOptDiagDel,
            this.toolStripSeparator1,
            this.tsBtnOptDiagRefesh});
            this.toolStripTop.Location = new System.Drawing.Point(3, 18);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(545, 39);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnOptDiagAdd
            // 
            this.tsBtnOptDiagAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagAdd.Image")));
            this.tsBtnOptDiagAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagAdd.Name = "tsBtnOptDiagAdd";
            this.tsBtnOptDiagAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagAdd.Text = "增加";
            this.tsBtnOptDiagAdd.Click += new System.EventHandler(this.tsBtnOptDiagAdd_Click);
            // 
            // tsBtnOptDiagEdit
            // 
            this.tsBtnOptDiagEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagEdit.Image")));
            this.tsBtnOptDiagEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagEdit.Name = "tsBtnOptDiagEdit";
            this.tsBtnOptDiagEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagEdit.Text = "编辑";
            this.tsBtnOptDiagEdit.Click += new System.EventHandler(this.tsBtnOptDiagEdit_Click);
            // 
            // tsBtnOptDiagDel
            // 
            this.tsBtnOptDiagDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagDel.Image")));
            this.tsBtnOptDiagDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagDel.Name = "tsBtnOptDiagDel";
            this.tsBtnOptDiagDel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagDel.Text = "移除";
            this.tsBtnOptDiagDel.Click += new System.EventHandler(this.tsBtnOptDiagDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnOptDiagRefesh
            // 
            this.tsBtnOptDiagRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOptDiagRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOptDiagRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOptDiagRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOptDiagRefesh.Image")));
            this.tsBtnOptDiagRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOptDiagRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOptDiagRefesh.Name = "tsBtnOptDiagRefesh";
            this.tsBtnOptDiagRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOptDiagRefesh.Text = "刷新";
            this.tsBtnOptDiagRefesh.Click += new System.EventHandler(this.tsBtnOptDiagRefesh_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtDiagSortIpt);
            this.groupBox3.Controls.Add(this.dgvIptDiag);
            this.groupBox3.Controls.Add(this.toolStrip1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(701, 251);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(551, 242);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "入院诊断";
            // 
            // txtDiagSortIpt
            // 
            this.txtDiagSortIpt.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtDiagSortIpt, "");
            this.txtDiagSortIpt.EmptyTextTip = null;
            this.txtDiagSortIpt.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiagSortIpt, true);
            this.txtDiagSortIpt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDiagSortIpt.FormatString = "0";
            this.dcm.SetIsUse(this.txtDiagSortIpt, true);
            this.txtDiagSortIpt.Location = new System.Drawing.Point(220, 75);
            this.txtDiagSortIpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagSortIpt.Name = "txtDiagSortIpt";
            this.txtDiagSortIpt.PrefixSign = "";
            this.txtDiagSortIpt.RealValue = 0M;
            this.txtDiagSortIpt.Size = new System.Drawing.Size(88, 23);
            this.dcm.SetTabIndex(this.txtDiagSortIpt, 0);
            this.txtDiagSortIpt.TabIndex = 0;
            this.txtDiagSortIpt.Text = "0";
            this.txtDiagSortIpt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDiagSortIpt.Value = 0M;
            this.txtDiagSortIpt.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiagSortIpt, "");
            // 
            // dgvIptDiag
            // 
            this.dgvIptDiag.AllowUserToAddRows = false;
            this.dgvIptDiag.AllowUserToDeleteRows = false;
            this.dgvIptDiag.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.dgvIptDiag.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvIptDiag.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvIptDiag.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvIptDiag.CheckBoxCellClick = false;
            this.dgvIptDiag.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIptDiag.DisplayRowNo = false;
            this.dgvIptDiag.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvIptDiag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIptDiag.InputEditSkipMode = 0;
            this.dgvIptDiag.Location = new System.Drawing.Point(3, 57);
            this.dgvIptDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvIptDiag.MultiSelect = false;
            this.dgvIptDiag.Name = "dgvIptDiag";
            this.dgvIptDiag.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvIptDiag.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvIptDiag.RowTemplate.Height = 23;
            this.dgvIptDiag.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIptDiag.Size = new System.Drawing.Size(545, 183);
            this.dgvIptDiag.TabIndex = 37;
            this.dgvIptDiag.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnIptDiagAdd,
            this.tsBtnIptDiagEdit,
            this.tsBtnIptDiagDel,
            this.toolStripSeparator2,
            this.tsBtnIptDiagRefeshIpt});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(545, 39);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnIptDiagAdd
            // 
            this.tsBtnIptDiagAdd.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagAdd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagAdd.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagAdd.Image")));
            this.tsBtnIptDiagAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagAdd.Name = "tsBtnIptDiagAdd";
            this.tsBtnIptDiagAdd.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagAdd.Text = "增加";
            this.tsBtnIptDiagAdd.Click += new System.EventHandler(this.tsBtnIptDiagAdd_Click);
            // 
            // tsBtnIptDiagEdit
            // 
            this.tsBtnIptDiagEdit.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagEdit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagEdit.Image")));
            this.tsBtnIptDiagEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagEdit.Name = "tsBtnIptDiagEdit";
            this.tsBtnIptDiagEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagEdit.Text = "编辑";
            this.tsBtnIptDiagEdit.Click += new System.EventHandler(this.tsBtnIptDiagEdit_Click);
            // 
            // tsBtnIptDiagDel
            // 
            this.tsBtnIptDiagDel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagDel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagDel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagDel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagDel.Image")));
            this.tsBtnIptDiagDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagDel.Name = "tsBtnIptDiagDel";
            this.tsBtnIptDiagDel.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagDel.Text = "移除";
            this.tsBtnIptDiagDel.Click += new System.EventHandler(this.tsBtnIptDiagDel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnIptDiagRefeshIpt
            // 
            this.tsBtnIptDiagRefeshIpt.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnIptDiagRefeshIpt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnIptDiagRefeshIpt.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnIptDiagRefeshIpt.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnIptDiagRefeshIpt.Image")));
            this.tsBtnIptDiagRefeshIpt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnIptDiagRefeshIpt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnIptDiagRefeshIpt.Name = "tsBtnIptDiagRefeshIpt";
            this.tsBtnIptDiagRefeshIpt.Size = new System.Drawing.Size(71, 36);
            this.tsBtnIptDiagRefeshIpt.Text = "刷新";
            this.tsBtnIptDiagRefeshIpt.Click += new System.EventHandler(this.tsBtnIptDiagRefeshIpt_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(701, 249);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(551, 2);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // FrmIptApplyEdit
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 528);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmIptApplyEdit";
            this.Text = "入院申请";
            this.Load += new System.EventHandler(this.FrmIptApplyEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOptDiag)).EndInit();
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIptDiag)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EditText txtPatName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnOptDiagAdd;
        public System.Windows.Forms.ToolStripButton tsBtnOptDiagDel;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnOptDiagRefesh;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnIptDiagAdd;
        public System.Windows.Forms.ToolStripButton tsBtnIptDiagDel;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnIptDiagRefeshIpt;
        private GridView dgvOptDiag;
        private GridView dgvIptDiag;
        private System.Windows.Forms.Splitter splitter1;
        private EditComboBox coBoxSex;
        private System.Windows.Forms.Label label3;
        private EditNumber txtAge;
        private EditComboBox coBoxAgeUnit;
        private System.Windows.Forms.Label label4;
        private EditText txtIDNo;
        private EditComboBox coBoxIDType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private EditText txtPhoneNo;
        private System.Windows.Forms.Label label7;
        private EditText txtContacts;
        private System.Windows.Forms.Label label8;
        private EditComboBox coBoxContactsRelation;
        private System.Windows.Forms.Label label9;
        private EditText editText5;
        private System.Windows.Forms.Label label10;
        private EditText txtDept;
        private System.Windows.Forms.Label label11;
        private EditDateTimePicker dtpIptDate;
        private System.Windows.Forms.Label label12;
        private EditText txtWard;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private EditText txtNation;
        private System.Windows.Forms.Label label16;
        private EditText txtAddress;
        private System.Windows.Forms.Label label17;
        private EditComboBox coBoxIptWay;
        private EditComboBox coBoxIptCond;
        private System.Windows.Forms.Label label18;
        private EditComboBox coBoxIptCondType;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.ToolStrip toolStrip2;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnLoadReg;
        public System.Windows.Forms.ToolStripButton tsBtnClear;
        private System.Windows.Forms.Label label20;
        private EditText editText11;
        private EditNumber txtDiagSortOpt;
        private EditNumber txtDiagSortIpt;
        private EditDatePicker dtpBirthday;
        private EditText txtArea;
        private System.Windows.Forms.Label label21;
        private EditText txtRegId;
        private EditText txtCountry;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        public System.Windows.Forms.ToolStripButton tsBtnOptDiagEdit;
        public System.Windows.Forms.ToolStripButton tsBtnIptDiagEdit;
    }
}
