namespace His.Stock
{
    partial class FrmStoIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoIn));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnClearALL = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnSave = new System.Windows.Forms.ToolStripButton();
            this.dcm = new EvtaVia.Win.Extend.DCM(this.components);
            this.txtMainRemark = new EvtaVia.Win.Controls.EditText();
            this.txtMainSupplierBNo = new EvtaVia.Win.Controls.EditText();
            this.txtSupplier = new EvtaVia.Win.Controls.EditText();
            this.txtSellPrice = new EvtaVia.Win.Controls.EditNumber();
            this.txtRatio = new EvtaVia.Win.Controls.EditNumber();
            this.txtBuyPrice = new EvtaVia.Win.Controls.EditNumber();
            this.txtValidDate = new EvtaVia.Win.Controls.EditDatePicker();
            this.txtCountByPack = new EvtaVia.Win.Controls.EditNumber();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.txtBatchNo = new EvtaVia.Win.Controls.EditText();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.txtMinUnit = new EvtaVia.Win.Controls.EditText();
            this.txtPackUnit = new EvtaVia.Win.Controls.EditText();
            this.txtDrugCode = new EvtaVia.Win.Controls.EditText();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.txtDrug = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsMinPrice = new EvtaVia.Win.Controls.EditCheckBox();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.txtSellUnit = new EvtaVia.Win.Controls.EditText();
            this.txtBuyMinUnit = new EvtaVia.Win.Controls.EditText();
            this.txtBuyPriceMin = new EvtaVia.Win.Controls.EditNumber();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.txtCountByMin = new EvtaVia.Win.Controls.EditNumber();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.txtBarCode = new EvtaVia.Win.Controls.EditText();
            this.txt_NMPN = new EvtaVia.Win.Controls.EditText();
            this.txtProductionDate = new EvtaVia.Win.Controls.EditDatePicker();
            this.txtValidityPeriod = new EvtaVia.Win.Controls.EditText();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbRowCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbBuyAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbSellAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSyncDate2 = new System.Windows.Forms.Button();
            this.btnSyncDate1 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.lbBuyPrice = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnInputClear = new System.Windows.Forms.Button();
            this.btnInputUpdate = new System.Windows.Forms.Button();
            this.btnInputAdd = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnExcelImp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.tsChBox_IsFirstInStock = new EvtaVia.Win.Controls.ToolStripCheckBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTop.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsBtnClearALL,
            this.toolStripSeparator1,
            this.tsChBox_IsFirstInStock,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.tsCoBoxDept,
            this.tsBtnSave});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1144, 39);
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 36);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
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
            this.tsBtnClearALL.Size = new System.Drawing.Size(71, 36);
            this.tsBtnClearALL.Text = "清屏";
            this.tsBtnClearALL.Click += new System.EventHandler(this.tsBtnClearALL_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(49, 36);
            this.toolStripLabel1.Text = "科室：";
            // 
            // tsCoBoxDept
            // 
            this.tsCoBoxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxDept.Name = "tsCoBoxDept";
            this.tsCoBoxDept.Size = new System.Drawing.Size(100, 39);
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
            // txtMainRemark
            // 
            this.txtMainRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMainRemark, "");
            this.txtMainRemark.EmptyTextTip = null;
            this.txtMainRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtMainRemark, true);
            this.dcm.SetIsUse(this.txtMainRemark, false);
            this.txtMainRemark.Location = new System.Drawing.Point(661, 22);
            this.txtMainRemark.Name = "txtMainRemark";
            this.txtMainRemark.RealValue = "";
            this.txtMainRemark.Size = new System.Drawing.Size(254, 23);
            this.txtMainRemark.TabIndex = 52;
            this.dcm.SetTabIndex(this.txtMainRemark, 52);
            this.txtMainRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtMainRemark, "");
            // 
            // txtMainSupplierBNo
            // 
            this.txtMainSupplierBNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMainSupplierBNo, "");
            this.txtMainSupplierBNo.EmptyTextTip = null;
            this.txtMainSupplierBNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtMainSupplierBNo, false);
            this.dcm.SetIsUse(this.txtMainSupplierBNo, false);
            this.txtMainSupplierBNo.Location = new System.Drawing.Point(406, 22);
            this.txtMainSupplierBNo.Name = "txtMainSupplierBNo";
            this.txtMainSupplierBNo.RealValue = "";
            this.txtMainSupplierBNo.Size = new System.Drawing.Size(186, 23);
            this.txtMainSupplierBNo.TabIndex = 51;
            this.dcm.SetTabIndex(this.txtMainSupplierBNo, 51);
            this.txtMainSupplierBNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtMainSupplierBNo, "");
            // 
            // txtSupplier
            // 
            this.txtSupplier.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSupplier, "");
            this.txtSupplier.EmptyTextTip = "回车检索";
            this.txtSupplier.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtSupplier, false);
            this.dcm.SetIsUse(this.txtSupplier, false);
            this.txtSupplier.Location = new System.Drawing.Point(106, 22);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.RealValue = "";
            this.txtSupplier.Size = new System.Drawing.Size(211, 23);
            this.txtSupplier.TabIndex = 50;
            this.dcm.SetTabIndex(this.txtSupplier, 50);
            this.txtSupplier.ValueItem = null;
            this.dcm.SetValueMember(this.txtSupplier, "");
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.DisplayItem = new decimal(new int[] { 0, 0, 0, 262144 });
            this.dcm.SetDisplayMember(this.txtSellPrice, "SellPrice");
            this.txtSellPrice.EmptyTextTip = null;
            this.txtSellPrice.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtSellPrice, true);
            this.txtSellPrice.FormatString = "#,##0.0000";
            this.dcm.SetIsUse(this.txtSellPrice, true);
            this.txtSellPrice.Location = new System.Drawing.Point(89, 377);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.PrefixSign = "";
            this.txtSellPrice.RealValue = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtSellPrice.Size = new System.Drawing.Size(116, 23);
            this.txtSellPrice.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtSellPrice, 7);
            this.txtSellPrice.TabStop = false;
            this.txtSellPrice.Text = "0.0000";
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellPrice.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtSellPrice.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellPrice, "");
            // 
            // txtRatio
            // 
            this.txtRatio.DisplayItem = new decimal(new int[] { 100, 0, 0, 131072 });
            this.dcm.SetDisplayMember(this.txtRatio, "");
            this.txtRatio.EmptyTextTip = null;
            this.txtRatio.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtRatio, false);
            this.txtRatio.FormatString = "0.00";
            this.dcm.SetIsUse(this.txtRatio, false);
            this.txtRatio.Location = new System.Drawing.Point(225, 272);
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.PrefixSign = "";
            this.txtRatio.ReadOnly = true;
            this.txtRatio.RealValue = new decimal(new int[] { 100, 0, 0, 131072 });
            this.txtRatio.Size = new System.Drawing.Size(55, 23);
            this.txtRatio.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtRatio, 0);
            this.txtRatio.TabStop = false;
            this.txtRatio.Text = "1.00";
            this.txtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRatio.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            this.txtRatio.ValueItem = null;
            this.dcm.SetValueMember(this.txtRatio, "");
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.DisplayItem = new decimal(new int[] { 0, 0, 0, 262144 });
            this.dcm.SetDisplayMember(this.txtBuyPrice, "BuyPrice");
            this.txtBuyPrice.EmptyTextTip = null;
            this.txtBuyPrice.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBuyPrice, true);
            this.txtBuyPrice.FormatString = "#,##0.0000";
            this.dcm.SetIsUse(this.txtBuyPrice, true);
            this.txtBuyPrice.Location = new System.Drawing.Point(89, 321);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.PrefixSign = "";
            this.txtBuyPrice.RealValue = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtBuyPrice.Size = new System.Drawing.Size(116, 23);
            this.txtBuyPrice.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtBuyPrice, 5);
            this.txtBuyPrice.Text = "0.0000";
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuyPrice.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtBuyPrice.ValueItem = null;
            this.dcm.SetValueMember(this.txtBuyPrice, "");
            this.txtBuyPrice.Leave += new System.EventHandler(this.txtBuyPrice_Leave);
            // 
            // txtValidDate
            // 
            this.txtValidDate.DisplayItem = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.dcm.SetDisplayMember(this.txtValidDate, "ValidDate");
            this.txtValidDate.EmptyTextTip = null;
            this.txtValidDate.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtValidDate, true);
            this.txtValidDate.FormatStr = "yyyy-MM-dd";
            this.dcm.SetIsUse(this.txtValidDate, true);
            this.txtValidDate.Location = new System.Drawing.Point(89, 489);
            this.txtValidDate.MaxLength = 10;
            this.txtValidDate.Name = "txtValidDate";
            this.txtValidDate.RealValue = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.txtValidDate.ShortcutsEnabled = false;
            this.txtValidDate.Size = new System.Drawing.Size(97, 23);
            this.dcm.SetTabIndex(this.txtValidDate, 11);
            this.txtValidDate.TabIndex = 11;
            this.txtValidDate.Text = "2026-05-29";
            this.txtValidDate.Value = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.txtValidDate.ValueItem = null;
            this.dcm.SetValueMember(this.txtValidDate, "");
            this.txtValidDate.Leave += new System.EventHandler(this.txtValidDate_Leave);
            // 
            // txtCountByPack
            // 
            this.txtCountByPack.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtCountByPack, "");
            this.txtCountByPack.EmptyTextTip = null;
            this.txtCountByPack.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtCountByPack, true);
            this.txtCountByPack.FormatString = "0";
            this.dcm.SetIsUse(this.txtCountByPack, true);
            this.txtCountByPack.Location = new System.Drawing.Point(89, 405);
            this.txtCountByPack.Name = "txtCountByPack";
            this.txtCountByPack.PrefixSign = "";
            this.txtCountByPack.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCountByPack.Size = new System.Drawing.Size(55, 23);
            this.txtCountByPack.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtCountByPack, 8);
            this.txtCountByPack.Text = "0";
            this.txtCountByPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountByPack.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCountByPack.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountByPack, "");
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtRemark, true);
            this.dcm.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(89, 517);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(189, 23);
            this.txtRemark.TabIndex = 15;
            this.dcm.SetTabIndex(this.txtRemark, 15);
            this.txtRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtRemark, "");
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBatchNo, "BatchNo");
            this.txtBatchNo.EmptyTextTip = null;
            this.txtBatchNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBatchNo, true);
            this.dcm.SetIsUse(this.txtBatchNo, true);
            this.txtBatchNo.Location = new System.Drawing.Point(89, 433);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.RealValue = "";
            this.txtBatchNo.Size = new System.Drawing.Size(189, 23);
            this.txtBatchNo.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtBatchNo, 9);
            this.txtBatchNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtBatchNo, "");
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = "";
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtFactory, false);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(89, 158);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(189, 23);
            this.txtFactory.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtFactory, 4);
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "FactoryId");
            // 
            // txtMinUnit
            // 
            this.txtMinUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMinUnit, "MinUnit");
            this.txtMinUnit.EmptyTextTip = null;
            this.txtMinUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtMinUnit, true);
            this.dcm.SetIsUse(this.txtMinUnit, true);
            this.txtMinUnit.Location = new System.Drawing.Point(225, 246);
            this.txtMinUnit.Name = "txtMinUnit";
            this.txtMinUnit.ReadOnly = true;
            this.txtMinUnit.RealValue = "";
            this.txtMinUnit.Size = new System.Drawing.Size(55, 23);
            this.txtMinUnit.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtMinUnit, 4);
            this.txtMinUnit.TabStop = false;
            this.txtMinUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtMinUnit, "");
            // 
            // txtPackUnit
            // 
            this.txtPackUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPackUnit, "PackUnit");
            this.txtPackUnit.EmptyTextTip = null;
            this.txtPackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPackUnit, true);
            this.dcm.SetIsUse(this.txtPackUnit, true);
            this.txtPackUnit.Location = new System.Drawing.Point(89, 242);
            this.txtPackUnit.Name = "txtPackUnit";
            this.txtPackUnit.ReadOnly = true;
            this.txtPackUnit.RealValue = "";
            this.txtPackUnit.Size = new System.Drawing.Size(55, 23);
            this.txtPackUnit.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtPackUnit, 3);
            this.txtPackUnit.TabStop = false;
            this.txtPackUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackUnit, "");
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugCode, "MICode");
            this.txtDrugCode.EmptyTextTip = null;
            this.txtDrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDrugCode, true);
            this.dcm.SetIsUse(this.txtDrugCode, true);
            this.txtDrugCode.Location = new System.Drawing.Point(89, 102);
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.ReadOnly = true;
            this.txtDrugCode.RealValue = "";
            this.txtDrugCode.Size = new System.Drawing.Size(189, 23);
            this.txtDrugCode.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDrugCode, 2);
            this.txtDrugCode.TabStop = false;
            this.txtDrugCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugCode, "");
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "Specs");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(89, 130);
            this.editText2.Name = "editText2";
            this.editText2.ReadOnly = true;
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(189, 23);
            this.editText2.TabIndex = 2;
            this.dcm.SetTabIndex(this.editText2, 2);
            this.editText2.TabStop = false;
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "Id");
            // 
            // txtDrug
            // 
            this.txtDrug.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrug, "DrugName");
            this.txtDrug.EmptyTextTip = "回车检索";
            this.txtDrug.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDrug, false);
            this.dcm.SetIsUse(this.txtDrug, true);
            this.txtDrug.Location = new System.Drawing.Point(89, 18);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.RealValue = "";
            this.txtDrug.Size = new System.Drawing.Size(189, 23);
            this.txtDrug.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtDrug, 1);
            this.txtDrug.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrug, "DrugId");
            // 
            // chBoxIsMinPrice
            // 
            this.chBoxIsMinPrice.AutoSize = true;
            this.chBoxIsMinPrice.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsMinPrice, "IsMinPrice");
            this.chBoxIsMinPrice.Enabled = false;
            this.dcm.SetEnterIsTab(this.chBoxIsMinPrice, true);
            this.dcm.SetIsUse(this.chBoxIsMinPrice, true);
            this.chBoxIsMinPrice.Location = new System.Drawing.Point(89, 298);
            this.chBoxIsMinPrice.Name = "chBoxIsMinPrice";
            this.chBoxIsMinPrice.Size = new System.Drawing.Size(124, 18);
            this.chBoxIsMinPrice.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsMinPrice, 0);
            this.chBoxIsMinPrice.TabStop = false;
            this.chBoxIsMinPrice.Text = "使用小单位价格";
            this.chBoxIsMinPrice.UseVisualStyleBackColor = true;
            this.chBoxIsMinPrice.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMinPrice, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "PackUnit");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(146, 406);
            this.editText5.Name = "editText5";
            this.editText5.ReadOnly = true;
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(40, 23);
            this.editText5.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText5, 0);
            this.editText5.TabStop = false;
            this.editText5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "PackUnit");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(238, 322);
            this.editText6.Name = "editText6";
            this.editText6.ReadOnly = true;
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(40, 23);
            this.editText6.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText6, 0);
            this.editText6.TabStop = false;
            this.editText6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // txtSellUnit
            // 
            this.txtSellUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSellUnit, "");
            this.txtSellUnit.EmptyTextTip = null;
            this.txtSellUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtSellUnit, true);
            this.dcm.SetIsUse(this.txtSellUnit, true);
            this.txtSellUnit.Location = new System.Drawing.Point(238, 378);
            this.txtSellUnit.Name = "txtSellUnit";
            this.txtSellUnit.ReadOnly = true;
            this.txtSellUnit.RealValue = "";
            this.txtSellUnit.Size = new System.Drawing.Size(40, 23);
            this.txtSellUnit.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtSellUnit, 0);
            this.txtSellUnit.TabStop = false;
            this.txtSellUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSellUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellUnit, "");
            // 
            // txtBuyMinUnit
            // 
            this.txtBuyMinUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBuyMinUnit, "MinUnit");
            this.txtBuyMinUnit.EmptyTextTip = null;
            this.txtBuyMinUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBuyMinUnit, true);
            this.dcm.SetIsUse(this.txtBuyMinUnit, true);
            this.txtBuyMinUnit.Location = new System.Drawing.Point(238, 350);
            this.txtBuyMinUnit.Name = "txtBuyMinUnit";
            this.txtBuyMinUnit.ReadOnly = true;
            this.txtBuyMinUnit.RealValue = "";
            this.txtBuyMinUnit.Size = new System.Drawing.Size(40, 23);
            this.txtBuyMinUnit.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtBuyMinUnit, 0);
            this.txtBuyMinUnit.TabStop = false;
            this.txtBuyMinUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBuyMinUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtBuyMinUnit, "");
            // 
            // txtBuyPriceMin
            // 
            this.txtBuyPriceMin.DisplayItem = new decimal(new int[] { 0, 0, 0, 262144 });
            this.dcm.SetDisplayMember(this.txtBuyPriceMin, "");
            this.txtBuyPriceMin.EmptyTextTip = null;
            this.txtBuyPriceMin.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBuyPriceMin, true);
            this.txtBuyPriceMin.FormatString = "#,##0.0000";
            this.dcm.SetIsUse(this.txtBuyPriceMin, true);
            this.txtBuyPriceMin.Location = new System.Drawing.Point(89, 349);
            this.txtBuyPriceMin.Name = "txtBuyPriceMin";
            this.txtBuyPriceMin.PrefixSign = "";
            this.txtBuyPriceMin.RealValue = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtBuyPriceMin.Size = new System.Drawing.Size(116, 23);
            this.txtBuyPriceMin.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtBuyPriceMin, 6);
            this.txtBuyPriceMin.Text = "0.0000";
            this.txtBuyPriceMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuyPriceMin.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            this.txtBuyPriceMin.ValueItem = null;
            this.dcm.SetValueMember(this.txtBuyPriceMin, "");
            this.txtBuyPriceMin.Leave += new System.EventHandler(this.txtBuyPriceMin_Leave);
            // 
            // txtPackCount
            // 
            this.txtPackCount.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(89, 270);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.ReadOnly = true;
            this.txtPackCount.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPackCount.Size = new System.Drawing.Size(55, 23);
            this.txtPackCount.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtPackCount, 0);
            this.txtPackCount.TabStop = false;
            this.txtPackCount.Text = "0";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPackCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackCount, "");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "MinUnit");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(238, 406);
            this.editText1.Name = "editText1";
            this.editText1.ReadOnly = true;
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(40, 23);
            this.editText1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText1, 0);
            this.editText1.TabStop = false;
            this.editText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // txtCountByMin
            // 
            this.txtCountByMin.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtCountByMin, "");
            this.txtCountByMin.EmptyTextTip = null;
            this.txtCountByMin.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtCountByMin, true);
            this.txtCountByMin.FormatString = "0";
            this.dcm.SetIsUse(this.txtCountByMin, true);
            this.txtCountByMin.Location = new System.Drawing.Point(189, 406);
            this.txtCountByMin.Name = "txtCountByMin";
            this.txtCountByMin.PrefixSign = "";
            this.txtCountByMin.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCountByMin.Size = new System.Drawing.Size(45, 23);
            this.txtCountByMin.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtCountByMin, 0);
            this.txtCountByMin.Text = "0";
            this.txtCountByMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountByMin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCountByMin.ValueItem = null;
            this.dcm.SetValueMember(this.txtCountByMin, "");
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "DrugCode");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(89, 74);
            this.editText3.Name = "editText3";
            this.editText3.ReadOnly = true;
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(189, 23);
            this.editText3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText3, 0);
            this.editText3.TabStop = false;
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // txtBarCode
            // 
            this.txtBarCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBarCode, "BarCode");
            this.txtBarCode.EmptyTextTip = "回车查找";
            this.txtBarCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBarCode, false);
            this.dcm.SetIsUse(this.txtBarCode, true);
            this.txtBarCode.Location = new System.Drawing.Point(89, 46);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.RealValue = "";
            this.txtBarCode.Size = new System.Drawing.Size(189, 23);
            this.txtBarCode.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtBarCode, 2);
            this.txtBarCode.TabStop = false;
            this.txtBarCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtBarCode, "");
            this.txtBarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode_KeyDown);
            // 
            // txt_NMPN
            // 
            this.txt_NMPN.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_NMPN, "Ex01");
            this.txt_NMPN.EmptyTextTip = "";
            this.txt_NMPN.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txt_NMPN, true);
            this.dcm.SetIsUse(this.txt_NMPN, true);
            this.txt_NMPN.Location = new System.Drawing.Point(89, 186);
            this.txt_NMPN.Name = "txt_NMPN";
            this.txt_NMPN.ReadOnly = true;
            this.txt_NMPN.RealValue = "";
            this.txt_NMPN.Size = new System.Drawing.Size(189, 23);
            this.txt_NMPN.TabIndex = 0;
            this.dcm.SetTabIndex(this.txt_NMPN, 0);
            this.txt_NMPN.ValueItem = null;
            this.dcm.SetValueMember(this.txt_NMPN, "");
            // 
            // txtProductionDate
            // 
            this.txtProductionDate.DisplayItem = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.dcm.SetDisplayMember(this.txtProductionDate, "ProductionDate");
            this.txtProductionDate.EmptyTextTip = null;
            this.txtProductionDate.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtProductionDate, true);
            this.txtProductionDate.FormatStr = "yyyy-MM-dd";
            this.dcm.SetIsUse(this.txtProductionDate, true);
            this.txtProductionDate.Location = new System.Drawing.Point(89, 461);
            this.txtProductionDate.MaxLength = 10;
            this.txtProductionDate.Name = "txtProductionDate";
            this.txtProductionDate.RealValue = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.txtProductionDate.ShortcutsEnabled = false;
            this.txtProductionDate.Size = new System.Drawing.Size(97, 23);
            this.dcm.SetTabIndex(this.txtProductionDate, 10);
            this.txtProductionDate.TabIndex = 10;
            this.txtProductionDate.Text = "2026-05-29";
            this.txtProductionDate.Value = new System.DateTime(2026, 5, 29, 0, 0, 0, 0);
            this.txtProductionDate.ValueItem = null;
            this.dcm.SetValueMember(this.txtProductionDate, "");
            this.txtProductionDate.Leave += new System.EventHandler(this.dtpProductionDate_Leave);
            // 
            // txtValidityPeriod
            // 
            this.txtValidityPeriod.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtValidityPeriod, "ValidityPeriod");
            this.txtValidityPeriod.EmptyTextTip = null;
            this.txtValidityPeriod.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtValidityPeriod, true);
            this.dcm.SetIsUse(this.txtValidityPeriod, true);
            this.txtValidityPeriod.Location = new System.Drawing.Point(89, 214);
            this.txtValidityPeriod.Name = "txtValidityPeriod";
            this.txtValidityPeriod.RealValue = "";
            this.txtValidityPeriod.Size = new System.Drawing.Size(55, 23);
            this.txtValidityPeriod.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtValidityPeriod, 0);
            this.txtValidityPeriod.TabStop = false;
            this.txtValidityPeriod.ValueItem = null;
            this.dcm.SetValueMember(this.txtValidityPeriod, "");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtMainRemark);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtMainSupplierBNo);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtSupplier);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1144, 58);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "入库单信息";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(607, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "单据号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "供货商：";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5,
            this.tslbRowCount,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel1,
            this.tslbBuyAmount,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.tslbSellAmount});
            this.statusStrip1.Location = new System.Drawing.Point(317, 687);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(827, 22);
            this.statusStrip1.TabIndex = 42;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(49, 17);
            this.toolStripStatusLabel5.Text = "记录：";
            // 
            // tslbRowCount
            // 
            this.tslbRowCount.BackColor = System.Drawing.Color.Transparent;
            this.tslbRowCount.Name = "tslbRowCount";
            this.tslbRowCount.Size = new System.Drawing.Size(14, 17);
            this.tslbRowCount.Text = "0";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(14, 17);
            this.toolStripStatusLabel6.Text = "|";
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSyncDate2);
            this.groupBox1.Controls.Add(this.btnSyncDate1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.lbBuyPrice);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtPackCount);
            this.groupBox1.Controls.Add(this.chBoxIsMinPrice);
            this.groupBox1.Controls.Add(this.btnInputClear);
            this.groupBox1.Controls.Add(this.btnInputUpdate);
            this.groupBox1.Controls.Add(this.btnInputAdd);
            this.groupBox1.Controls.Add(this.txtSellPrice);
            this.groupBox1.Controls.Add(this.txtRatio);
            this.groupBox1.Controls.Add(this.txtBuyPriceMin);
            this.groupBox1.Controls.Add(this.txtBuyPrice);
            this.groupBox1.Controls.Add(this.txtProductionDate);
            this.groupBox1.Controls.Add(this.txtValidDate);
            this.groupBox1.Controls.Add(this.txtCountByMin);
            this.groupBox1.Controls.Add(this.txtCountByPack);
            this.groupBox1.Controls.Add(this.txtRemark);
            this.groupBox1.Controls.Add(this.txtBatchNo);
            this.groupBox1.Controls.Add(this.txt_NMPN);
            this.groupBox1.Controls.Add(this.txtFactory);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtMinUnit);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtBuyMinUnit);
            this.groupBox1.Controls.Add(this.txtSellUnit);
            this.groupBox1.Controls.Add(this.editText6);
            this.groupBox1.Controls.Add(this.txtValidityPeriod);
            this.groupBox1.Controls.Add(this.txtPackUnit);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.editText3);
            this.groupBox1.Controls.Add(this.txtDrugCode);
            this.groupBox1.Controls.Add(this.editText1);
            this.groupBox1.Controls.Add(this.editText5);
            this.groupBox1.Controls.Add(this.editText2);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBarCode);
            this.groupBox1.Controls.Add(this.txtDrug);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 612);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "录入信息";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btnSyncDate2
            // 
            this.btnSyncDate2.Location = new System.Drawing.Point(189, 488);
            this.btnSyncDate2.Name = "btnSyncDate2";
            this.btnSyncDate2.Size = new System.Drawing.Size(89, 23);
            this.btnSyncDate2.TabIndex = 22;
            this.btnSyncDate2.TabStop = false;
            this.btnSyncDate2.Text = "同步产期";
            this.btnSyncDate2.UseVisualStyleBackColor = true;
            this.btnSyncDate2.Click += new System.EventHandler(this.btnSyncProductionDate_Click);
            // 
            // btnSyncDate1
            // 
            this.btnSyncDate1.Location = new System.Drawing.Point(189, 459);
            this.btnSyncDate1.Name = "btnSyncDate1";
            this.btnSyncDate1.Size = new System.Drawing.Size(89, 23);
            this.btnSyncDate1.TabIndex = 22;
            this.btnSyncDate1.TabStop = false;
            this.btnSyncDate1.Text = "同步效期";
            this.btnSyncDate1.UseVisualStyleBackColor = true;
            this.btnSyncDate1.Click += new System.EventHandler(this.btnSyncValidDate_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(212, 381);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 14);
            this.label20.TabIndex = 21;
            this.label20.Text = "/";
            // 
            // lbBuyPrice
            // 
            this.lbBuyPrice.AutoSize = true;
            this.lbBuyPrice.Location = new System.Drawing.Point(212, 353);
            this.lbBuyPrice.Name = "lbBuyPrice";
            this.lbBuyPrice.Size = new System.Drawing.Size(14, 14);
            this.lbBuyPrice.TabIndex = 21;
            this.lbBuyPrice.Text = "/";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(212, 325);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 14);
            this.label18.TabIndex = 21;
            this.label18.Text = "/";
            // 
            // btnInputClear
            // 
            this.btnInputClear.Location = new System.Drawing.Point(38, 555);
            this.btnInputClear.Name = "btnInputClear";
            this.btnInputClear.Size = new System.Drawing.Size(75, 28);
            this.btnInputClear.TabIndex = 20;
            this.btnInputClear.TabStop = false;
            this.btnInputClear.Text = "清除";
            this.btnInputClear.UseVisualStyleBackColor = true;
            this.btnInputClear.Click += new System.EventHandler(this.btnInputClear_Click);
            // 
            // btnInputUpdate
            // 
            this.btnInputUpdate.Location = new System.Drawing.Point(122, 555);
            this.btnInputUpdate.Name = "btnInputUpdate";
            this.btnInputUpdate.Size = new System.Drawing.Size(75, 28);
            this.btnInputUpdate.TabIndex = 12;
            this.btnInputUpdate.Text = "修改";
            this.btnInputUpdate.UseVisualStyleBackColor = true;
            this.btnInputUpdate.Click += new System.EventHandler(this.btnInputUpdate_Click);
            // 
            // btnInputAdd
            // 
            this.btnInputAdd.Location = new System.Drawing.Point(205, 555);
            this.btnInputAdd.Name = "btnInputAdd";
            this.btnInputAdd.Size = new System.Drawing.Size(75, 28);
            this.btnInputAdd.TabIndex = 12;
            this.btnInputAdd.Text = "新增";
            this.btnInputAdd.UseVisualStyleBackColor = true;
            this.btnInputAdd.Click += new System.EventHandler(this.btnInputAdd_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 381);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "零售价";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(36, 189);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "准字号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(164, 275);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "售价比";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(50, 163);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "厂家";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(154, 246);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "最小单位";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 274);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "包装数量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "包装单位";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 14);
            this.label19.TabIndex = 0;
            this.label19.Text = "药品编码";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(50, 521);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = "备注";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "医保编码";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(36, 325);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 0;
            this.label16.Text = "购入价";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(50, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "规格";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(22, 218);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = "效期(月)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(22, 465);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 14);
            this.label23.TabIndex = 0;
            this.label23.Text = "生产日期";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(22, 493);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "有效期止";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 438);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "生产批号";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(36, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 14);
            this.label21.TabIndex = 0;
            this.label21.Text = "条码号";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 410);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "入库数量";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "药品名称";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(317, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(827, 590);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入库明细";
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
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 60);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(821, 527);
            this.dgv.TabIndex = 0;
            this.dgv.UseControlStyle = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnExcelImp,
            this.toolStripSeparator3,
            this.tsBtnEdit,
            this.tsBtnDelete,
            this.toolStripSeparator2,
            this.tsBtnRefesh});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(821, 41);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsBtnExcelImp
            // 
            this.tsBtnExcelImp.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnExcelImp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnExcelImp.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnExcelImp.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExcelImp.Image")));
            this.tsBtnExcelImp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnExcelImp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExcelImp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnExcelImp.Name = "tsBtnExcelImp";
            this.tsBtnExcelImp.Size = new System.Drawing.Size(71, 36);
            this.tsBtnExcelImp.Text = "导入";
            this.tsBtnExcelImp.Click += new System.EventHandler(this.tsBtnExcelImp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnDelete.Size = new System.Drawing.Size(71, 38);
            this.tsBtnDelete.Text = "删除";
            this.tsBtnDelete.Click += new System.EventHandler(this.tsBtnDelete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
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
            this.tsBtnRefesh.Size = new System.Drawing.Size(71, 38);
            this.tsBtnRefesh.Text = "刷新";
            this.tsBtnRefesh.Click += new System.EventHandler(this.tsBtnRefesh_Click);
            // 
            // tsChBox_IsFirstInStock
            // 
            this.tsChBox_IsFirstInStock.BackColor = System.Drawing.Color.Transparent;
            this.tsChBox_IsFirstInStock.Checked = false;
            this.tsChBox_IsFirstInStock.Name = "tsChBox_IsFirstInStock";
            this.tsChBox_IsFirstInStock.Size = new System.Drawing.Size(82, 36);
            this.tsChBox_IsFirstInStock.Text = "首次入库";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // FrmStoIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1144, 709);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmStoIn";
            this.Text = "商品入库";
            this.Load += new System.EventHandler(this.FrmStoIn_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton tsBtnClearALL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnSave;
        private EvtaVia.Win.Extend.DCM dcm;
        private System.Windows.Forms.GroupBox groupBox3;
        private EvtaVia.Win.Controls.EditText txtMainRemark;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtMainSupplierBNo;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtSupplier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslbBuyAmount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tslbSellAmount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnInputClear;
        private System.Windows.Forms.Button btnInputUpdate;
        private System.Windows.Forms.Button btnInputAdd;
        private EvtaVia.Win.Controls.EditNumber txtSellPrice;
        private EvtaVia.Win.Controls.EditNumber txtRatio;
        private EvtaVia.Win.Controls.EditNumber txtBuyPrice;
        private EvtaVia.Win.Controls.EditDatePicker txtValidDate;
        private EvtaVia.Win.Controls.EditNumber txtCountByPack;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private EvtaVia.Win.Controls.EditText txtBatchNo;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtMinUnit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtPackUnit;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtDrugCode;
        private EvtaVia.Win.Controls.EditText editText2;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtDrug;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.GridView dgv;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxDept;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton tsBtnEdit;
        public System.Windows.Forms.ToolStripButton tsBtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRefesh;
        private System.Windows.Forms.Label label15;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMinPrice;
        private EvtaVia.Win.Controls.EditText editText5;
        private EvtaVia.Win.Controls.EditText editText6;
        private EvtaVia.Win.Controls.EditText txtSellUnit;
        private EvtaVia.Win.Controls.EditNumber txtBuyPriceMin;
        private EvtaVia.Win.Controls.EditText txtBuyMinUnit;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbBuyPrice;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnExcelImp;
        private EvtaVia.Win.Controls.EditNumber txtCountByMin;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditText editText3;
        private System.Windows.Forms.Label label19;
        private EvtaVia.Win.Controls.EditText txtBarCode;
        private System.Windows.Forms.Label label21;
        private EvtaVia.Win.Controls.EditText txt_NMPN;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private EvtaVia.Win.Controls.EditDatePicker txtProductionDate;
        private System.Windows.Forms.Label label24;
        private EvtaVia.Win.Controls.EditText txtValidityPeriod;
        private System.Windows.Forms.Button btnSyncDate2;
        private System.Windows.Forms.Button btnSyncDate1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel tslbRowCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private EvtaVia.Win.Controls.ToolStripCheckBox tsChBox_IsFirstInStock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
