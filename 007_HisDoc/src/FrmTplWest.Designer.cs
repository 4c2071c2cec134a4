using System;
namespace His.Doc
{
    partial class FrmTplWest
    {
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
        private EvtaVia.Win.Extend.DCM dcm1;
      
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxUseScene;
        private System.Windows.Forms.GroupBox grpTplItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.GridView dgvTplItem;
        private System.Windows.Forms.GroupBox grpTplDrugEdit;
        private EvtaVia.Win.Controls.EditText txtPackUnit;
        private EvtaVia.Win.Controls.EditText txtMinUnit;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMinUnit;
        private EvtaVia.Win.Controls.EditNumber txtMinDosage;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private System.Windows.Forms.Button btnSaveItem;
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
        private EvtaVia.Win.Controls.EditText txtFrequencyCode;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private EvtaVia.Win.Controls.EditText txtDosageForm;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ToolStrip tsTplDrugEdit;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnGroup;
        public System.Windows.Forms.ToolStripButton tsBtnGroupCancel;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnClear;
        public System.Windows.Forms.ToolStripButton tsBtnRemoveItem;
        public System.Windows.Forms.ToolStripButton tsBtnRefeshItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnSelected;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        /// <summary>
        /// 业务逻辑对象
        /// </summary>
        private DaBLL.TplWestBLL BLLObj { get; } = new DaBLL.TplWestBLL();

