namespace His.Doc
{
    partial class FrmOptOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.btnReadCard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnReceivePatient = new System.Windows.Forms.ToolStripButton();
            this.tsBtnAddPat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOrderWest = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderCN = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMat = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderTest = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderCheck = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCure = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRecord = new System.Windows.Forms.ToolStripButton();
            this.tsBtnImportTpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnSettle = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveTpl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiEmr = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsBtnAIVerify = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_AI_WestDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AI_HerbDrug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AI_West_SM = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_AI_West_YZ = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvReg = new EvtaVia.Win.Controls.GridView();
            this.ucPageNav1 = new EvtaVia.Win.Controls.UcPageNav();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsCoBoxSeeStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsTxtSearchReg = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearchReg = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelRight = new System.Windows.Forms.Panel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDiagNames = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFeeAmount = new EvtaVia.Win.Controls.EditText();
            this.txtSettleType = new EvtaVia.Win.Controls.EditText();
            this.txtAge = new EvtaVia.Win.Controls.EditText();
            this.txtSex = new EvtaVia.Win.Controls.EditText();
            this.txtPatName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStripTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.btnReadCard,
            this.toolStripSeparator5,
            this.tsBtnReceivePatient,
            this.tsBtnAddPat,
            this.toolStripSeparator1,
            this.tsBtnOrderWest,
            this.tsBtnOrderCN,
            this.tsBtnMat,
            this.tsBtnOrderTest,
            this.tsBtnOrderCheck,
            this.tsBtnCure,
            this.toolStripSeparator4,
            this.tsBtnRecord,
            this.tsBtnImportTpl,
            this.toolStripSeparator3,
            this.tsBtnSettle,
            this.tsBtnSaveTpl,
            this.toolStripSeparator2,
            this.tsmiEmr});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1406, 41);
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
            this.tsbtnExit.Size = new System.Drawing.Size(71, 38);
            this.tsbtnExit.Text = "退出";
            this.tsbtnExit.Click += new System.EventHandler(this.tsbtnExit_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.BackColor = System.Drawing.Color.Transparent;
            this.btnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReadCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("btnReadCard.Image")));
            this.btnReadCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReadCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReadCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(71, 36);
            this.btnReadCard.Text = "读卡";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnReceivePatient
            // 
            this.tsBtnReceivePatient.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnReceivePatient.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnReceivePatient.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnReceivePatient.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReceivePatient.Image")));
            this.tsBtnReceivePatient.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnReceivePatient.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReceivePatient.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnReceivePatient.Name = "tsBtnReceivePatient";
            this.tsBtnReceivePatient.Size = new System.Drawing.Size(71, 36);
            this.tsBtnReceivePatient.Text = "接诊";
            this.tsBtnReceivePatient.Click += new System.EventHandler(this.tsBtnReceivePatient_Click);
            // 
            // tsBtnAddPat
            // 
            this.tsBtnAddPat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAddPat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnAddPat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnAddPat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAddPat.Image")));
            this.tsBtnAddPat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAddPat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddPat.Name = "tsBtnAddPat";
            this.tsBtnAddPat.Size = new System.Drawing.Size(71, 38);
            this.tsBtnAddPat.Text = "新建";
            this.tsBtnAddPat.Click += new System.EventHandler(this.tsBtnAddPat_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnOrderWest
            // 
            this.tsBtnOrderWest.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderWest.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderWest.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderWest.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderWest.Image")));
            this.tsBtnOrderWest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderWest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderWest.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderWest.Name = "tsBtnOrderWest";
            this.tsBtnOrderWest.Size = new System.Drawing.Size(99, 36);
            this.tsBtnOrderWest.Text = "西医处方";
            this.tsBtnOrderWest.Click += new System.EventHandler(this.tsBtnOrderWest_Click);
            // 
            // tsBtnOrderCN
            // 
            this.tsBtnOrderCN.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderCN.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderCN.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderCN.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderCN.Image")));
            this.tsBtnOrderCN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderCN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderCN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderCN.Name = "tsBtnOrderCN";
            this.tsBtnOrderCN.Size = new System.Drawing.Size(99, 36);
            this.tsBtnOrderCN.Text = "中医处方";
            this.tsBtnOrderCN.Click += new System.EventHandler(this.tsBtnOrderCN_Click);
            // 
            // tsBtnMat
            // 
            this.tsBtnMat.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnMat.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnMat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnMat.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMat.Image")));
            this.tsBtnMat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnMat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnMat.Name = "tsBtnMat";
            this.tsBtnMat.Size = new System.Drawing.Size(71, 36);
            this.tsBtnMat.Text = "材料";
            this.tsBtnMat.Click += new System.EventHandler(this.tsBtnMat_Click);
            // 
            // tsBtnOrderTest
            // 
            this.tsBtnOrderTest.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderTest.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderTest.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderTest.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderTest.Image")));
            this.tsBtnOrderTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderTest.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderTest.Name = "tsBtnOrderTest";
            this.tsBtnOrderTest.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderTest.Text = "检验";
            this.tsBtnOrderTest.Click += new System.EventHandler(this.tsBtnOrderTest_Click);
            // 
            // tsBtnOrderCheck
            // 
            this.tsBtnOrderCheck.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnOrderCheck.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnOrderCheck.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnOrderCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnOrderCheck.Image")));
            this.tsBtnOrderCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnOrderCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnOrderCheck.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnOrderCheck.Name = "tsBtnOrderCheck";
            this.tsBtnOrderCheck.Size = new System.Drawing.Size(71, 36);
            this.tsBtnOrderCheck.Text = "检查";
            this.tsBtnOrderCheck.Click += new System.EventHandler(this.tsBtnOrderCheck_Click);
            // 
            // tsBtnCure
            // 
            this.tsBtnCure.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnCure.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnCure.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnCure.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnCure.Image")));
            this.tsBtnCure.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnCure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnCure.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnCure.Name = "tsBtnCure";
            this.tsBtnCure.Size = new System.Drawing.Size(66, 36);
            this.tsBtnCure.Text = "治疗";
            this.tsBtnCure.Click += new System.EventHandler(this.tsBtnCure_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnRecord
            // 
            this.tsBtnRecord.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnRecord.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnRecord.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnRecord.Image")));
            this.tsBtnRecord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnRecord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnRecord.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnRecord.Name = "tsBtnRecord";
            this.tsBtnRecord.Size = new System.Drawing.Size(99, 36);
            this.tsBtnRecord.Text = "就诊记录";
            this.tsBtnRecord.Click += new System.EventHandler(this.tsBtnRecord_Click);
            // 
            // tsBtnImportTpl
            // 
            this.tsBtnImportTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnImportTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnImportTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnImportTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnImportTpl.Image")));
            this.tsBtnImportTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnImportTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnImportTpl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnImportTpl.Name = "tsBtnImportTpl";
            this.tsBtnImportTpl.Size = new System.Drawing.Size(99, 36);
            this.tsBtnImportTpl.Text = "医嘱模板";
            this.tsBtnImportTpl.Click += new System.EventHandler(this.tsBtnImportTpl_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnSettle
            // 
            this.tsBtnSettle.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSettle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSettle.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSettle.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSettle.Image")));
            this.tsBtnSettle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSettle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSettle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSettle.Name = "tsBtnSettle";
            this.tsBtnSettle.Size = new System.Drawing.Size(71, 36);
            this.tsBtnSettle.Text = "结算";
            this.tsBtnSettle.Click += new System.EventHandler(this.tsBtnSettle_Click);
            // 
            // tsBtnSaveTpl
            // 
            this.tsBtnSaveTpl.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSaveTpl.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSaveTpl.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSaveTpl.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSaveTpl.Image")));
            this.tsBtnSaveTpl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSaveTpl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveTpl.Name = "tsBtnSaveTpl";
            this.tsBtnSaveTpl.Size = new System.Drawing.Size(71, 38);
            this.tsBtnSaveTpl.Text = "保存";
            this.tsBtnSaveTpl.Click += new System.EventHandler(this.tsBtnSaveTpl_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // tsmiEmr
            // 
            this.tsmiEmr.BackColor = System.Drawing.Color.Transparent;
            this.tsmiEmr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsmiEmr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsmiEmr.Image = ((System.Drawing.Image)(resources.GetObject("tsmiEmr.Image")));
            this.tsmiEmr.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiEmr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmiEmr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsmiEmr.Name = "tsmiEmr";
            this.tsmiEmr.Size = new System.Drawing.Size(71, 36);
            this.tsmiEmr.Text = "病历";
            this.tsmiEmr.Click += new System.EventHandler(this.tsmiEmr_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAIVerify});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1406, 26);
            this.statusStrip1.TabIndex = 46;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsBtnAIVerify
            // 
            this.tsBtnAIVerify.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnAIVerify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnAIVerify.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AI_WestDrug,
            this.tsmi_AI_HerbDrug,
            this.tsmi_AI_West_SM,
            this.tsmi_AI_West_YZ});
            this.tsBtnAIVerify.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnAIVerify.Image")));
            this.tsBtnAIVerify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAIVerify.Name = "tsBtnAIVerify";
            this.tsBtnAIVerify.Size = new System.Drawing.Size(74, 24);
            this.tsBtnAIVerify.Text = "AI -辅助";
            // 
            // tsmi_AI_WestDrug
            // 
            this.tsmi_AI_WestDrug.Name = "tsmi_AI_WestDrug";
            this.tsmi_AI_WestDrug.Size = new System.Drawing.Size(196, 24);
            this.tsmi_AI_WestDrug.Text = "西医用药辅助";
            this.tsmi_AI_WestDrug.Click += new System.EventHandler(this.tsmi_AI_WestDrug_Click);
            // 
            // tsmi_AI_HerbDrug
            // 
            this.tsmi_AI_HerbDrug.Name = "tsmi_AI_HerbDrug";
            this.tsmi_AI_HerbDrug.Size = new System.Drawing.Size(196, 24);
            this.tsmi_AI_HerbDrug.Text = "草药用药辅助";
            this.tsmi_AI_HerbDrug.Click += new System.EventHandler(this.tsmi_AI_HerbDrug_Click);
            // 
            // tsmi_AI_West_SM
            // 
            this.tsmi_AI_West_SM.Name = "tsmi_AI_West_SM";
            this.tsmi_AI_West_SM.Size = new System.Drawing.Size(196, 24);
            this.tsmi_AI_West_SM.Text = "西药医嘱-药品说明";
            this.tsmi_AI_West_SM.Click += new System.EventHandler(this.tsmi_AI_West_SM_Click);
            // 
            // tsmi_AI_West_YZ
            // 
            this.tsmi_AI_West_YZ.Name = "tsmi_AI_West_YZ";
            this.tsmi_AI_West_YZ.Size = new System.Drawing.Size(196, 24);
            this.tsmi_AI_West_YZ.Text = "西医用药验证";
            this.tsmi_AI_West_YZ.Click += new System.EventHandler(this.tsmi_AI_West_YZ_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvReg);
            this.groupBox1.Controls.Add(this.ucPageNav1);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 637);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "患者列表";
            // 
            // dgvReg
            // 
            this.dgvReg.AllowUserToAddRows = false;
            this.dgvReg.AllowUserToDeleteRows = false;
            this.dgvReg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvReg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvReg.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvReg.CheckBoxCellClick = false;
            this.dgvReg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReg.DisplayRowNo = false;
            this.dgvReg.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReg.InputEditSkipMode = 0;
            this.dgvReg.Location = new System.Drawing.Point(3, 60);
            this.dgvReg.MultiSelect = false;
            this.dgvReg.Name = "dgvReg";
            this.dgvReg.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvReg.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReg.RowTemplate.Height = 23;
            this.dgvReg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReg.Size = new System.Drawing.Size(274, 532);
            this.dgvReg.TabIndex = 39;
            this.dgvReg.UseControlStyle = true;
            this.dgvReg.SelectionChangedAndCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReg_SelectionChangedAndCellClick);
            // 
            // ucPageNav1
            // 
            this.ucPageNav1.AutoSize = true;
            this.ucPageNav1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPageNav1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucPageNav1.IsMini = true;
            this.ucPageNav1.Location = new System.Drawing.Point(3, 592);
            this.ucPageNav1.Name = "ucPageNav1";
            this.ucPageNav1.Size = new System.Drawing.Size(274, 42);
            this.ucPageNav1.TabIndex = 40;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCoBoxSeeStatus,
            this.tsTxtSearchReg,
            this.tsBtnSearchReg});
            this.toolStrip1.Location = new System.Drawing.Point(3, 19);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(274, 41);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "工具栏";
            // 
            // tsCoBoxSeeStatus
            // 
            this.tsCoBoxSeeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxSeeStatus.Items.AddRange(new object[] {
            "全部",
            "未诊",
            "已诊"});
            this.tsCoBoxSeeStatus.Name = "tsCoBoxSeeStatus";
            this.tsCoBoxSeeStatus.Size = new System.Drawing.Size(75, 41);
            // 
            // tsTxtSearchReg
            // 
            this.tsTxtSearchReg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsTxtSearchReg.Margin = new System.Windows.Forms.Padding(5);
            this.tsTxtSearchReg.Name = "tsTxtSearchReg";
            this.tsTxtSearchReg.Size = new System.Drawing.Size(100, 31);
            this.tsTxtSearchReg.ToolTipText = "输入回车进行快速检索";
            // 
            // tsBtnSearchReg
            // 
            this.tsBtnSearchReg.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnSearchReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSearchReg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnSearchReg.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnSearchReg.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSearchReg.Image")));
            this.tsBtnSearchReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnSearchReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSearchReg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnSearchReg.Name = "tsBtnSearchReg";
            this.tsBtnSearchReg.Size = new System.Drawing.Size(36, 36);
            this.tsBtnSearchReg.Text = "搜索";
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.splitter1.Location = new System.Drawing.Point(280, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 637);
            this.splitter1.TabIndex = 48;
            this.splitter1.TabStop = false;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.dockPanel1);
            this.panelRight.Controls.Add(this.groupBox2);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(283, 41);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(1123, 637);
            this.panelRight.TabIndex = 49;
            // 
            // dockPanel1
            // 
            this.dockPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dockPanel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dockPanel1.DockLeftPortion = 0.15D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Location = new System.Drawing.Point(0, 77);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(1123, 560);
            this.dockPanel1.TabIndex = 52;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtDiagNames);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtFeeAmount);
            this.groupBox2.Controls.Add(this.txtSettleType);
            this.groupBox2.Controls.Add(this.txtAge);
            this.groupBox2.Controls.Add(this.txtSex);
            this.groupBox2.Controls.Add(this.txtPatName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1123, 77);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "当前患者";
            // 
            // txtDiagNames
            // 
            this.txtDiagNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiagNames.DisplayItem = "";
            this.txtDiagNames.EmptyTextTip = null;
            this.txtDiagNames.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDiagNames.Location = new System.Drawing.Point(436, 39);
            this.txtDiagNames.Name = "txtDiagNames";
            this.txtDiagNames.ReadOnly = true;
            this.txtDiagNames.RealValue = "";
            this.txtDiagNames.Size = new System.Drawing.Size(681, 23);
            this.txtDiagNames.TabIndex = 69;
            this.txtDiagNames.ValueItem = null;
            this.txtDiagNames.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtDiagNames_MouseDoubleClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(483, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 75;
            this.label6.Text = "诊断";
            // 
            // txtFeeAmount
            // 
            this.txtFeeAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtFeeAmount.DisplayItem = "";
            this.txtFeeAmount.EmptyTextTip = null;
            this.txtFeeAmount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtFeeAmount.Location = new System.Drawing.Point(348, 39);
            this.txtFeeAmount.Name = "txtFeeAmount";
            this.txtFeeAmount.ReadOnly = true;
            this.txtFeeAmount.RealValue = "";
            this.txtFeeAmount.Size = new System.Drawing.Size(82, 23);
            this.txtFeeAmount.TabIndex = 70;
            this.txtFeeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFeeAmount.ValueItem = null;
            // 
            // txtSettleType
            // 
            this.txtSettleType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSettleType.DisplayItem = "";
            this.txtSettleType.EmptyTextTip = null;
            this.txtSettleType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSettleType.Location = new System.Drawing.Point(248, 39);
            this.txtSettleType.Name = "txtSettleType";
            this.txtSettleType.ReadOnly = true;
            this.txtSettleType.RealValue = "";
            this.txtSettleType.Size = new System.Drawing.Size(94, 23);
            this.txtSettleType.TabIndex = 71;
            this.txtSettleType.ValueItem = null;
            // 
            // txtAge
            // 
            this.txtAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtAge.DisplayItem = "";
            this.txtAge.EmptyTextTip = null;
            this.txtAge.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAge.Location = new System.Drawing.Point(174, 38);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.RealValue = "";
            this.txtAge.Size = new System.Drawing.Size(68, 23);
            this.txtAge.TabIndex = 72;
            this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAge.ValueItem = null;
            // 
            // txtSex
            // 
            this.txtSex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtSex.DisplayItem = "";
            this.txtSex.EmptyTextTip = null;
            this.txtSex.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtSex.Location = new System.Drawing.Point(114, 39);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.RealValue = "";
            this.txtSex.Size = new System.Drawing.Size(54, 23);
            this.txtSex.TabIndex = 73;
            this.txtSex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSex.ValueItem = null;
            // 
            // txtPatName
            // 
            this.txtPatName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtPatName.DisplayItem = "";
            this.txtPatName.EmptyTextTip = null;
            this.txtPatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPatName.Location = new System.Drawing.Point(6, 39);
            this.txtPatName.Name = "txtPatName";
            this.txtPatName.ReadOnly = true;
            this.txtPatName.RealValue = "";
            this.txtPatName.Size = new System.Drawing.Size(102, 23);
            this.txtPatName.TabIndex = 74;
            this.txtPatName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPatName.ValueItem = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 65;
            this.label3.Text = "费用";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(261, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 66;
            this.label1.Text = "结算类别";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 68;
            this.label4.Text = "年龄";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(123, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 67;
            this.label7.Text = "性别";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(33, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 64;
            this.label2.Text = "姓名";
            // 
            // FrmOptOrder
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1406, 704);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStripTop);
            this.IsMdiContainer = false;
            this.Name = "FrmOptOrder";
            this.Text = "门诊医嘱录入";
            this.Load += new System.EventHandler(this.FrmOptOrder_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReg)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelRight.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsbtnExit;
        public System.Windows.Forms.ToolStripButton btnReadCard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton tsBtnReceivePatient;
        public System.Windows.Forms.ToolStripButton tsBtnAddPat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripButton tsBtnOrderWest;
        public System.Windows.Forms.ToolStripButton tsBtnOrderCN;
        public System.Windows.Forms.ToolStripButton tsBtnOrderTest;
        public System.Windows.Forms.ToolStripButton tsBtnOrderCheck;
        public System.Windows.Forms.ToolStripButton tsBtnCure;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripButton tsBtnImportTpl;
        public System.Windows.Forms.ToolStripButton tsBtnSaveTpl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripButton tsBtnRecord;
        public System.Windows.Forms.ToolStripButton tsmiEmr;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox tsCoBoxSeeStatus;
        public System.Windows.Forms.ToolStripTextBox tsTxtSearchReg;
        public System.Windows.Forms.ToolStripButton tsBtnSearchReg;
        private EvtaVia.Win.Controls.GridView dgvReg;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.GroupBox groupBox2;
        private EvtaVia.Win.Controls.EditText txtDiagNames;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtFeeAmount;
        private EvtaVia.Win.Controls.EditText txtSettleType;
        private EvtaVia.Win.Controls.EditText txtAge;
        private EvtaVia.Win.Controls.EditText txtSex;
        private EvtaVia.Win.Controls.EditText txtPatName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private EvtaVia.Win.Controls.UcPageNav ucPageNav1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripButton tsBtnSettle;
        public System.Windows.Forms.ToolStripButton tsBtnMat;
        private System.Windows.Forms.ToolStripDropDownButton tsBtnAIVerify;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AI_WestDrug;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AI_HerbDrug;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AI_West_SM;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AI_West_YZ;
    }
}
