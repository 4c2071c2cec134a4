namespace His.Stock
{
    partial class FrmStoOut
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoOut));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnOutALL = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClearALL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtToDept = new EvtaVia.Win.Controls.EditText();
            this.label18 = new System.Windows.Forms.Label();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbBuyAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbSellAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dcm = new EvtaVia.Win.Extend.DCM(this.components);
            this.chBoxIsMinPrice = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber3 = new EvtaVia.Win.Controls.EditNumber();
            this.txtBuyPrice = new EvtaVia.Win.Controls.EditNumber();
            this.txtValidDate = new EvtaVia.Win.Controls.EditDatePicker();
            this.txtCountByPack = new EvtaVia.Win.Controls.EditNumber();
            this.txtBatchNo = new EvtaVia.Win.Controls.EditText();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.txtDrugCode = new EvtaVia.Win.Controls.EditText();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.txtDrug = new EvtaVia.Win.Controls.EditText();
            this.txtCountByMin = new EvtaVia.Win.Controls.EditNumber();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.txtStockCount = new EvtaVia.Win.Controls.EditNumber();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editText10 = new EvtaVia.Win.Controls.EditText();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnInputClear = new System.Windows.Forms.Button();
            this.btnInputUpdate = new System.Windows.Forms.Button();
            this.btnInputAdd = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.toolStripLabel1,
            this.tsCoBoxDept,
            this.tsBtnOutALL,
            this.tsBtnClearALL,
            this.toolStripSeparator1,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1184, 41);
            this.toolStripTop.TabIndex = 37;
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 38);
            this.toolStripLabel1.Text = "科室：";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(100, 41);
            // 
            // tsBtnOutALL
            // 
            this.tsBtnOutALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOutALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOutALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOutALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOutALL.Image")));
            this.tsBtnOutALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOutALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOutALL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOutALL.Name = "tsBtnOutALL";
            this.tsBtnOutALL.Size = new System.Drawing.Size(99, 36);
            this.tsBtnOutALL.Text = "全部出库";
            this.tsBtnOutALL.Click += new System.EventHandler(this.tsBtnOutALL_Click);
            // 
            // tsBtnClearALL
            // 
            this.tsBtnClearALL.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnClearALL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnClearALL.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnClearALL.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClearALL.Image")));
            this.tsBtnClearALL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnClearALL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClearALL.Name = "tsBtnClearALL";
            this.tsBtnClearALL.Size = new System.Drawing.Size(71, 38);
            this.tsBtnClearALL.Text = "清屏";
            this.tsBtnClearALL.Click += new System.EventHandler(this.tsBtnClearALL_Click);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtToDept);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtRemark);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(0, 41);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(1184, 80);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "出库信息";
            // 
            // txtToDept
            // 
            this.txtToDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtToDept, "");
            this.txtToDept.EmptyTextTip = "回车检索";
            this.txtToDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtToDept, false);
            this.dcm.SetIsUse(this.txtToDept, false);
            this.txtToDept.Location = new System.Drawing.Point(109, 32);
            this.txtToDept.Name = "txtToDept";
            this.txtToDept.RealValue = "";
            this.txtToDept.Size = new System.Drawing.Size(189, 23);
            this.txtToDept.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtToDept, 2);
            this.txtToDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtToDept, "");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(29, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 61;
            this.label18.Text = "目标科室：";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRemark, "");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRemark, true);
            this.dcm.SetIsUse(this.txtRemark, false);
            this.txtRemark.Location = new System.Drawing.Point(369, 32);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(223, 23);
            this.txtRemark.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtRemark, 3);
            this.txtRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtRemark, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 53;
            this.label5.Text = "备注：";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tslbBuyAmount,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.tslbSellAmount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 644);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 47;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(91, 17);
            this.toolStripStatusLabel1.Text = "购入价总计：";
            // 
            // tslbBuyAmount
            // 
            this.tslbBuyAmount.BackColor = System.Drawing.Color.Transparent;
            this.tslbBuyAmount.Name = "tslbBuyAmount";
            this.tslbBuyAmount.Size = new System.Drawing.Size(63, 17);
            this.tslbBuyAmount.Text = "￥0.0000";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(91, 17);
            this.toolStripStatusLabel4.Text = "零售价总计：";
            // 
            // tslbSellAmount
            // 
            this.tslbSellAmount.BackColor = System.Drawing.Color.Transparent;
            this.tslbSellAmount.Name = "tslbSellAmount";
            this.tslbSellAmount.Size = new System.Drawing.Size(63, 17);
            this.tslbSellAmount.Text = "￥0.0000";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(319, 121);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(865, 523);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出库明细";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = EvtaVia.Win.Controls.GridView.SkipMode.None;
            this.dgv.Location = new System.Drawing.Point(3, 57);
            this.dgv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(859, 464);
            this.dgv.TabIndex = 999;
            this.dgv.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnRefesh,
            this.tsBtnEdit,
            this.tsBtnDelete,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(3, 18);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(859, 39);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnRefesh
            // 
            this.tsBtnRefesh.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRefesh.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRefesh.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRefesh.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRefesh.Image")));
            this.tsBtnRefesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRefesh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRefesh.Name = "tsBtnRefesh";
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 36);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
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
            this.tsBtnEdit.Size = new System.Drawing.Size(71, 36);
            this.tsBtnEdit.Text = "编辑";
            this.tsBtnEdit.Click += new System.EventHandler(this.tsBtnEdit_Click);
            // 
            // tsBtnDelete
            // 
            this.tsBtnDelete.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDelete.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDelete.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDelete.Image")));
            this.tsBtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelete.Name = "tsBtnDelete";
            this.tsBtnDelete.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDelete.Text = "删除";
            this.tsBtnDelete.Click += new System.EventHandler(this.tsBtnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // chBoxIsMinPrice
            // 
            this.chBoxIsMinPrice.AutoSize = true;
            this.chBoxIsMinPrice.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsMinPrice, "IsMinPrice");
            this.chBoxIsMinPrice.Enabled = false;
            this.dcm.SetEnterIsTab(this.chBoxIsMinPrice, true);
            this.dcm.SetIsUse(this.chBoxIsMinPrice, true);
            this.chBoxIsMinPrice.Location = new System.Drawing.Point(158, 208);
            this.chBoxIsMinPrice.Name = "chBoxIsMinPrice";
            this.chBoxIsMinPrice.Size = new System.Drawing.Size(124, 18);
            this.chBoxIsMinPrice.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsMinPrice, 0);
            this.chBoxIsMinPrice.Text = "使用小单位价格";
            this.chBoxIsMinPrice.UseVisualStyleBackColor = true;
            this.chBoxIsMinPrice.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMinPrice, "");
            // 
            // txtPackCount
            // 
            this.txtPackCount.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPackCount, false);
            this.txtPackCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(90, 208);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.ReadOnly = true;
            this.txtPackCount.RealValue = 0M;
            this.txtPackCount.Size = new System.Drawing.Size(62, 23);
            this.txtPackCount.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtPackCount, 0);
            this.txtPackCount.TabStop = false;
            this.txtPackCount.Text = "0";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = 0M;
            this.txtPackCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackCount, "");
            // 
            // editNumber3
            // 
            this.editNumber3.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm.SetDisplayMember(this.editNumber3, "SellPrice");
            this.editNumber3.EmptyTextTip = null;
            this.editNumber3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber3, true);
            this.editNumber3.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.editNumber3, true);
            this.editNumber3.Location = new System.Drawing.Point(206, 237);
            this.editNumber3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber3.Name = "editNumber3";
            this.editNumber3.PrefixSign = "";
            this.editNumber3.ReadOnly = true;
            this.editNumber3.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber3.Size = new System.Drawing.Size(76, 23);
            this.editNumber3.TabIndex = 5;
            this.dcm.SetTabIndex(this.editNumber3, 5);
            this.editNumber3.TabStop = false;
            this.editNumber3.Text = "0.00";
            this.editNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber3.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber3.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber3, "");
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm.SetDisplayMember(this.txtBuyPrice, "BuyPrice");
            this.txtBuyPrice.EmptyTextTip = null;
            this.txtBuyPrice.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtBuyPrice, true);
            this.txtBuyPrice.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.txtBuyPrice, true);
            this.txtBuyPrice.Location = new System.Drawing.Point(90, 237);
            this.txtBuyPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.PrefixSign = "";
            this.txtBuyPrice.ReadOnly = true;
            this.txtBuyPrice.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBuyPrice.Size = new System.Drawing.Size(75, 23);
            this.txtBuyPrice.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtBuyPrice, 6);
            this.txtBuyPrice.TabStop = false;
            this.txtBuyPrice.Text = "0.00";
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuyPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtBuyPrice.ValueItem = null;
            this.dcm.SetValueMember(this.txtBuyPrice, "");
            // 
            // txtValidDate
            // 
            this.txtValidDate.DisplayItem = new System.DateTime(2024, 10, 24, 0, 0, 0, 0);
            this.dcm.SetDisplayMember(this.txtValidDate, "ValidDate");
            this.txtValidDate.EmptyTextTip = null;
            this.txtValidDate.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtValidDate, true);
            this.txtValidDate.FormatStr = "yyyy-MM-dd";
            this.dcm.SetIsUse(this.txtValidDate, true);
            this.txtValidDate.Location = new System.Drawing.Point(90, 295);
            this.txtValidDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtValidDate.MaxLength = 10;
            this.txtValidDate.Name = "txtValidDate";
            this.txtValidDate.ReadOnly = true;
            this.txtValidDate.RealValue = new System.DateTime(2024, 10, 24, 0, 0, 0, 0);
            this.txtValidDate.ShortcutsEnabled = false;
            this.txtValidDate.Size = new System.Drawing.Size(192, 23);
            this.dcm.SetTabIndex(this.txtValidDate, 9);
            this.txtValidDate.TabIndex = 9;
            this.txtValidDate.TabStop = false;
            this.txtValidDate.Text = "2024-10-24";
            this.txtValidDate.Value = new System.DateTime(2024, 10, 24, 0, 0, 0, 0);
            this.txtValidDate.ValueItem = null;
            this.dcm.SetValueMember(this.txtValidDate, "");
            // 
            // txtCountByPack
            // 
            this.txtCountByPack.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtCountByPack, "");
            this.txtCountByPack.EmptyTextTip = null;
            this.txtCountByPack.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCountByPack, true);
            this.txtCountByPack.FormatString = "0";
            this.dcm.SetIsUse(this.txtCountByPack, true);
            this.txtCountByPack.Location = new System.Drawing.Point(90, 353);
            this.txtCountByPack.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCountByPack.Name = "txtCountByPack";
            this.txtCountByPack.PrefixSign = "";
            this.txtCountByPack.RealValue = 0M;
            this.txtCountByPack.Size = new System.Drawing.Size(75, 23);
            this.txtCountByPack.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtCountByPack, 12);
            this.txtCountByPack.Text = "0";
            this.txtCountByPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountByPack.Value = 0M;
            this.txtCountByPack.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountByPack, "");
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBatchNo, "BatchNo");
            this.txtBatchNo.EmptyTextTip = null;
            this.txtBatchNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtBatchNo, true);
            this.dcm.SetIsUse(this.txtBatchNo, true);
            this.txtBatchNo.Location = new System.Drawing.Point(90, 266);
            this.txtBatchNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.ReadOnly = true;
            this.txtBatchNo.RealValue = "";
            this.txtBatchNo.Size = new System.Drawing.Size(192, 23);
            this.txtBatchNo.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtBatchNo, 8);
            this.txtBatchNo.TabStop = false;
            this.txtBatchNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtBatchNo, "");
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = "";
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFactory, false);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(90, 150);
            this.txtFactory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(192, 23);
            this.txtFactory.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtFactory, 4);
            this.txtFactory.TabStop = false;
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "FactoryId");
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "MinUnit");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(215, 179);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.ReadOnly = true;
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(65, 23);
            this.editText4.TabIndex = 4;
            this.dcm.SetTabIndex(this.editText4, 4);
            this.editText4.TabStop = false;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "PackUnit");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(90, 179);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.ReadOnly = true;
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(49, 23);
            this.editText3.TabIndex = 3;
            this.dcm.SetTabIndex(this.editText3, 3);
            this.editText3.TabStop = false;
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugCode, "DrugCode");
            this.txtDrugCode.EmptyTextTip = null;
            this.txtDrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugCode, true);
            this.dcm.SetIsUse(this.txtDrugCode, true);
            this.txtDrugCode.Location = new System.Drawing.Point(90, 63);
            this.txtDrugCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.ReadOnly = true;
            this.txtDrugCode.RealValue = "";
            this.txtDrugCode.Size = new System.Drawing.Size(192, 23);
            this.txtDrugCode.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDrugCode, 2);
            this.txtDrugCode.TabStop = false;
            this.txtDrugCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugCode, "DrugId");
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "Specs");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(90, 121);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.ReadOnly = true;
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(192, 23);
            this.editText2.TabIndex = 2;
            this.dcm.SetTabIndex(this.editText2, 2);
            this.editText2.TabStop = false;
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "StockMainId");
            // 
            // txtDrug
            // 
            this.txtDrug.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrug, "DrugName");
            this.txtDrug.EmptyTextTip = "回车检索";
            this.txtDrug.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrug, false);
            this.dcm.SetIsUse(this.txtDrug, true);
            this.txtDrug.Location = new System.Drawing.Point(90, 34);
            this.txtDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.RealValue = "";
            this.txtDrug.Size = new System.Drawing.Size(192, 23);
            this.txtDrug.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtDrug, 11);
            this.txtDrug.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrug, "StockDetailId");
            // 
            // txtCountByMin
            // 
            this.txtCountByMin.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtCountByMin, "");
            this.txtCountByMin.EmptyTextTip = null;
            this.txtCountByMin.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCountByMin, true);
            this.txtCountByMin.FormatString = "0";
            this.dcm.SetIsUse(this.txtCountByMin, true);
            this.txtCountByMin.Location = new System.Drawing.Point(90, 382);
            this.txtCountByMin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCountByMin.Name = "txtCountByMin";
            this.txtCountByMin.PrefixSign = "";
            this.txtCountByMin.RealValue = 0M;
            this.txtCountByMin.Size = new System.Drawing.Size(75, 23);
            this.txtCountByMin.TabIndex = 13;
            this.dcm.SetTabIndex(this.txtCountByMin, 13);
            this.txtCountByMin.Text = "0";
            this.txtCountByMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountByMin.Value = 0M;
            this.txtCountByMin.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountByMin, "");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "MinUnit");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(248, 324);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.ReadOnly = true;
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(34, 23);
            this.editText1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText1, 0);
            this.editText1.TabStop = false;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "MinUnit");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(171, 382);
            this.editText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText6.Name = "editText6";
            this.editText6.ReadOnly = true;
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(49, 23);
            this.editText6.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText6, 0);
            this.editText6.TabStop = false;
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // txtStockCount
            // 
            this.txtStockCount.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtStockCount, "StockCount");
            this.txtStockCount.EmptyTextTip = null;
            this.txtStockCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtStockCount, true);
            this.txtStockCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtStockCount, true);
            this.txtStockCount.Location = new System.Drawing.Point(171, 324);
            this.txtStockCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStockCount.Name = "txtStockCount";
            this.txtStockCount.PrefixSign = "";
            this.txtStockCount.ReadOnly = true;
            this.txtStockCount.RealValue = 0M;
            this.txtStockCount.Size = new System.Drawing.Size(71, 23);
            this.txtStockCount.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtStockCount, 0);
            this.txtStockCount.TabStop = false;
            this.txtStockCount.Text = "0";
            this.txtStockCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStockCount.Value = 0M;
            this.txtStockCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtStockCount, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "StockCountRemark");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(90, 324);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.ReadOnly = true;
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(75, 23);
            this.editText5.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText5, 0);
            this.editText5.TabStop = false;
            this.editText5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "PackUnit");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(171, 353);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.ReadOnly = true;
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(49, 23);
            this.editText7.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText7, 0);
            this.editText7.TabStop = false;
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.editText10);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.chBoxIsMinPrice);
            this.groupBox1.Controls.Add(this.txtPackCount);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btnInputClear);
            this.groupBox1.Controls.Add(this.btnInputUpdate);
            this.groupBox1.Controls.Add(this.btnInputAdd);
            this.groupBox1.Controls.Add(this.editNumber3);
            this.groupBox1.Controls.Add(this.txtBuyPrice);
            this.groupBox1.Controls.Add(this.txtValidDate);
            this.groupBox1.Controls.Add(this.txtStockCount);
            this.groupBox1.Controls.Add(this.txtCountByMin);
            this.groupBox1.Controls.Add(this.txtCountByPack);
            this.groupBox1.Controls.Add(this.txtBatchNo);
            this.groupBox1.Controls.Add(this.txtFactory);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.editText1);
            this.groupBox1.Controls.Add(this.editText4);
            this.groupBox1.Controls.Add(this.editText6);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.editText5);
            this.groupBox1.Controls.Add(this.editText7);
            this.groupBox1.Controls.Add(this.editText3);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtDrugCode);
            this.groupBox1.Controls.Add(this.editText2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtDrug);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 121);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(319, 523);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "库存药品录入";
            // 
            // editText10
            // 
            this.editText10.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText10, "MICode");
            this.editText10.EmptyTextTip = null;
            this.editText10.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText10, true);
            this.dcm.SetIsUse(this.editText10, true);
            this.editText10.Location = new System.Drawing.Point(90, 92);
            this.editText10.Name = "editText10";
            this.editText10.ReadOnly = true;
            this.editText10.RealValue = "";
            this.editText10.Size = new System.Drawing.Size(192, 23);
            this.editText10.TabIndex = 62;
            this.dcm.SetTabIndex(this.editText10, 2);
            this.editText10.TabStop = false;
            this.editText10.ValueItem = null;
            this.dcm.SetValueMember(this.editText10, "");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 63;
            this.label15.Text = "医保编码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 213);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 51;
            this.label8.Text = "包装数量";
            // 
            // btnInputClear
            // 
            this.btnInputClear.Location = new System.Drawing.Point(55, 433);
            this.btnInputClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInputClear.Name = "btnInputClear";
            this.btnInputClear.Size = new System.Drawing.Size(66, 28);
            this.btnInputClear.TabIndex = 49;
            this.btnInputClear.TabStop = false;
            this.btnInputClear.Text = "清除";
            this.btnInputClear.UseVisualStyleBackColor = true;
            this.btnInputClear.Click += new System.EventHandler(this.btnInputClear_Click);
            // 
            // btnInputUpdate
            // 
            this.btnInputUpdate.Location = new System.Drawing.Point(129, 433);
            this.btnInputUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInputUpdate.Name = "btnInputUpdate";
            this.btnInputUpdate.Size = new System.Drawing.Size(66, 28);
            this.btnInputUpdate.TabIndex = 48;
            this.btnInputUpdate.Text = "修改";
            this.btnInputUpdate.UseVisualStyleBackColor = true;
            this.btnInputUpdate.Click += new System.EventHandler(this.btnInputUpdate_Click);
            // 
            // btnInputAdd
            // 
            this.btnInputAdd.Location = new System.Drawing.Point(201, 433);
            this.btnInputAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnInputAdd.Name = "btnInputAdd";
            this.btnInputAdd.Size = new System.Drawing.Size(66, 28);
            this.btnInputAdd.TabIndex = 47;
            this.btnInputAdd.Text = "新增";
            this.btnInputAdd.UseVisualStyleBackColor = true;
            this.btnInputAdd.Click += new System.EventHandler(this.btnInputAdd_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(171, 242);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 30;
            this.label11.Text = "售价";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 31;
            this.label10.Text = "生产厂家";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(146, 185);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 33;
            this.label9.Text = "最小单位";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 29;
            this.label3.Text = "包装单位";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 27;
            this.label4.Text = "药品编码";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(52, 242);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 14);
            this.label16.TabIndex = 26;
            this.label16.Text = "进价";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(52, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = "规格";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(38, 300);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 23;
            this.label14.Text = "有效期";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 22;
            this.label13.Text = "生产批号";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 329);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "库存数量";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 358);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 32;
            this.label12.Text = "操作数量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "库存药品";
            // 
            // FrmStoOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 666);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmStoOut";
            this.Text = "药库出库";
            this.Load += new System.EventHandler(this.FrmStoOut_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        public System.Windows.Forms.ToolStripButton tsBtnClearALL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbBuyAmount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tslbSellAmount;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgv;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        public System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private EvtaVia.Win.Controls.EditText txtToDept;
        private System.Windows.Forms.Label label18;
        private EvtaVia.Win.Extend.DCM dcm;
        private System.Windows.Forms.GroupBox groupBox1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMinPrice;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnInputClear;
        private System.Windows.Forms.Button btnInputUpdate;
        private System.Windows.Forms.Button btnInputAdd;
        private EvtaVia.Win.Controls.EditNumber editNumber3;
        private EvtaVia.Win.Controls.EditNumber txtBuyPrice;
        private EvtaVia.Win.Controls.EditDatePicker txtValidDate;
        private EvtaVia.Win.Controls.EditNumber txtCountByPack;
        private EvtaVia.Win.Controls.EditText txtBatchNo;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText editText4;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText editText3;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtDrugCode;
        private EvtaVia.Win.Controls.EditText editText2;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtDrug;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditNumber txtCountByMin;
        private EvtaVia.Win.Controls.EditText editText6;
        private EvtaVia.Win.Controls.EditNumber txtStockCount;
        private EvtaVia.Win.Controls.EditText editText5;
        private EvtaVia.Win.Controls.EditText editText7;
        public System.Windows.Forms.ToolStripButton tsBtnOutALL;
        private EvtaVia.Win.Controls.EditText editText10;
        private System.Windows.Forms.Label label15;
    }
}
