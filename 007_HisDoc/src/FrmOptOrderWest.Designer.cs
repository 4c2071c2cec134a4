namespace His.Doc
{
    partial class FrmOptOrderWest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrderWest));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnShowTpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoboxPharmacy = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnBeforeAnalyze = new System.Windows.Forms.ToolStripButton();
            this.tsBtnBeforeAnalyzeBySave = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClearAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefeshItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_SetGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SetCancelGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_MI_BeforeAnalyze = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_DelItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.dgvOrderWest = new EvtaVia.Win.Controls.GridView();
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.txtMinDosage = new EvtaVia.Win.Controls.EditNumber();
            this.chBoxIsMinUnit = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.chBoxIsTest = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtOnceCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtSellCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtUsageDay = new EvtaVia.Win.Controls.EditNumber();
            this.txtOnceDosage = new EvtaVia.Win.Controls.EditNumber();
            this.txtMinUnit22 = new EvtaVia.Win.Controls.EditText();
            this.txtDosageUnit = new EvtaVia.Win.Controls.EditText();
            this.txtLiquidSpeed = new EvtaVia.Win.Controls.EditText();
            this.txtUsage = new EvtaVia.Win.Controls.EditText();
            this.txtFrequencyName = new EvtaVia.Win.Controls.EditText();
            this.txtFrequency = new EvtaVia.Win.Controls.EditText();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.txtPackUnit = new EvtaVia.Win.Controls.EditText();
            this.txtMinUnit = new EvtaVia.Win.Controls.EditText();
            this.txtDosageForm = new EvtaVia.Win.Controls.EditText();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClearInput = new System.Windows.Forms.Button();
            this.btnSaveInput = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripTop.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnShowTpl,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.tsCoboxPharmacy,
            this.toolStripSeparator5,
            this.tsBtnBeforeAnalyze,
            this.tsBtnBeforeAnalyzeBySave,
            this.toolStripSeparator4,
            this.tsBtnClearAll,
            this.toolStripSeparator2,
            this.tsBtnRefeshItem,
            this.toolStripSeparator3,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1162, 41);
            this.toolStripTop.TabIndex = 36;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnShowTpl
            // 
            this.tsBtnShowTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnShowTpl.CheckOnClick = true;
            this.tsBtnShowTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnShowTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnShowTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnShowTpl.Image")));
            this.tsBtnShowTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnShowTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnShowTpl.Name = "tsBtnShowTpl";
            this.tsBtnShowTpl.Size = new System.Drawing.Size(99, 38);
            this.tsBtnShowTpl.Text = "载入模板";
            this.tsBtnShowTpl.Click += new System.EventHandler(this.tsBtnShowTpl_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "药房：";
            // 
            // tsCoboxPharmacy
            // 
            this.tsCoboxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoboxPharmacy.Name = "tsCoboxPharmacy";
            this.tsCoboxPharmacy.Size = new System.Drawing.Size(80, 41);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnBeforeAnalyze
            // 
            this.tsBtnBeforeAnalyze.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnBeforeAnalyze.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnBeforeAnalyze.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnBeforeAnalyze.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnBeforeAnalyze.Image")));
            this.tsBtnBeforeAnalyze.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnBeforeAnalyze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnBeforeAnalyze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnBeforeAnalyze.Name = "tsBtnBeforeAnalyze";
            this.tsBtnBeforeAnalyze.Size = new System.Drawing.Size(99, 36);
            this.tsBtnBeforeAnalyze.Text = "医保事前";
            this.tsBtnBeforeAnalyze.Click += new System.EventHandler(this.tsBtnBeforeAnalyze_Click);
            // 
            // tsBtnBeforeAnalyzeBySave
            // 
            this.tsBtnBeforeAnalyzeBySave.AutoSize = false;
            this.tsBtnBeforeAnalyzeBySave.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnBeforeAnalyzeBySave.Checked = false;
            this.tsBtnBeforeAnalyzeBySave.Name = "tsBtnBeforeAnalyzeBySave";
            this.tsBtnBeforeAnalyzeBySave.Size = new System.Drawing.Size(90, 38);
            this.tsBtnBeforeAnalyzeBySave.Text = "保存验证";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnClearAll
            // 
            this.tsBtnClearAll.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClearAll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClearAll.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClearAll.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClearAll.Image")));
            this.tsBtnClearAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClearAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClearAll.Name = "tsBtnClearAll";
            this.tsBtnClearAll.Size = new System.Drawing.Size(71, 38);
            this.tsBtnClearAll.Text = "清空";
            this.tsBtnClearAll.ToolTipText = "清空全部医嘱";
            this.tsBtnClearAll.Click += new System.EventHandler(this.tsBtnClearAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnRefeshItem.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefeshItem.Text = "刷新";
            this.tsBtnRefeshItem.Click += new System.EventHandler(this.tsBtnRefeshItem_Click);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SetGroup,
            this.tsmi_SetCancelGroup,
            this.tsmi_MI_BeforeAnalyze,
            this.tsmi_Refresh,
            this.toolStripMenuItem1,
            this.tsmi_DelItem,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 126);
            // 
            // tsmi_SetGroup
            // 
            this.tsmi_SetGroup.Name = "tsmi_SetGroup";
            this.tsmi_SetGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmi_SetGroup.Text = "分组";
            this.tsmi_SetGroup.Click += new System.EventHandler(this.tsmi_SetGroup_Click);
            // 
            // tsmi_SetCancelGroup
            // 
            this.tsmi_SetCancelGroup.Name = "tsmi_SetCancelGroup";
            this.tsmi_SetCancelGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmi_SetCancelGroup.Text = "取消分组";
            this.tsmi_SetCancelGroup.Click += new System.EventHandler(this.tsmi_SetCancelGroup_Click);
            // 
            // tsmi_MI_BeforeAnalyze
            // 
            this.tsmi_MI_BeforeAnalyze.Name = "tsmi_MI_BeforeAnalyze";
            this.tsmi_MI_BeforeAnalyze.Size = new System.Drawing.Size(148, 22);
            this.tsmi_MI_BeforeAnalyze.Text = "医保事前分析";
            this.tsmi_MI_BeforeAnalyze.Click += new System.EventHandler(this.tsmi_MI_BeforeAnalyze_Click);
            // 
            // tsmi_Refresh
            // 
            this.tsmi_Refresh.Name = "tsmi_Refresh";
            this.tsmi_Refresh.Size = new System.Drawing.Size(148, 22);
            this.tsmi_Refresh.Text = "刷新";
            this.tsmi_Refresh.Click += new System.EventHandler(this.tsmi_Refresh_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmi_DelItem
            // 
            this.tsmi_DelItem.Name = "tsmi_DelItem";
            this.tsmi_DelItem.Size = new System.Drawing.Size(148, 22);
            this.tsmi_DelItem.Text = "移除项";
            this.tsmi_DelItem.Click += new System.EventHandler(this.tsmi_DelItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 6);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbAmount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1162, 22);
            this.statusStrip1.TabIndex = 228;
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
            // dgvOrderWest
            // 
            this.dgvOrderWest.AllowUserToAddRows = false;
            this.dgvOrderWest.AllowUserToDeleteRows = false;
            this.dgvOrderWest.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderWest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrderWest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderWest.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderWest.CheckBoxCellClick = false;
            this.dgvOrderWest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderWest.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvOrderWest.DisplayRowNo = false;
            this.dgvOrderWest.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgvOrderWest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderWest.InputEditSkipMode = 0;
            this.dgvOrderWest.Location = new System.Drawing.Point(0, 155);
            this.dgvOrderWest.MultiSelect = false;
            this.dgvOrderWest.Name = "dgvOrderWest";
            this.dgvOrderWest.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderWest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrderWest.RowTemplate.Height = 23;
            this.dgvOrderWest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderWest.Size = new System.Drawing.Size(1162, 408);
            this.dgvOrderWest.TabIndex = 229;
            this.dgvOrderWest.UseControlStyle = true;
            this.dgvOrderWest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderWest_CellDoubleClick);
            // 
            // txtMinDosage
            // 
            this.txtMinDosage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMinDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtMinDosage, "MinDosage");
            this.txtMinDosage.EmptyTextTip = null;
            this.txtMinDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtMinDosage, true);
            this.txtMinDosage.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txtMinDosage, true);
            this.txtMinDosage.Location = new System.Drawing.Point(1062, 38);
            this.txtMinDosage.Name = "txtMinDosage";
            this.txtMinDosage.PrefixSign = "";
            this.txtMinDosage.ReadOnly = true;
            this.txtMinDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMinDosage.Size = new System.Drawing.Size(66, 23);
            this.txtMinDosage.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtMinDosage, 0);
            this.txtMinDosage.TabStop = false;
            this.txtMinDosage.Text = "0.00";
            this.txtMinDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinDosage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMinDosage.ValueItem = null;
            this.dcm1.SetValueMember(this.txtMinDosage, "");
            // 
            // chBoxIsMinUnit
            // 
            this.chBoxIsMinUnit.AutoSize = true;
            this.chBoxIsMinUnit.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsMinUnit, "IsMinUnit");
            this.dcm1.SetEnterIsTab(this.chBoxIsMinUnit, true);
            this.dcm1.SetIsUse(this.chBoxIsMinUnit, true);
            this.chBoxIsMinUnit.Location = new System.Drawing.Point(287, 75);
            this.chBoxIsMinUnit.Name = "chBoxIsMinUnit";
            this.chBoxIsMinUnit.Size = new System.Drawing.Size(54, 18);
            this.chBoxIsMinUnit.TabIndex = 15;
            this.dcm1.SetTabIndex(this.chBoxIsMinUnit, 15);
            this.chBoxIsMinUnit.TabStop = false;
            this.chBoxIsMinUnit.Text = "拆零";
            this.chBoxIsMinUnit.UseVisualStyleBackColor = true;
            this.chBoxIsMinUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsMinUnit, "");
            this.chBoxIsMinUnit.CheckedChanged += new System.EventHandler(this.chBoxIsMinUnit_CheckedChanged);
            // 
            // txtPackCount
            // 
            this.txtPackCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPackCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(987, 38);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.ReadOnly = true;
            this.txtPackCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPackCount.Size = new System.Drawing.Size(66, 23);
            this.txtPackCount.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtPackCount, 0);
            this.txtPackCount.TabStop = false;
            this.txtPackCount.Text = "0.00";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPackCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txtPackCount, "");
            // 
            // chBoxIsTest
            // 
            this.chBoxIsTest.AutoSize = true;
            this.chBoxIsTest.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsTest, "IsTest");
            this.dcm1.SetEnterIsTab(this.chBoxIsTest, true);
            this.dcm1.SetIsUse(this.chBoxIsTest, true);
            this.chBoxIsTest.Location = new System.Drawing.Point(628, 74);
            this.chBoxIsTest.Name = "chBoxIsTest";
            this.chBoxIsTest.Size = new System.Drawing.Size(54, 18);
            this.chBoxIsTest.TabIndex = 16;
            this.dcm1.SetTabIndex(this.chBoxIsTest, 16);
            this.chBoxIsTest.TabStop = false;
            this.chBoxIsTest.Text = "皮试";
            this.chBoxIsTest.UseVisualStyleBackColor = true;
            this.chBoxIsTest.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsTest, "");
            // 
            // txtOnceCount
            // 
            this.txtOnceCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOnceCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtOnceCount, "OnceCount");
            this.txtOnceCount.EmptyTextTip = null;
            this.txtOnceCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtOnceCount, true);
            this.txtOnceCount.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txtOnceCount, true);
            this.txtOnceCount.Location = new System.Drawing.Point(564, 38);
            this.txtOnceCount.Name = "txtOnceCount";
            this.txtOnceCount.PrefixSign = "";
            this.txtOnceCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceCount.Size = new System.Drawing.Size(55, 23);
            this.txtOnceCount.TabIndex = 6;
            this.dcm1.SetTabIndex(this.txtOnceCount, 6);
            this.txtOnceCount.Text = "0.00";
            this.txtOnceCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOnceCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txtOnceCount, "");
            // 
            // txtSellCount
            // 
            this.txtSellCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtSellCount, "Count");
            this.txtSellCount.EmptyTextTip = null;
            this.txtSellCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtSellCount, true);
            this.txtSellCount.FormatString = "0";
            this.dcm1.SetIsUse(this.txtSellCount, true);
            this.txtSellCount.Location = new System.Drawing.Point(191, 73);
            this.txtSellCount.Name = "txtSellCount";
            this.txtSellCount.PrefixSign = "";
            this.txtSellCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSellCount.Size = new System.Drawing.Size(42, 23);
            this.txtSellCount.TabIndex = 13;
            this.dcm1.SetTabIndex(this.txtSellCount, 13);
            this.txtSellCount.Text = "0";
            this.txtSellCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSellCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSellCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txtSellCount, "");
            // 
            // txtUsageDay
            // 
            this.txtUsageDay.DisplayItem = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtUsageDay, "UsageDay");
            this.txtUsageDay.EmptyTextTip = null;
            this.txtUsageDay.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtUsageDay, true);
            this.txtUsageDay.FormatString = "0";
            this.dcm1.SetIsUse(this.txtUsageDay, true);
            this.txtUsageDay.Location = new System.Drawing.Point(68, 73);
            this.txtUsageDay.Name = "txtUsageDay";
            this.txtUsageDay.PrefixSign = "";
            this.txtUsageDay.RealValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtUsageDay.Size = new System.Drawing.Size(42, 23);
            this.txtUsageDay.TabIndex = 12;
            this.dcm1.SetTabIndex(this.txtUsageDay, 12);
            this.txtUsageDay.Text = "3";
            this.txtUsageDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUsageDay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtUsageDay.ValueItem = null;
            this.dcm1.SetValueMember(this.txtUsageDay, "");
            // 
            // txtOnceDosage
            // 
            this.txtOnceDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtOnceDosage, "OnceDosage");
            this.txtOnceDosage.EmptyTextTip = null;
            this.txtOnceDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtOnceDosage, true);
            this.txtOnceDosage.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txtOnceDosage, true);
            this.txtOnceDosage.Location = new System.Drawing.Point(452, 38);
            this.txtOnceDosage.Name = "txtOnceDosage";
            this.txtOnceDosage.PrefixSign = "";
            this.txtOnceDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage.Size = new System.Drawing.Size(55, 23);
            this.txtOnceDosage.TabIndex = 4;
            this.dcm1.SetTabIndex(this.txtOnceDosage, 4);
            this.txtOnceDosage.Text = "0.00";
            this.txtOnceDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOnceDosage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOnceDosage.ValueItem = null;
            this.dcm1.SetValueMember(this.txtOnceDosage, "");
            // 
            // txtMinUnit22
            // 
            this.txtMinUnit22.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtMinUnit22.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtMinUnit22, "MinUnit");
            this.txtMinUnit22.EmptyTextTip = null;
            this.txtMinUnit22.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtMinUnit22, true);
            this.txtMinUnit22.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtMinUnit22, true);
            this.txtMinUnit22.Location = new System.Drawing.Point(625, 38);
            this.txtMinUnit22.Name = "txtMinUnit22";
            this.txtMinUnit22.RealValue = "";
            this.txtMinUnit22.Size = new System.Drawing.Size(42, 23);
            this.txtMinUnit22.TabIndex = 7;
            this.dcm1.SetTabIndex(this.txtMinUnit22, 7);
            this.txtMinUnit22.TabStop = false;
            this.txtMinUnit22.ValueItem = null;
            this.dcm1.SetValueMember(this.txtMinUnit22, "");
            // 
            // txtDosageUnit
            // 
            this.txtDosageUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDosageUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDosageUnit, "DosageUnit");
            this.txtDosageUnit.EmptyTextTip = null;
            this.txtDosageUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDosageUnit, true);
            this.txtDosageUnit.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtDosageUnit, true);
            this.txtDosageUnit.Location = new System.Drawing.Point(513, 38);
            this.txtDosageUnit.Name = "txtDosageUnit";
            this.txtDosageUnit.ReadOnly = true;
            this.txtDosageUnit.RealValue = "";
            this.txtDosageUnit.Size = new System.Drawing.Size(42, 23);
            this.txtDosageUnit.TabIndex = 5;
            this.dcm1.SetTabIndex(this.txtDosageUnit, 5);
            this.txtDosageUnit.TabStop = false;
            this.txtDosageUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txtDosageUnit, "");
            // 
            // txtLiquidSpeed
            // 
            this.txtLiquidSpeed.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtLiquidSpeed, "LiquidSpeed");
            this.txtLiquidSpeed.EmptyTextTip = null;
            this.txtLiquidSpeed.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtLiquidSpeed, true);
            this.dcm1.SetIsUse(this.txtLiquidSpeed, true);
            this.txtLiquidSpeed.Location = new System.Drawing.Point(931, 38);
            this.txtLiquidSpeed.Name = "txtLiquidSpeed";
            this.txtLiquidSpeed.RealValue = "";
            this.txtLiquidSpeed.Size = new System.Drawing.Size(50, 23);
            this.txtLiquidSpeed.TabIndex = 11;
            this.dcm1.SetTabIndex(this.txtLiquidSpeed, 11);
            this.txtLiquidSpeed.ValueItem = null;
            this.dcm1.SetValueMember(this.txtLiquidSpeed, "");
            // 
            // txtUsage
            // 
            this.txtUsage.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtUsage, "UsageName");
            this.txtUsage.EmptyTextTip = "回车检索";
            this.txtUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtUsage, false);
            this.dcm1.SetIsUse(this.txtUsage, true);
            this.txtUsage.Location = new System.Drawing.Point(822, 38);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.RealValue = "";
            this.txtUsage.Size = new System.Drawing.Size(104, 23);
            this.txtUsage.TabIndex = 10;
            this.dcm1.SetTabIndex(this.txtUsage, 10);
            this.txtUsage.ValueItem = null;
            this.dcm1.SetValueMember(this.txtUsage, "UsageCode");
            // 
            // txtFrequencyName
            // 
            this.txtFrequencyName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFrequencyName.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtFrequencyName, "FrequencyName");
            this.txtFrequencyName.EmptyTextTip = null;
            this.txtFrequencyName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtFrequencyName, true);
            this.txtFrequencyName.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtFrequencyName, true);
            this.txtFrequencyName.Location = new System.Drawing.Point(730, 38);
            this.txtFrequencyName.Name = "txtFrequencyName";
            this.txtFrequencyName.ReadOnly = true;
            this.txtFrequencyName.RealValue = "";
            this.txtFrequencyName.Size = new System.Drawing.Size(86, 23);
            this.txtFrequencyName.TabIndex = 9;
            this.dcm1.SetTabIndex(this.txtFrequencyName, 9);
            this.txtFrequencyName.TabStop = false;
            this.txtFrequencyName.ValueItem = null;
            this.dcm1.SetValueMember(this.txtFrequencyName, "");
            // 
            // txtFrequency
            // 
            this.txtFrequency.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtFrequency, "FrequencyCode");
            this.txtFrequency.EmptyTextTip = "回车检索";
            this.txtFrequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtFrequency, false);
            this.dcm1.SetIsUse(this.txtFrequency, true);
            this.txtFrequency.Location = new System.Drawing.Point(673, 38);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.RealValue = "";
            this.txtFrequency.Size = new System.Drawing.Size(51, 23);
            this.txtFrequency.TabIndex = 8;
            this.dcm1.SetTabIndex(this.txtFrequency, 8);
            this.txtFrequency.ValueItem = null;
            this.dcm1.SetValueMember(this.txtFrequency, "FrequencyCode");
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtRemark, true);
            this.dcm1.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(407, 73);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(215, 23);
            this.txtRemark.TabIndex = 15;
            this.dcm1.SetTabIndex(this.txtRemark, 15);
            this.txtRemark.TabStop = false;
            this.txtRemark.ValueItem = null;
            this.dcm1.SetValueMember(this.txtRemark, "");
            // 
            // txtPackUnit
            // 
            this.txtPackUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtPackUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtPackUnit, "PackUnit");
            this.txtPackUnit.EmptyTextTip = null;
            this.txtPackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtPackUnit, true);
            this.txtPackUnit.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtPackUnit, true);
            this.txtPackUnit.Location = new System.Drawing.Point(236, 73);
            this.txtPackUnit.Name = "txtPackUnit";
            this.txtPackUnit.ReadOnly = true;
            this.txtPackUnit.RealValue = "";
            this.txtPackUnit.Size = new System.Drawing.Size(45, 23);
            this.txtPackUnit.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtPackUnit, 0);
            this.txtPackUnit.TabStop = false;
            this.txtPackUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txtPackUnit, "");
            // 
            // txtMinUnit
            // 
            this.txtMinUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtMinUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtMinUnit, "MinUnit");
            this.txtMinUnit.EmptyTextTip = null;
            this.txtMinUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtMinUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtMinUnit, true);
            this.dcm1.SetIsUse(this.txtMinUnit, true);
            this.txtMinUnit.Location = new System.Drawing.Point(236, 73);
            this.txtMinUnit.Name = "txtMinUnit";
            this.txtMinUnit.RealValue = "";
            this.txtMinUnit.Size = new System.Drawing.Size(45, 23);
            this.txtMinUnit.TabIndex = 14;
            this.dcm1.SetTabIndex(this.txtMinUnit, 14);
            this.txtMinUnit.TabStop = false;
            this.txtMinUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txtMinUnit, "");
            this.txtMinUnit.Visible = false;
            // 
            // txtDosageForm
            // 
            this.txtDosageForm.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDosageForm.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDosageForm, "DosageFormName");
            this.txtDosageForm.EmptyTextTip = null;
            this.txtDosageForm.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDosageForm, true);
            this.txtDosageForm.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtDosageForm, true);
            this.txtDosageForm.Location = new System.Drawing.Point(369, 38);
            this.txtDosageForm.Name = "txtDosageForm";
            this.txtDosageForm.ReadOnly = true;
            this.txtDosageForm.RealValue = "";
            this.txtDosageForm.Size = new System.Drawing.Size(77, 23);
            this.txtDosageForm.TabIndex = 3;
            this.dcm1.SetTabIndex(this.txtDosageForm, 3);
            this.txtDosageForm.TabStop = false;
            this.txtDosageForm.ValueItem = null;
            this.dcm1.SetValueMember(this.txtDosageForm, "DosageFormCode");
            // 
            // txtSpecs
            // 
            this.txtSpecs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtSpecs.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtSpecs, "Specs");
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtSpecs, true);
            this.txtSpecs.ForeColor = System.Drawing.Color.Blue;
            this.dcm1.SetIsUse(this.txtSpecs, true);
            this.txtSpecs.Location = new System.Drawing.Point(220, 38);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(143, 23);
            this.txtSpecs.TabIndex = 2;
            this.dcm1.SetTabIndex(this.txtSpecs, 2);
            this.txtSpecs.TabStop = false;
            this.txtSpecs.ValueItem = null;
            this.dcm1.SetValueMember(this.txtSpecs, "");
            // 
            // txtDrugName
            // 
            this.txtDrugName.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDrugName, "DrugName");
            this.txtDrugName.EmptyTextTip = "回车检索";
            this.txtDrugName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDrugName, false);
            this.dcm1.SetIsUse(this.txtDrugName, true);
            this.txtDrugName.Location = new System.Drawing.Point(6, 38);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.RealValue = "";
            this.txtDrugName.Size = new System.Drawing.Size(211, 23);
            this.txtDrugName.TabIndex = 1;
            this.dcm1.SetTabIndex(this.txtDrugName, 1);
            this.txtDrugName.ValueItem = null;
            this.dcm1.SetValueMember(this.txtDrugName, "DrugId");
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
            this.txtSortNo.Location = new System.Drawing.Point(133, 253);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.Size = new System.Drawing.Size(84, 23);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnClearInput);
            this.groupBox1.Controls.Add(this.btnSaveInput);
            this.groupBox1.Controls.Add(this.txtMinDosage);
            this.groupBox1.Controls.Add(this.chBoxIsMinUnit);
            this.groupBox1.Controls.Add(this.txtPackCount);
            this.groupBox1.Controls.Add(this.chBoxIsTest);
            this.groupBox1.Controls.Add(this.txtOnceCount);
            this.groupBox1.Controls.Add(this.txtSellCount);
            this.groupBox1.Controls.Add(this.txtUsageDay);
            this.groupBox1.Controls.Add(this.txtOnceDosage);
            this.groupBox1.Controls.Add(this.txtMinUnit22);
            this.groupBox1.Controls.Add(this.txtDosageUnit);
            this.groupBox1.Controls.Add(this.txtLiquidSpeed);
            this.groupBox1.Controls.Add(this.txtUsage);
            this.groupBox1.Controls.Add(this.txtFrequencyName);
            this.groupBox1.Controls.Add(this.txtFrequency);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtPackUnit);
            this.groupBox1.Controls.Add(this.txtMinUnit);
            this.groupBox1.Controls.Add(this.txtDosageForm);
            this.groupBox1.Controls.Add(this.txtSpecs);
            this.groupBox1.Controls.Add(this.txtDrugName);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1162, 114);
            this.groupBox1.TabIndex = 230;
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1067, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "最小剂量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(988, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "包装数量";
            // 
            // btnClearInput
            // 
            this.btnClearInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnClearInput.Location = new System.Drawing.Point(839, 68);
            this.btnClearInput.Name = "btnClearInput";
            this.btnClearInput.Size = new System.Drawing.Size(87, 30);
            this.btnClearInput.TabIndex = 17;
            this.btnClearInput.TabStop = false;
            this.btnClearInput.Text = "清除";
            this.btnClearInput.UseVisualStyleBackColor = false;
            this.btnClearInput.Click += new System.EventHandler(this.btnClearInput_Click);
            // 
            // btnSaveInput
            // 
            this.btnSaveInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveInput.Location = new System.Drawing.Point(730, 68);
            this.btnSaveInput.Name = "btnSaveInput";
            this.btnSaveInput.Size = new System.Drawing.Size(86, 30);
            this.btnSaveInput.TabIndex = 17;
            this.btnSaveInput.Text = "保存(&S)";
            this.btnSaveInput.UseVisualStyleBackColor = false;
            this.btnSaveInput.Click += new System.EventHandler(this.btnSaveInput_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(351, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 239;
            this.label21.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 236;
            this.label6.Text = "天数：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(115, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 236;
            this.label20.Text = "药品领量：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(936, 14);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 234;
            this.label18.Text = "滴速";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(852, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 232;
            this.label17.Text = "用法";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(690, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.TabIndex = 232;
            this.label7.Text = "频       次";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(579, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 229;
            this.label8.Text = "单次用量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(477, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 229;
            this.label5.Text = "单次剂量";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(386, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 225;
            this.label4.Text = "剂型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 225;
            this.label2.Text = "规格";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(65, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 225;
            this.label1.Text = "药品名称";
            // 
            // FrmOptOrderWest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 585);
            this.Controls.Add(this.txtSortNo);
            this.Controls.Add(this.dgvOrderWest);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmOptOrderWest";
            this.Text = "西医处方";
            this.Load += new System.EventHandler(this.FrmOptOrderWest_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderWest)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnShowTpl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoboxPharmacy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsBtnBeforeAnalyze;
        public System.Windows.Forms.ToolStripButton tsBtnClearAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SetCancelGroup;
        private System.Windows.Forms.ToolStripMenuItem tsmi_MI_BeforeAnalyze;
        private System.Windows.Forms.ToolStripMenuItem tsmi_DelItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbAmount;
        private EvtaVia.Win.Controls.GridView dgvOrderWest;
        private EvtaVia.Win.Extend.DCM dcm1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSaveInput;
        private EvtaVia.Win.Controls.EditNumber txtMinDosage;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMinUnit;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsTest;
        private EvtaVia.Win.Controls.EditNumber txtOnceCount;
        private EvtaVia.Win.Controls.EditNumber txtSellCount;
        private EvtaVia.Win.Controls.EditNumber txtUsageDay;
        private EvtaVia.Win.Controls.EditNumber txtOnceDosage;
        private EvtaVia.Win.Controls.EditText txtMinUnit22;
        private EvtaVia.Win.Controls.EditText txtDosageUnit;
        private EvtaVia.Win.Controls.EditText txtLiquidSpeed;
        private EvtaVia.Win.Controls.EditText txtUsage;
        private EvtaVia.Win.Controls.EditText txtFrequencyName;
        private EvtaVia.Win.Controls.EditText txtFrequency;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private EvtaVia.Win.Controls.EditText txtPackUnit;
        private EvtaVia.Win.Controls.EditText txtMinUnit;
        private EvtaVia.Win.Controls.EditText txtDosageForm;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearInput;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsBtnBeforeAnalyzeBySave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
