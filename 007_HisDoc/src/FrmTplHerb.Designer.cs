namespace His.Doc
{
    partial class FrmTplHerb
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 释放所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTplHerb));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvTpl = new EvtaVia.Win.Controls.GridView();
            this.tsSearchTpl = new System.Windows.Forms.ToolStrip();
            this.tsTxtSearchTpl = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchTpl = new System.Windows.Forms.ToolStripButton();
            this.tsTplEdit = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddTpl = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEditTpl = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDeleteTpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCoBoxUseScene = new System.Windows.Forms.ToolStripComboBox();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpTplItem = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvTplItem = new EvtaVia.Win.Controls.GridView();
            this.grpTplDrugEdit = new System.Windows.Forms.GroupBox();
            this.btnSaveItem = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDosageUnit = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOnceDosage = new EvtaVia.Win.Controls.EditNumber();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.txtUsage = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.grpBoxItem = new System.Windows.Forms.GroupBox();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.txtDosageCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtMakeMode = new EvtaVia.Win.Controls.EditText();
            this.txtOrderUsage = new EvtaVia.Win.Controls.EditText();
            this.txtFrequency = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tsTplDrugEdit = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRemoveItem = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefeshItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSelected = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTpl)).BeginInit();
            this.tsSearchTpl.SuspendLayout();
            this.tsTplEdit.SuspendLayout();
            this.grpTplItem.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTplItem)).BeginInit();
            this.grpTplDrugEdit.SuspendLayout();
            this.grpBoxItem.SuspendLayout();
            this.tsTplDrugEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 626);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1435, 22);
            this.statusStrip1.TabIndex = 37;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvTpl);
            this.groupBox1.Controls.Add(this.tsSearchTpl);
            this.groupBox1.Controls.Add(this.tsTplEdit);
            this.groupBox1.Controls.Add(this.ucPageNav);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 626);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板";
            // 
            // dgvTpl
            // 
            this.dgvTpl.AllowUserToAddRows = false;
            this.dgvTpl.AllowUserToDeleteRows = false;
            this.dgvTpl.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTpl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTpl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvTpl.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvTpl.CheckBoxCellClick = false;
            this.dgvTpl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTpl.DisplayRowNo = true;
            this.dgvTpl.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvTpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTpl.InputEditSkipMode = 0;
            this.dgvTpl.Location = new System.Drawing.Point(3, 97);
            this.dgvTpl.MultiSelect = false;
            this.dgvTpl.Name = "dgvTpl";
            this.dgvTpl.ReadOnly = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTpl.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTpl.RowTemplate.Height = 23;
            this.dgvTpl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTpl.Size = new System.Drawing.Size(406, 484);
            this.dgvTpl.TabIndex = 47;
            this.dgvTpl.UseControlStyle = true;
            this.dgvTpl.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTpl_SelectionChangedAndCellClick);
            // 
            // tsSearchTpl
            // 
            this.tsSearchTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsSearchTpl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTxtSearchTpl,
            this.tsBtnSearchTpl});
            this.tsSearchTpl.Location = new System.Drawing.Point(3, 58);
            this.tsSearchTpl.Name = "tsSearchTpl";
            this.tsSearchTpl.Size = new System.Drawing.Size(406, 39);
            this.tsSearchTpl.TabIndex = 46;
            this.tsSearchTpl.Text = "工具栏";
            // 
            // tsTxtSearchTpl
            // 
            this.tsTxtSearchTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchTpl.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearchTpl.Name = "tsTxtSearchTpl";
            this.tsTxtSearchTpl.Size = new System.Drawing.Size(120, 29);
            this.tsTxtSearchTpl.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchTpl
            // 
            this.tsBtnSearchTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchTpl.Image")));
            this.tsBtnSearchTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchTpl.Name = "tsBtnSearchTpl";
            this.tsBtnSearchTpl.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSearchTpl.Text = "搜索";
            // 
            // tsTplEdit
            // 
            this.tsTplEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTplEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddTpl,
            this.tsBtnEditTpl,
            this.tsBtnDeleteTpl,
            this.toolStripSeparator1,
            this.tsCoBoxUseScene});
            this.tsTplEdit.Location = new System.Drawing.Point(3, 19);
            this.tsTplEdit.Name = "tsTplEdit";
            this.tsTplEdit.Size = new System.Drawing.Size(406, 39);
            this.tsTplEdit.TabIndex = 43;
            this.tsTplEdit.Text = "工具栏";
            // 
            // tsBtnAddTpl
            // 
            this.tsBtnAddTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddTpl.Image")));
            this.tsBtnAddTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddTpl.Name = "tsBtnAddTpl";
            this.tsBtnAddTpl.Size = new System.Drawing.Size(71, 36);
            this.tsBtnAddTpl.Text = "增加";
            // 
            // tsBtnEditTpl
            // 
            this.tsBtnEditTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnEditTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnEditTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnEditTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnEditTpl.Image")));
            this.tsBtnEditTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnEditTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnEditTpl.Name = "tsBtnEditTpl";
            this.tsBtnEditTpl.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEditTpl.Text = "编辑";
            // 
            // tsBtnDeleteTpl
            // 
            this.tsBtnDeleteTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDeleteTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDeleteTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDeleteTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDeleteTpl.Image")));
            this.tsBtnDeleteTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDeleteTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDeleteTpl.Name = "tsBtnDeleteTpl";
            this.tsBtnDeleteTpl.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDeleteTpl.Text = "删除";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsCoBoxUseScene
            // 
            this.tsCoBoxUseScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxUseScene.Items.AddRange(new object[] {
            "全部",
            "全院模板",
            "科室模板",
            "个人模板"});
            this.tsCoBoxUseScene.Name = "tsCoBoxUseScene";
            this.tsCoBoxUseScene.Size = new System.Drawing.Size(80, 39);
            // 
            // ucPageNav
            // 
            this.ucPageNav.AutoSize = true;
            this.ucPageNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav.IsMini = true;
            this.ucPageNav.Location = new System.Drawing.Point(3, 581);
            this.ucPageNav.Name = "ucPageNav";
            this.ucPageNav.Size = new System.Drawing.Size(406, 42);
            this.ucPageNav.TabIndex = 40;
            // 
            // txtSortNo
            // 
            this.txtSortNo.DisplayItem = (object)0m;
            this.txtSortNo.EmptyTextTip = null;
            this.txtSortNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSortNo.FormatString = "0";
            this.txtSortNo.Location = new System.Drawing.Point(63, 82);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = 0m;
            this.txtSortNo.Size = new System.Drawing.Size(84, 23);
            this.txtSortNo.TabIndex = 0;
            this.txtSortNo.Text = "0";
            this.txtSortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortNo.Value = 0;
            this.txtSortNo.ValueItem = null;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(412, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 626);
            this.splitter1.TabIndex = 44;
            this.splitter1.TabStop = false;
            // 
            // grpTplItem
            // 
            this.grpTplItem.Controls.Add(this.groupBox3);
            this.grpTplItem.Controls.Add(this.grpTplDrugEdit);
            this.grpTplItem.Controls.Add(this.grpBoxItem);
            this.grpTplItem.Controls.Add(this.tsTplDrugEdit);
            this.grpTplItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTplItem.Location = new System.Drawing.Point(415, 0);
            this.grpTplItem.Name = "grpTplItem";
            this.grpTplItem.Size = new System.Drawing.Size(1020, 626);
            this.grpTplItem.TabIndex = 45;
            this.grpTplItem.TabStop = false;
            this.grpTplItem.Text = "药品明细";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSortNo);
            this.groupBox3.Controls.Add(this.dgvTplItem);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 238);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1014, 385);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "药品明细";
            // 
            // dgvTplItem
            // 
            this.dgvTplItem.AllowUserToAddRows = false;
            this.dgvTplItem.AllowUserToDeleteRows = false;
            this.dgvTplItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTplItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvTplItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvTplItem.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvTplItem.CheckBoxCellClick = false;
            this.dgvTplItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTplItem.DisplayRowNo = false;
            this.dgvTplItem.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvTplItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTplItem.InputEditSkipMode = 0;
            this.dgvTplItem.Location = new System.Drawing.Point(3, 19);
            this.dgvTplItem.MultiSelect = false;
            this.dgvTplItem.Name = "dgvTplItem";
            this.dgvTplItem.ReadOnly = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTplItem.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTplItem.RowTemplate.Height = 23;
            this.dgvTplItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTplItem.Size = new System.Drawing.Size(1008, 363);
            this.dgvTplItem.TabIndex = 37;
            this.dgvTplItem.UseControlStyle = true;
            this.dgvTplItem.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTplItem_CellMouseDoubleClick);
            // 
            // grpTplDrugEdit
            // 
            this.grpTplDrugEdit.Controls.Add(this.btnSaveItem);
            this.grpTplDrugEdit.Controls.Add(this.label1);
            this.grpTplDrugEdit.Controls.Add(this.txtDosageUnit);
            this.grpTplDrugEdit.Controls.Add(this.label2);
            this.grpTplDrugEdit.Controls.Add(this.txtOnceDosage);
            this.grpTplDrugEdit.Controls.Add(this.txtSpecs);
            this.grpTplDrugEdit.Controls.Add(this.txtDrugName);
            this.grpTplDrugEdit.Controls.Add(this.txtUsage);
            this.grpTplDrugEdit.Controls.Add(this.label5);
            this.grpTplDrugEdit.Controls.Add(this.label17);
            this.grpTplDrugEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTplDrugEdit.Location = new System.Drawing.Point(3, 151);
            this.grpTplDrugEdit.Name = "grpTplDrugEdit";
            this.grpTplDrugEdit.Size = new System.Drawing.Size(1014, 87);
            this.grpTplDrugEdit.TabIndex = 46;
            this.grpTplDrugEdit.TabStop = false;
            this.grpTplDrugEdit.Text = "药品录入";
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveItem.Location = new System.Drawing.Point(624, 42);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(99, 27);
            this.btnSaveItem.TabIndex = 11;
            this.btnSaveItem.Text = "保存";
            this.btnSaveItem.UseVisualStyleBackColor = false;
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 225;
            this.label1.Text = "药品名称";
            // 
            // txtDosageUnit
            // 
            this.txtDosageUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDosageUnit.DisplayItem = "";
            this.txtDosageUnit.EmptyTextTip = null;
            this.txtDosageUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageUnit.Enabled = false;
            this.txtDosageUnit.Location = new System.Drawing.Point(404, 46);
            this.txtDosageUnit.Name = "txtDosageUnit";
            this.txtDosageUnit.RealValue = "";
            this.txtDosageUnit.Size = new System.Drawing.Size(72, 23);
            this.txtDosageUnit.TabIndex = 5;
            this.txtDosageUnit.TabStop = false;
            this.txtDosageUnit.ValueItem = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 225;
            this.label2.Text = "规格";
            // 
            // txtOnceDosage
            // 
            this.txtOnceDosage.DisplayItem = (object)0.00m;
            this.txtOnceDosage.EmptyTextTip = null;
            this.txtOnceDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOnceDosage.FormatString = "#,##0.00";
            this.txtOnceDosage.Location = new System.Drawing.Point(321, 47);
            this.txtOnceDosage.Name = "txtOnceDosage";
            this.txtOnceDosage.PrefixSign = "";
            this.txtOnceDosage.RealValue = 0.00m;
            this.txtOnceDosage.Size = new System.Drawing.Size(77, 23);
            this.txtOnceDosage.TabIndex = 4;
            this.txtOnceDosage.Text = "0.00";
            this.txtOnceDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOnceDosage.Value = 0.00m;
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
            this.txtSpecs.Location = new System.Drawing.Point(172, 47);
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
            this.txtDrugName.Size = new System.Drawing.Size(143, 23);
            this.txtDrugName.TabIndex = 1;
            this.txtDrugName.ValueItem = null;
            // 
            // txtUsage
            // 
            this.txtUsage.DisplayItem = "";
            this.txtUsage.EmptyTextTip = "回车检索";
            this.txtUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtUsage.Location = new System.Drawing.Point(482, 46);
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
            this.label5.Location = new System.Drawing.Point(354, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 229;
            this.label5.Text = "单次用量";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(525, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 232;
            this.label17.Text = "用法";
            // 
            // grpBoxItem
            // 
            this.grpBoxItem.Controls.Add(this.txtRemark);
            this.grpBoxItem.Controls.Add(this.txtDosageCount);
            this.grpBoxItem.Controls.Add(this.txtMakeMode);
            this.grpBoxItem.Controls.Add(this.txtOrderUsage);
            this.grpBoxItem.Controls.Add(this.txtFrequency);
            this.grpBoxItem.Controls.Add(this.label10);
            this.grpBoxItem.Controls.Add(this.label11);
            this.grpBoxItem.Controls.Add(this.label12);
            this.grpBoxItem.Controls.Add(this.label13);
            this.grpBoxItem.Controls.Add(this.label14);
            this.grpBoxItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBoxItem.Location = new System.Drawing.Point(3, 60);
            this.grpBoxItem.Name = "grpBoxItem";
            this.grpBoxItem.Size = new System.Drawing.Size(1014, 91);
            this.grpBoxItem.TabIndex = 226;
            this.grpBoxItem.TabStop = false;
            this.grpBoxItem.Text = "处方信息";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtRemark.Location = new System.Drawing.Point(626, 47);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(171, 23);
            this.txtRemark.TabIndex = 15;
            this.txtRemark.ValueItem = null;
            // 
            // txtDosageCount
            // 
            this.txtDosageCount.DisplayItem = (object)7m;
            this.txtDosageCount.EmptyTextTip = null;
            this.txtDosageCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageCount.FormatString = "0";
            this.txtDosageCount.Location = new System.Drawing.Point(544, 47);
            this.txtDosageCount.Name = "txtDosageCount";
            this.txtDosageCount.PrefixSign = "";
            this.txtDosageCount.RealValue = 7m;
            this.txtDosageCount.Size = new System.Drawing.Size(76, 23);
            this.txtDosageCount.TabIndex = 14;
            this.txtDosageCount.Text = "7";
            this.txtDosageCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDosageCount.Value = 7;
            this.txtDosageCount.ValueItem = null;
            // 
            // txtMakeMode
            // 
            this.txtMakeMode.DisplayItem = "";
            this.txtMakeMode.EmptyTextTip = "回车检索";
            this.txtMakeMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMakeMode.Location = new System.Drawing.Point(421, 47);
            this.txtMakeMode.Name = "txtMakeMode";
            this.txtMakeMode.RealValue = "";
            this.txtMakeMode.Size = new System.Drawing.Size(117, 23);
            this.txtMakeMode.TabIndex = 13;
            this.txtMakeMode.ValueItem = null;
            // 
            // txtOrderUsage
            // 
            this.txtOrderUsage.DisplayItem = "";
            this.txtOrderUsage.EmptyTextTip = "回车检索";
            this.txtOrderUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtOrderUsage.Location = new System.Drawing.Point(39, 47);
            this.txtOrderUsage.Name = "txtOrderUsage";
            this.txtOrderUsage.RealValue = "";
            this.txtOrderUsage.Size = new System.Drawing.Size(134, 23);
            this.txtOrderUsage.TabIndex = 11;
            this.txtOrderUsage.ValueItem = null;
            // 
            // txtFrequency
            // 
            this.txtFrequency.DisplayItem = "";
            this.txtFrequency.EmptyTextTip = "回车检索";
            this.txtFrequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtFrequency.Location = new System.Drawing.Point(179, 47);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.RealValue = "";
            this.txtFrequency.Size = new System.Drawing.Size(236, 23);
            this.txtFrequency.TabIndex = 12;
            this.txtFrequency.ValueItem = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(682, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 236;
            this.label10.Text = "备注";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(556, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 236;
            this.label11.Text = "剂数";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(438, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 232;
            this.label12.Text = "煎药方式";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(84, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 232;
            this.label13.Text = "处方用法";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(250, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 14);
            this.label14.TabIndex = 232;
            this.label14.Text = "频次";
            // 
            // tsTplDrugEdit
            // 
            this.tsTplDrugEdit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTplDrugEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnClear,
            this.tsBtnRemoveItem,
            this.tsBtnRefeshItem,
            this.toolStripSeparator2,
            this.tsBtnSave,
            this.tsBtnSelected});
            this.tsTplDrugEdit.Location = new System.Drawing.Point(3, 19);
            this.tsTplDrugEdit.Name = "tsTplDrugEdit";
            this.tsTplDrugEdit.Size = new System.Drawing.Size(1014, 41);
            this.tsTplDrugEdit.TabIndex = 43;
            this.tsTplDrugEdit.Text = "工具栏";
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbtnExit.BackColor = System.Drawing.Color.Transparent;
            this.tsbtnExit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbtnExit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(73, 38);
            this.tsbtnExit.Text = "退出";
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
            this.tsBtnClear.Size = new System.Drawing.Size(99, 38);
            this.tsBtnClear.Text = "清除输入";
            this.tsBtnClear.Click += new System.EventHandler(this.tsBtnClear_Click);
            // 
            // tsBtnRemoveItem
            // 
            this.tsBtnRemoveItem.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRemoveItem.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRemoveItem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRemoveItem.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRemoveItem.Image")));
            this.tsBtnRemoveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRemoveItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRemoveItem.Name = "tsBtnRemoveItem";
            this.tsBtnRemoveItem.Size = new System.Drawing.Size(85, 38);
            this.tsBtnRemoveItem.Text = "移除项";
            this.tsBtnRemoveItem.Click += new System.EventHandler(this.tsBtnRemoveItem_Click);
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
            this.tsBtnRefeshItem.Size = new System.Drawing.Size(85, 38);
            this.tsBtnRefeshItem.Text = "刷新项";
            this.tsBtnRefeshItem.Click += new System.EventHandler(this.tsBtnRefeshItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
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
            // tsBtnSelected
            // 
            this.tsBtnSelected.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSelected.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSelected.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSelected.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSelected.Image")));
            this.tsBtnSelected.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSelected.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSelected.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSelected.Name = "tsBtnSelected";
            this.tsBtnSelected.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSelected.Text = "选择";
            this.tsBtnSelected.Click += new System.EventHandler(this.tsBtnSelected_Click);
            // 
            // FrmTplHerb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1435, 648);
            this.Controls.Add(this.grpTplItem);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmTplHerb";
            this.Text = "中药处方模板";
            this.Load += new System.EventHandler(this.FrmTplHerb_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTpl)).EndInit();
            this.tsSearchTpl.ResumeLayout(false);
            this.tsSearchTpl.PerformLayout();
            this.tsTplEdit.ResumeLayout(false);
            this.tsTplEdit.PerformLayout();
            this.grpTplItem.ResumeLayout(false);
            this.grpTplItem.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTplItem)).EndInit();
            this.grpTplDrugEdit.ResumeLayout(false);
            this.grpTplDrugEdit.PerformLayout();
            this.grpBoxItem.ResumeLayout(false);
            this.grpBoxItem.PerformLayout();
            this.tsTplDrugEdit.ResumeLayout(false);
            this.tsTplDrugEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.GridView dgvTpl;
        public System.Windows.Forms.ToolStrip tsSearchTpl;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearchTpl;
        public System.Windows.Forms.ToolStripButton tsBtnSearchTpl;
        public System.Windows.Forms.ToolStrip tsTplEdit;
        public System.Windows.Forms.ToolStripButton tsBtnAddTpl;
        public System.Windows.Forms.ToolStripButton tsBtnEditTpl;
        public System.Windows.Forms.ToolStripButton tsBtnDeleteTpl;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxUseScene;
        private System.Windows.Forms.GroupBox grpTplItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgvTplItem;
        private System.Windows.Forms.GroupBox grpTplDrugEdit;
        public System.Windows.Forms.ToolStrip tsTplDrugEdit;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnClear;
        public System.Windows.Forms.ToolStripButton tsBtnRemoveItem;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnSelected;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private System.Windows.Forms.GroupBox grpBoxItem;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private EvtaVia.Win.Controls.EditNumber txtDosageCount;
        private EvtaVia.Win.Controls.EditText txtMakeMode;
        private EvtaVia.Win.Controls.EditText txtOrderUsage;
        private EvtaVia.Win.Controls.EditText txtFrequency;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.Button btnSaveItem;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtDosageUnit;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditNumber txtOnceDosage;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private EvtaVia.Win.Controls.EditText txtUsage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label17;
    }
}
