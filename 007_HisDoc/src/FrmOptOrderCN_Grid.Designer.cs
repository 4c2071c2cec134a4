namespace His.Doc
{
    partial class FrmOptOrderCN_Grid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrderCN_Grid));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnLoadTemplate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDelALL = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoboxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefeshItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtMakeMode = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOrderUsage = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDosageCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtFrequency = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvOrderCN = new EvtaVia.Win.Controls.GridView();
            this.grpTplDrugEdit = new System.Windows.Forms.GroupBox();
            this.btnAddDrug = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDosageUnit = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOnceDosage = new EvtaVia.Win.Controls.EditNumber();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.txtUsage = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOnceDosage_Edit = new EvtaVia.Win.Controls.EditNumber();
            this.txtUsage_Edit = new EvtaVia.Win.Controls.EditText();
            this.txtSortNo_Edit = new EvtaVia.Win.Controls.EditNumber();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCN)).BeginInit();
            this.grpTplDrugEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnLoadTemplate,
            this.toolStripSeparator1,
            this.tsBtnDelALL,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsCoboxPharmacy,
            this.toolStripSeparator2,
            this.tsBtnRefeshItem,
            this.toolStripSeparator3,
            this.tsBtnSave,
            this.tsbtnExit});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1142, 39);
            this.toolStripTop.TabIndex = 37;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnLoadTemplate
            // 
            this.tsBtnLoadTemplate.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnLoadTemplate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnLoadTemplate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnLoadTemplate.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoadTemplate.Image")));
            this.tsBtnLoadTemplate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnLoadTemplate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoadTemplate.Name = "tsBtnLoadTemplate";
            this.tsBtnLoadTemplate.Size = new System.Drawing.Size(99, 36);
            this.tsBtnLoadTemplate.Text = "载入模板";
            this.tsBtnLoadTemplate.Click += new System.EventHandler(this.tsBtnLoadTemplate_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnDelALL
            // 
            this.tsBtnDelALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelALL.Image")));
            this.tsBtnDelALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelALL.Name = "tsBtnDelALL";
            this.tsBtnDelALL.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelALL.Text = "清空";
            this.tsBtnDelALL.Click += new System.EventHandler(this.tsBtnDelALL_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "药房：";
            // 
            // tsCoboxPharmacy
            // 
            this.tsCoboxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoboxPharmacy.Name = "tsCoboxPharmacy";
            this.tsCoboxPharmacy.Size = new System.Drawing.Size(100, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsBtnRefeshItem
            // 
            this.tsBtnRefeshItem.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefeshItem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefeshItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefeshItem.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefeshItem.Image")));
            this.tsBtnRefeshItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefeshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefeshItem.Name = "tsBtnRefeshItem";
            this.tsBtnRefeshItem.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefeshItem.Text = "刷新";
            this.tsBtnRefeshItem.Click += new System.EventHandler(this.tsBtnRefeshItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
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
            this.tsBtnSave.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSave.Text = "保存";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtMakeMode);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtRemark);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtOrderUsage);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtDosageCount);
            this.groupBox3.Controls.Add(this.txtFrequency);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1142, 62);
            this.groupBox3.TabIndex = 230;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "处方信息";
            // 
            // txtMakeMode
            // 
            this.txtMakeMode.DisplayItem = "";
            this.txtMakeMode.EmptyTextTip = "回车检索";
            this.txtMakeMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMakeMode.Location = new System.Drawing.Point(542, 23);
            this.txtMakeMode.Name = "txtMakeMode";
            this.txtMakeMode.RealValue = "";
            this.txtMakeMode.Size = new System.Drawing.Size(117, 23);
            this.txtMakeMode.TabIndex = 3;
            this.txtMakeMode.ValueItem = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(472, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 239;
            this.label10.Text = "煎药方式";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRemark.Location = new System.Drawing.Point(838, 23);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(199, 23);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.ValueItem = null;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 233;
            this.label8.Text = "处方用法";
            // 
            // txtOrderUsage
            // 
            this.txtOrderUsage.DisplayItem = "";
            this.txtOrderUsage.EmptyTextTip = "回车检索";
            this.txtOrderUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOrderUsage.Location = new System.Drawing.Point(81, 23);
            this.txtOrderUsage.Name = "txtOrderUsage";
            this.txtOrderUsage.RealValue = "";
            this.txtOrderUsage.Size = new System.Drawing.Size(132, 23);
            this.txtOrderUsage.TabIndex = 1;
            this.txtOrderUsage.ValueItem = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(219, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 232;
            this.label7.Text = "频次";
            // 
            // txtDosageCount
            // 
            this.txtDosageCount.DisplayItem = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.EmptyTextTip = null;
            this.txtDosageCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageCount.FormatString = "0";
            this.txtDosageCount.Location = new System.Drawing.Point(706, 23);
            this.txtDosageCount.Name = "txtDosageCount";
            this.txtDosageCount.PrefixSign = "";
            this.txtDosageCount.RealValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.Size = new System.Drawing.Size(85, 23);
            this.txtDosageCount.TabIndex = 4;
            this.txtDosageCount.Text = "7";
            this.txtDosageCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDosageCount.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.txtDosageCount.ValueItem = null;
            // 
            // txtFrequency
            // 
            this.txtFrequency.DisplayItem = "";
            this.txtFrequency.EmptyTextTip = "回车检索";
            this.txtFrequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtFrequency.Location = new System.Drawing.Point(260, 23);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.RealValue = "";
            this.txtFrequency.Size = new System.Drawing.Size(206, 23);
            this.txtFrequency.TabIndex = 2;
            this.txtFrequency.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(797, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 236;
            this.label1.Text = "备注";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(665, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 236;
            this.label6.Text = "剂数";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 542);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1142, 22);
            this.statusStrip1.TabIndex = 231;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(77, 17);
            this.toolStripStatusLabel1.Text = "金额小计：";
            // 
            // tslbAmount
            // 
            this.tslbAmount.BackColor = System.Drawing.Color.Transparent;
            this.tslbAmount.Name = "tslbAmount";
            this.tslbAmount.Size = new System.Drawing.Size(35, 17);
            this.tslbAmount.Text = "0.00";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtSortNo_Edit);
            this.groupBox2.Controls.Add(this.txtUsage_Edit);
            this.groupBox2.Controls.Add(this.txtOnceDosage_Edit);
            this.groupBox2.Controls.Add(this.dgvOrderCN);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 195);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1142, 347);
            this.groupBox2.TabIndex = 232;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "药品列表";
            // 
            // dgvOrderCN
            // 
            this.dgvOrderCN.AllowUserToAddRows = false;
            this.dgvOrderCN.AllowUserToDeleteRows = false;
            this.dgvOrderCN.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderCN.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrderCN.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderCN.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderCN.CheckBoxCellClick = false;
            this.dgvOrderCN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderCN.DisplayRowNo = false;
            this.dgvOrderCN.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderCN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderCN.InputEditSkipMode = 0;
            this.dgvOrderCN.Location = new System.Drawing.Point(3, 19);
            this.dgvOrderCN.MultiSelect = false;
            this.dgvOrderCN.Name = "dgvOrderCN";
            this.dgvOrderCN.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderCN.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrderCN.RowTemplate.Height = 23;
            this.dgvOrderCN.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrderCN.Size = new System.Drawing.Size(1136, 325);
            this.dgvOrderCN.TabIndex = 38;
            this.dgvOrderCN.UseControlStyle = true;
            // 
            // grpTplDrugEdit
            // 
            this.grpTplDrugEdit.Controls.Add(this.btnAddDrug);
            this.grpTplDrugEdit.Controls.Add(this.label2);
            this.grpTplDrugEdit.Controls.Add(this.txtDosageUnit);
            this.grpTplDrugEdit.Controls.Add(this.label3);
            this.grpTplDrugEdit.Controls.Add(this.txtOnceDosage);
            this.grpTplDrugEdit.Controls.Add(this.txtSpecs);
            this.grpTplDrugEdit.Controls.Add(this.txtDrugName);
            this.grpTplDrugEdit.Controls.Add(this.txtUsage);
            this.grpTplDrugEdit.Controls.Add(this.label5);
            this.grpTplDrugEdit.Controls.Add(this.label17);
            this.grpTplDrugEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTplDrugEdit.Location = new System.Drawing.Point(0, 101);
            this.grpTplDrugEdit.Name = "grpTplDrugEdit";
            this.grpTplDrugEdit.Size = new System.Drawing.Size(1142, 94);
            this.grpTplDrugEdit.TabIndex = 233;
            this.grpTplDrugEdit.TabStop = false;
            this.grpTplDrugEdit.Text = "药品录入";
            // 
            // btnAddDrug
            // 
            this.btnAddDrug.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnAddDrug.Location = new System.Drawing.Point(664, 43);
            this.btnAddDrug.Name = "btnAddDrug";
            this.btnAddDrug.Size = new System.Drawing.Size(99, 27);
            this.btnAddDrug.TabIndex = 11;
            this.btnAddDrug.Text = "增加";
            this.btnAddDrug.UseVisualStyleBackColor = false;
            this.btnAddDrug.Click += new System.EventHandler(this.btnAddDrug_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 225;
            this.label2.Text = "药品名称";
            // 
            // txtDosageUnit
            // 
            this.txtDosageUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDosageUnit.DisplayItem = "";
            this.txtDosageUnit.EmptyTextTip = null;
            this.txtDosageUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageUnit.Enabled = false;
            this.txtDosageUnit.Location = new System.Drawing.Point(444, 47);
            this.txtDosageUnit.Name = "txtDosageUnit";
            this.txtDosageUnit.RealValue = "";
            this.txtDosageUnit.Size = new System.Drawing.Size(72, 23);
            this.txtDosageUnit.TabIndex = 5;
            this.txtDosageUnit.TabStop = false;
            this.txtDosageUnit.ValueItem = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 225;
            this.label3.Text = "规格";
            // 
            // txtOnceDosage
            // 
            this.txtOnceDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage.EmptyTextTip = null;
            this.txtOnceDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOnceDosage.FormatString = "#,##0.00";
            this.txtOnceDosage.Location = new System.Drawing.Point(361, 47);
            this.txtOnceDosage.Name = "txtOnceDosage";
            this.txtOnceDosage.PrefixSign = "";
            this.txtOnceDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage.Size = new System.Drawing.Size(77, 23);
            this.txtOnceDosage.TabIndex = 4;
            this.txtOnceDosage.Text = "0.00";
            this.txtOnceDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOnceDosage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage.ValueItem = null;
            this.txtOnceDosage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOnceDosage_KeyDown);
            // 
            // txtSpecs
            // 
            this.txtSpecs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtSpecs.DisplayItem = "";
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSpecs.Enabled = false;
            this.txtSpecs.Location = new System.Drawing.Point(212, 47);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(143, 23);
            this.txtSpecs.TabIndex = 2;
            this.txtSpecs.TabStop = false;
            this.txtSpecs.ValueItem = null;
            // 
            // txtDrugName
            // 
            this.txtDrugName.DisplayItem = "";
            this.txtDrugName.EmptyTextTip = "回车检索";
            this.txtDrugName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDrugName.Location = new System.Drawing.Point(23, 47);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.RealValue = "";
            this.txtDrugName.Size = new System.Drawing.Size(183, 23);
            this.txtDrugName.TabIndex = 1;
            this.txtDrugName.ValueItem = null;
            // 
            // txtUsage
            // 
            this.txtUsage.DisplayItem = "";
            this.txtUsage.EmptyTextTip = "回车检索";
            this.txtUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtUsage.Location = new System.Drawing.Point(522, 47);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.RealValue = "";
            this.txtUsage.Size = new System.Drawing.Size(136, 23);
            this.txtUsage.TabIndex = 6;
            this.txtUsage.TabStop = false;
            this.txtUsage.ValueItem = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(394, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 229;
            this.label5.Text = "单次用量";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(565, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 232;
            this.label17.Text = "用法";
            // 
            // txtOnceDosage_Edit
            // 
            this.txtOnceDosage_Edit.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage_Edit.EmptyTextTip = null;
            this.txtOnceDosage_Edit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOnceDosage_Edit.FormatString = "#,##0.00";
            this.txtOnceDosage_Edit.Location = new System.Drawing.Point(439, 69);
            this.txtOnceDosage_Edit.Name = "txtOnceDosage_Edit";
            this.txtOnceDosage_Edit.PrefixSign = "";
            this.txtOnceDosage_Edit.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage_Edit.Size = new System.Drawing.Size(77, 23);
            this.txtOnceDosage_Edit.TabIndex = 40;
            this.txtOnceDosage_Edit.Text = "0.00";
            this.txtOnceDosage_Edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOnceDosage_Edit.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage_Edit.ValueItem = null;
            // 
            // txtUsage_Edit
            // 
            this.txtUsage_Edit.DisplayItem = "";
            this.txtUsage_Edit.EmptyTextTip = "回车检索";
            this.txtUsage_Edit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtUsage_Edit.Location = new System.Drawing.Point(542, 69);
            this.txtUsage_Edit.Name = "txtUsage_Edit";
            this.txtUsage_Edit.RealValue = "";
            this.txtUsage_Edit.Size = new System.Drawing.Size(85, 23);
            this.txtUsage_Edit.TabIndex = 41;
            this.txtUsage_Edit.TabStop = false;
            this.txtUsage_Edit.ValueItem = null;
            // 
            // txtSortNo_Edit
            // 
            this.txtSortNo_Edit.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo_Edit.EmptyTextTip = null;
            this.txtSortNo_Edit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSortNo_Edit.FormatString = "0";
            this.txtSortNo_Edit.Location = new System.Drawing.Point(679, 69);
            this.txtSortNo_Edit.Name = "txtSortNo_Edit";
            this.txtSortNo_Edit.PrefixSign = "";
            this.txtSortNo_Edit.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo_Edit.Size = new System.Drawing.Size(84, 23);
            this.txtSortNo_Edit.TabIndex = 42;
            this.txtSortNo_Edit.Text = "0";
            this.txtSortNo_Edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortNo_Edit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo_Edit.ValueItem = null;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmOptOrderCN_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 564);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpTplDrugEdit);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptOrderCN_Grid";
            this.Text = "中医处方";
            this.Load += new System.EventHandler(this.FrmOptOrderCN_Grid_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderCN)).EndInit();
            this.grpTplDrugEdit.ResumeLayout(false);
            this.grpTplDrugEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnLoadTemplate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnDelALL;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoboxPharmacy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.EditText txtMakeMode;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtOrderUsage;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditNumber txtDosageCount;
        private EvtaVia.Win.Controls.EditText txtFrequency;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbAmount;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private EvtaVia.Win.Controls.GridView dgvOrderCN;
        private System.Windows.Forms.GroupBox grpTplDrugEdit;
        private System.Windows.Forms.Button btnAddDrug;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDosageUnit;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditNumber txtOnceDosage;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private EvtaVia.Win.Controls.EditText txtUsage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
        private EvtaVia.Win.Controls.EditNumber txtOnceDosage_Edit;
        private EvtaVia.Win.Controls.EditText txtUsage_Edit;
        private EvtaVia.Win.Controls.EditNumber txtSortNo_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