        public bool IsSelectTpl { get; set; } = false;

        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTplWest));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.txtPackUnit = new EvtaVia.Win.Controls.EditText();
            this.txtMinUnit = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsMinUnit = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtMinDosage = new EvtaVia.Win.Controls.EditNumber();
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
            this.txtFrequencyCode = new EvtaVia.Win.Controls.EditText();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.txtDosageForm = new EvtaVia.Win.Controls.EditText();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.grpTplItem = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvTplItem = new EvtaVia.Win.Controls.GridView();
            this.grpTplDrugEdit = new System.Windows.Forms.GroupBox();
            this.btnSaveItem = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tsTplDrugEdit = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnGroup = new System.Windows.Forms.ToolStripButton();
            this.tsBtnGroupCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClear = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRemoveItem = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefeshItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSelected = new System.Windows.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTpl)).BeginInit();
            this.tsSearchTpl.SuspendLayout();
            this.tsTplEdit.SuspendLayout();
            this.grpTplItem.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTplItem)).BeginInit();
            this.grpTplDrugEdit.SuspendLayout();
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
            this.groupBox1.Size = new System.Drawing.Size(389, 626);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "模板";
            // 
            // dgvTpl
            // 
            this.dgvTpl.AllowUserToAddRows = false;
            this.dgvTpl.AllowUserToDeleteRows = false;
            this.dgvTpl.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTpl.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTpl.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTpl.RowTemplate.Height = 23;
            this.dgvTpl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTpl.Size = new System.Drawing.Size(383, 484);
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
            this.tsSearchTpl.Size = new System.Drawing.Size(383, 39);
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
            this.tsTplEdit.Size = new System.Drawing.Size(383, 39);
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
            this.ucPageNav.Size = new System.Drawing.Size(383, 42);
            this.ucPageNav.TabIndex = 40;
            // 
            // txtPackUnit
            // 
            this.txtPackUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtPackUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtPackUnit, "PackUnit");
            this.txtPackUnit.EmptyTextTip = null;
            this.txtPackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPackUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtPackUnit, true);
            this.dcm1.SetIsUse(this.txtPackUnit, true);
            this.txtPackUnit.Location = new System.Drawing.Point(261, 71);
            this.txtPackUnit.Name = "txtPackUnit";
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
            this.txtMinUnit.Location = new System.Drawing.Point(261, 71);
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
            // chBoxIsMinUnit
            // 
            this.chBoxIsMinUnit.AutoSize = true;
            this.chBoxIsMinUnit.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsMinUnit, "IsMinUnit");
            this.dcm1.SetEnterIsTab(this.chBoxIsMinUnit, true);
            this.dcm1.SetIsUse(this.chBoxIsMinUnit, true);
            this.chBoxIsMinUnit.Location = new System.Drawing.Point(314, 74);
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
            // txtMinDosage
            // 
            this.txtMinDosage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtMinDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtMinDosage, "MinDosage");
            this.txtMinDosage.EmptyTextTip = null;
            this.txtMinDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtMinDosage, true);
            this.txtMinDosage.FormatString = "0.00";
            this.dcm1.SetIsUse(this.txtMinDosage, true);
            this.txtMinDosage.Location = new System.Drawing.Point(995, 38);
            this.txtMinDosage.Name = "txtMinDosage";
            this.txtMinDosage.PrefixSign = "";
            this.txtMinDosage.ReadOnly = true;
            this.txtMinDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMinDosage.Size = new System.Drawing.Size(70, 23);
            this.txtMinDosage.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtMinDosage, 0);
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
            // txtPackCount
            // 
            this.txtPackCount.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtPackCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "0.00";
            this.dcm1.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(919, 38);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.ReadOnly = true;
            this.txtPackCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPackCount.Size = new System.Drawing.Size(70, 23);
            this.txtPackCount.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtPackCount, 0);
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
            this.chBoxIsTest.Location = new System.Drawing.Point(697, 76);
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
            this.txtOnceCount.Location = new System.Drawing.Point(507, 38);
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
            this.txtSellCount.Location = new System.Drawing.Point(205, 72);
            this.txtSellCount.Name = "txtSellCount";
            this.txtSellCount.PrefixSign = "";
            this.txtSellCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSellCount.Size = new System.Drawing.Size(51, 23);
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
            this.txtUsageDay.Location = new System.Drawing.Point(56, 72);
            this.txtUsageDay.Name = "txtUsageDay";
            this.txtUsageDay.PrefixSign = "";
            this.txtUsageDay.RealValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtUsageDay.Size = new System.Drawing.Size(55, 23);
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
            this.txtOnceDosage.Location = new System.Drawing.Point(395, 38);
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
            this.txtMinUnit22.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtMinUnit22, true);
            this.dcm1.SetIsUse(this.txtMinUnit22, true);
            this.txtMinUnit22.Location = new System.Drawing.Point(568, 38);
            this.txtMinUnit22.Name = "txtMinUnit22";
            this.txtMinUnit22.RealValue = "";
            this.txtMinUnit22.Size = new System.Drawing.Size(42, 23);
            this.txtMinUnit22.TabIndex = 7;
            this.dcm1.SetTabIndex(this.txtMinUnit22, 7);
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
            this.txtDosageUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtDosageUnit, true);
            this.dcm1.SetIsUse(this.txtDosageUnit, true);
            this.txtDosageUnit.Location = new System.Drawing.Point(456, 38);
            this.txtDosageUnit.Name = "txtDosageUnit";
            this.txtDosageUnit.RealValue = "";
            this.txtDosageUnit.Size = new System.Drawing.Size(42, 23);
            this.txtDosageUnit.TabIndex = 5;
            this.dcm1.SetTabIndex(this.txtDosageUnit, 5);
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
            this.txtLiquidSpeed.Location = new System.Drawing.Point(845, 38);
            this.txtLiquidSpeed.Name = "txtLiquidSpeed";
            this.txtLiquidSpeed.RealValue = "";
            this.txtLiquidSpeed.Size = new System.Drawing.Size(68, 23);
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
            this.txtUsage.Location = new System.Drawing.Point(765, 38);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.RealValue = "";
            this.txtUsage.Size = new System.Drawing.Size(68, 23);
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
            this.txtFrequencyName.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtFrequencyName, true);
            this.dcm1.SetIsUse(this.txtFrequencyName, true);
            this.txtFrequencyName.Location = new System.Drawing.Point(673, 38);
            this.txtFrequencyName.Name = "txtFrequencyName";
            this.txtFrequencyName.RealValue = "";
            this.txtFrequencyName.Size = new System.Drawing.Size(86, 23);
            this.txtFrequencyName.TabIndex = 9;
            this.dcm1.SetTabIndex(this.txtFrequencyName, 9);
            this.txtFrequencyName.ValueItem = null;
            this.dcm1.SetValueMember(this.txtFrequencyName, "");
            // 
            // txtFrequencyCode
            // 
            this.txtFrequencyCode.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtFrequencyCode, "FrequencyCode");
            this.txtFrequencyCode.EmptyTextTip = "回车检索";
            this.txtFrequencyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtFrequencyCode, false);
            this.dcm1.SetIsUse(this.txtFrequencyCode, true);
            this.txtFrequencyCode.Location = new System.Drawing.Point(616, 38);
            this.txtFrequencyCode.Name = "txtFrequencyCode";
            this.txtFrequencyCode.RealValue = "";
            this.txtFrequencyCode.Size = new System.Drawing.Size(51, 23);
            this.txtFrequencyCode.TabIndex = 8;
            this.dcm1.SetTabIndex(this.txtFrequencyCode, 8);
            this.txtFrequencyCode.ValueItem = null;
            this.dcm1.SetValueMember(this.txtFrequencyCode, "");
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtRemark, true);
            this.dcm1.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(456, 72);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(215, 23);
            this.txtRemark.TabIndex = 15;
            this.dcm1.SetTabIndex(this.txtRemark, 15);
            this.txtRemark.TabStop = false;
            this.txtRemark.ValueItem = null;
            this.dcm1.SetValueMember(this.txtRemark, "");
            // 
            // txtDosageForm
            // 
            this.txtDosageForm.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtDosageForm.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDosageForm, "DosageFormName");
            this.txtDosageForm.EmptyTextTip = null;
            this.txtDosageForm.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDosageForm.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtDosageForm, true);
            this.dcm1.SetIsUse(this.txtDosageForm, true);
            this.txtDosageForm.Location = new System.Drawing.Point(312, 38);
            this.txtDosageForm.Name = "txtDosageForm";
            this.txtDosageForm.RealValue = "";
            this.txtDosageForm.Size = new System.Drawing.Size(77, 23);
            this.txtDosageForm.TabIndex = 3;
            this.dcm1.SetTabIndex(this.txtDosageForm, 3);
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
            this.txtSpecs.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txtSpecs, true);
            this.dcm1.SetIsUse(this.txtSpecs, true);
            this.txtSpecs.Location = new System.Drawing.Point(214, 38);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(93, 23);
            this.txtSpecs.TabIndex = 2;
            this.dcm1.SetTabIndex(this.txtSpecs, 2);
            this.txtSpecs.ValueItem = null;
            this.dcm1.SetValueMember(this.txtSpecs, "DrugCode");
            // 
            // txtDrugName
            // 
            this.txtDrugName.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtDrugName, "DrugName");
            this.txtDrugName.EmptyTextTip = "回车检索";
            this.txtDrugName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDrugName, false);
            this.dcm1.SetIsUse(this.txtDrugName, true);
            this.txtDrugName.Location = new System.Drawing.Point(14, 38);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.RealValue = "";
            this.txtDrugName.Size = new System.Drawing.Size(195, 23);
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
            this.txtSortNo.Location = new System.Drawing.Point(56, 82);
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
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(389, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 626);
            this.splitter1.TabIndex = 44;
            this.splitter1.TabStop = false;
            // 
            // grpTplItem
            // 
            this.grpTplItem.Controls.Add(this.groupBox3);
            this.grpTplItem.Controls.Add(this.grpTplDrugEdit);
            this.grpTplItem.Controls.Add(this.tsTplDrugEdit);
            this.grpTplItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTplItem.Location = new System.Drawing.Point(392, 0);
            this.grpTplItem.Name = "grpTplItem";
            this.grpTplItem.Size = new System.Drawing.Size(1043, 626);
            this.grpTplItem.TabIndex = 45;
            this.grpTplItem.TabStop = false;
            this.grpTplItem.Text = "药品明细";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSortNo);
            this.groupBox3.Controls.Add(this.dgvTplItem);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 171);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1037, 452);
            this.groupBox3.TabIndex = 47;
            this.groupBox3.TabStop = false;
            // 
            // dgvTplItem
            // 
            this.dgvTplItem.AllowUserToAddRows = false;
            this.dgvTplItem.AllowUserToDeleteRows = false;
            this.dgvTplItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvTplItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvTplItem.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTplItem.RowTemplate.Height = 23;
            this.dgvTplItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTplItem.Size = new System.Drawing.Size(1031, 430);
            this.dgvTplItem.TabIndex = 37;
            this.dgvTplItem.UseControlStyle = true;
            this.dgvTplItem.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTplItem_CellMouseDoubleClick);
            // 
            // grpTplDrugEdit
            // 
            this.grpTplDrugEdit.Controls.Add(this.txtPackUnit);
            this.grpTplDrugEdit.Controls.Add(this.txtMinUnit);
            this.grpTplDrugEdit.Controls.Add(this.chBoxIsMinUnit);
            this.grpTplDrugEdit.Controls.Add(this.txtMinDosage);
            this.grpTplDrugEdit.Controls.Add(this.txtPackCount);
            this.grpTplDrugEdit.Controls.Add(this.btnSaveItem);
            this.grpTplDrugEdit.Controls.Add(this.chBoxIsTest);
            this.grpTplDrugEdit.Controls.Add(this.txtOnceCount);
            this.grpTplDrugEdit.Controls.Add(this.txtSellCount);
            this.grpTplDrugEdit.Controls.Add(this.txtUsageDay);
            this.grpTplDrugEdit.Controls.Add(this.txtOnceDosage);
            this.grpTplDrugEdit.Controls.Add(this.txtMinUnit22);
            this.grpTplDrugEdit.Controls.Add(this.txtDosageUnit);
            this.grpTplDrugEdit.Controls.Add(this.txtLiquidSpeed);
            this.grpTplDrugEdit.Controls.Add(this.txtUsage);
            this.grpTplDrugEdit.Controls.Add(this.txtFrequencyName);
            this.grpTplDrugEdit.Controls.Add(this.txtFrequencyCode);
            this.grpTplDrugEdit.Controls.Add(this.txtRemark);
            this.grpTplDrugEdit.Controls.Add(this.txtDosageForm);
            this.grpTplDrugEdit.Controls.Add(this.txtSpecs);
            this.grpTplDrugEdit.Controls.Add(this.txtDrugName);
            this.grpTplDrugEdit.Controls.Add(this.label21);
            this.grpTplDrugEdit.Controls.Add(this.label6);
            this.grpTplDrugEdit.Controls.Add(this.label20);
            this.grpTplDrugEdit.Controls.Add(this.label9);
            this.grpTplDrugEdit.Controls.Add(this.label3);
            this.grpTplDrugEdit.Controls.Add(this.label18);
            this.grpTplDrugEdit.Controls.Add(this.label17);
            this.grpTplDrugEdit.Controls.Add(this.label7);
            this.grpTplDrugEdit.Controls.Add(this.label8);
            this.grpTplDrugEdit.Controls.Add(this.label5);
            this.grpTplDrugEdit.Controls.Add(this.label4);
            this.grpTplDrugEdit.Controls.Add(this.label2);
            this.grpTplDrugEdit.Controls.Add(this.label1);
            this.grpTplDrugEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTplDrugEdit.Location = new System.Drawing.Point(3, 60);
            this.grpTplDrugEdit.Name = "grpTplDrugEdit";
            this.grpTplDrugEdit.Size = new System.Drawing.Size(1037, 111);
            this.grpTplDrugEdit.TabIndex = 46;
            this.grpTplDrugEdit.TabStop = false;
            // 
            // btnSaveItem
            // 
            this.btnSaveItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveItem.Location = new System.Drawing.Point(765, 66);
            this.btnSaveItem.Name = "btnSaveItem";
            this.btnSaveItem.Size = new System.Drawing.Size(100, 30);
            this.btnSaveItem.TabIndex = 259;
            this.btnSaveItem.Text = "保存(&S)";
            this.btnSaveItem.UseVisualStyleBackColor = false;
            this.btnSaveItem.Click += new System.EventHandler(this.btnSaveItem_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(399, 76);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 272;
            this.label21.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 270;
            this.label6.Text = "天数：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(132, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 271;
            this.label20.Text = "药品领量：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(995, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 269;
            this.label9.Text = "最小剂量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(921, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 269;
            this.label3.Text = "包装数量";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(861, 17);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 269;
            this.label18.Text = "滴速";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(775, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 267;
            this.label17.Text = "用法";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(627, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.TabIndex = 268;
            this.label7.Text = "频       次";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(521, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 265;
            this.label8.Text = "单次用量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(421, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 266;
            this.label5.Text = "单次剂量";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 262;
            this.label4.Text = "剂型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(242, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 264;
            this.label2.Text = "规格";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 263;
            this.label1.Text = "药品名称";
            // 
            // tsTplDrugEdit
            // 
            this.tsTplDrugEdit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTplDrugEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnGroup,
            this.tsBtnGroupCancel,
            this.toolStripSeparator4,
            this.tsBtnClear,
            this.tsBtnRemoveItem,
            this.tsBtnRefeshItem,
            this.toolStripSeparator2,
            this.tsBtnSelected});
            this.tsTplDrugEdit.Location = new System.Drawing.Point(3, 19);
            this.tsTplDrugEdit.Name = "tsTplDrugEdit";
            this.tsTplDrugEdit.Size = new System.Drawing.Size(1037, 41);
            this.tsTplDrugEdit.TabIndex = 43;
            this.tsTplDrugEdit.Text = "工具栏";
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
            // tsBtnGroup
            // 
            this.tsBtnGroup.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnGroup.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnGroup.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnGroup.Image")));
            this.tsBtnGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnGroup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnGroup.Name = "tsBtnGroup";
            this.tsBtnGroup.Size = new System.Drawing.Size(71, 36);
            this.tsBtnGroup.Text = "分组";
            this.tsBtnGroup.Click += new System.EventHandler(this.tsBtnGroup_Click);
            // 
            // tsBtnGroupCancel
            // 
            this.tsBtnGroupCancel.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnGroupCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnGroupCancel.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnGroupCancel.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnGroupCancel.Image")));
            this.tsBtnGroupCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnGroupCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnGroupCancel.Name = "tsBtnGroupCancel";
            this.tsBtnGroupCancel.Size = new System.Drawing.Size(99, 38);
            this.tsBtnGroupCancel.Text = "取消分组";
            this.tsBtnGroupCancel.Click += new System.EventHandler(this.tsBtnGroupCancel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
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
            // FrmTplWest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1435, 648);
            this.Controls.Add(this.grpTplItem);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmTplWest";
            this.Text = "西医处方模板";
            this.Load += new System.EventHandler(this.FrmTplWest_Load);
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
            this.tsTplDrugEdit.ResumeLayout(false);
            this.tsTplDrugEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
