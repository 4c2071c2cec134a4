using System.Windows.Forms;
using EvtaVia.Win.Controls;
using System;
using EvtaVia.Win.Extend;
namespace His.Doc.Ipt
{
    partial class FrmIptOrder
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIptOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.tsCoBoxValidStatus = new System.Windows.Forms.ToolStripComboBox();
            this.tsBtnRefesh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnOrderTest = new System.Windows.Forms.ToolStripButton();
            this.tsBtnOrderCheck = new System.Windows.Forms.ToolStripButton();
            this.tsBtnCure = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDrugCN = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuOrder_Nursing = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuOrder_Out = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuOrder_TransferDept = new System.Windows.Forms.ToolStripMenuItem();
            this.出院带药ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.患者自备药ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死亡医嘱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnDiag = new System.Windows.Forms.ToolStripButton();
            this.tab_OrderList = new System.Windows.Forms.TabControl();
            this.tab_OrderLong = new System.Windows.Forms.TabPage();
            this.dgvOrderLong = new EvtaVia.Win.Controls.GridView();
            this.cMenuOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSetGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetGroupCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCancelBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStopCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOrderModify = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOrderReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_OrderTemp = new System.Windows.Forms.TabPage();
            this.dgvOrderTemp = new EvtaVia.Win.Controls.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tab_OrderInput = new System.Windows.Forms.TabControl();
            this.tab_Drug = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.dtp_OrderTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.btnSaveOrderDrug = new System.Windows.Forms.Button();
            this.chBox_IsMinUnit = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtDays = new EvtaVia.Win.Controls.EditNumber();
            this.txt_SellCount = new EvtaVia.Win.Controls.EditNumber();
            this.txt_PackUnit = new EvtaVia.Win.Controls.EditText();
            this.txt_MinUnit = new EvtaVia.Win.Controls.EditText();
            this.label38 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_FirstCount = new EvtaVia.Win.Controls.EditNumber();
            this.txt_OnceCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.txt_MinDosage = new EvtaVia.Win.Controls.EditNumber();
            this.txt_OnceDosage = new EvtaVia.Win.Controls.EditNumber();
            this.txt_MinUnit2 = new EvtaVia.Win.Controls.EditText();
            this.txt_DosageUnit = new EvtaVia.Win.Controls.EditText();
            this.txt_OrderNote = new EvtaVia.Win.Controls.EditText();
            this.txt_LiquidSpeed = new EvtaVia.Win.Controls.EditText();
            this.txt_Usage = new EvtaVia.Win.Controls.EditText();
            this.txt_FrequencyName = new EvtaVia.Win.Controls.EditText();
            this.txt_Frequency = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_FactoryName = new EvtaVia.Win.Controls.EditText();
            this.txt_MICode = new EvtaVia.Win.Controls.EditText();
            this.txt_DrugCode = new EvtaVia.Win.Controls.EditText();
            this.txt_Specs = new EvtaVia.Win.Controls.EditText();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_Drug = new EvtaVia.Win.Controls.EditText();
            this.label34 = new System.Windows.Forms.Label();
            this.coBoxPharmacy = new EvtaVia.Win.Controls.EditComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_Herb = new System.Windows.Forms.TabPage();
            this.txt_FirstCount_Hreb = new EvtaVia.Win.Controls.EditNumber();
            this.label30 = new System.Windows.Forms.Label();
            this.btnSaveOrderHerb = new System.Windows.Forms.Button();
            this.dtp_OrderTime_Herb = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.txt_OrderNote_Herb = new EvtaVia.Win.Controls.EditText();
            this.txt_Usage_Herb = new EvtaVia.Win.Controls.EditText();
            this.txt_Frequency_Herb = new EvtaVia.Win.Controls.EditText();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_OnceDosage_Herb = new EvtaVia.Win.Controls.EditNumber();
            this.txt_DosageUnit_Herb = new EvtaVia.Win.Controls.EditText();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Drug_Herb = new EvtaVia.Win.Controls.EditText();
            this.label12 = new System.Windows.Forms.Label();
            this.coBox_Pharmacy_Herb = new EvtaVia.Win.Controls.EditComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tab_Text = new System.Windows.Forms.TabPage();
            this.btnSaveOrderText = new System.Windows.Forms.Button();
            this.txt_OrderCaption_Text = new EvtaVia.Win.Controls.EditText();
            this.dtp_OrderTime_Text = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tab_Crue = new System.Windows.Forms.TabPage();
            this.btnOrderCure_ExecDept_Clear = new System.Windows.Forms.Button();
            this.btnOrderCure_ExecDept_Dept = new System.Windows.Forms.Button();
            this.btnOrderCure_ExecDept_Ward = new System.Windows.Forms.Button();
            this.txt_FirstCount_Crue = new EvtaVia.Win.Controls.EditNumber();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_ItemMICode = new EvtaVia.Win.Controls.EditText();
            this.txt_ItemNo = new EvtaVia.Win.Controls.EditText();
            this.txttxtMedItemSpec = new EvtaVia.Win.Controls.EditText();
            this.txt_FrequencyName_Crue = new EvtaVia.Win.Controls.EditText();
            this.txt_Frequency_Crue = new EvtaVia.Win.Controls.EditText();
            this.label24 = new System.Windows.Forms.Label();
            this.btnSaveOrderCure = new System.Windows.Forms.Button();
            this.dtp_OrderTime_Cure = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSellPrice_Item = new EvtaVia.Win.Controls.EditNumber();
            this.txtCount_Item = new EvtaVia.Win.Controls.EditNumber();
            this.coBoxItemType = new EvtaVia.Win.Controls.EditComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtMedItem = new EvtaVia.Win.Controls.EditText();
            this.label23 = new System.Windows.Forms.Label();
            this.txtUnit_Item = new EvtaVia.Win.Controls.EditText();
            this.txtExecDept = new EvtaVia.Win.Controls.EditText();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslbStatusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.toolStripTop.SuspendLayout();
            this.tab_OrderList.SuspendLayout();
            this.tab_OrderLong.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).BeginInit();
            this.cMenuOrder.SuspendLayout();
            this.tab_OrderTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tab_OrderInput.SuspendLayout();
            this.tab_Drug.SuspendLayout();
            this.tab_Herb.SuspendLayout();
            this.tab_Text.SuspendLayout();
            this.tab_Crue.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExit,
            this.tsCoBoxValidStatus,
            this.tsBtnRefesh,
            this.toolStripSeparator1,
            this.tsBtnOrderTest,
            this.tsBtnOrderCheck,
            this.tsBtnCure,
            this.tsBtnDrugCN,
            this.tsBtnMat,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.tsBtnDiag});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(1156, 41);
            this.toolStripTop.TabIndex = 38;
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
            // tsCoBoxValidStatus
            // 
            this.tsCoBoxValidStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsCoBoxValidStatus.Items.AddRange(new object[] {
            "0：全部医嘱",
            "1：有效医嘱",
            "2：无效医嘱",
            "3：作废医嘱",
            "4：已停医嘱"});
            this.tsCoBoxValidStatus.Name = "tsCoBoxValidStatus";
            this.tsCoBoxValidStatus.Size = new System.Drawing.Size(106, 41);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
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
            // tsBtnDrugCN
            // 
            this.tsBtnDrugCN.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDrugCN.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDrugCN.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDrugCN.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDrugCN.Image")));
            this.tsBtnDrugCN.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDrugCN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDrugCN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnDrugCN.Name = "tsBtnDrugCN";
            this.tsBtnDrugCN.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDrugCN.Text = "中药";
            this.tsBtnDrugCN.Click += new System.EventHandler(this.tsBtnDrugCN_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuOrder_Nursing,
            this.tsMenuOrder_Out,
            this.tsMenuOrder_TransferDept,
            this.出院带药ToolStripMenuItem,
            this.患者自备药ToolStripMenuItem,
            this.死亡医嘱ToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(76, 38);
            this.toolStripDropDownButton1.Text = "特殊医嘱";
            // 
            // tsMenuOrder_Nursing
            // 
            this.tsMenuOrder_Nursing.Name = "tsMenuOrder_Nursing";
            this.tsMenuOrder_Nursing.Size = new System.Drawing.Size(144, 22);
            this.tsMenuOrder_Nursing.Text = "护理常规";
            this.tsMenuOrder_Nursing.Click += new System.EventHandler(this.tsMenuOrder_Nursing_Click);
            // 
            // tsMenuOrder_Out
            // 
            this.tsMenuOrder_Out.Name = "tsMenuOrder_Out";
            this.tsMenuOrder_Out.Size = new System.Drawing.Size(144, 22);
            this.tsMenuOrder_Out.Text = "出院医嘱";
            this.tsMenuOrder_Out.Click += new System.EventHandler(this.tsMenuOrder_Out_Click);
            // 
            // tsMenuOrder_TransferDept
            // 
            this.tsMenuOrder_TransferDept.Name = "tsMenuOrder_TransferDept";
            this.tsMenuOrder_TransferDept.Size = new System.Drawing.Size(144, 22);
            this.tsMenuOrder_TransferDept.Text = "转科医嘱";
            this.tsMenuOrder_TransferDept.Click += new System.EventHandler(this.tsMenuOrder_TransferDept_Click);
            // 
            // 出院带药ToolStripMenuItem
            // 
            this.出院带药ToolStripMenuItem.Name = "出院带药ToolStripMenuItem";
            this.出院带药ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.出院带药ToolStripMenuItem.Text = "出院带药";
            this.出院带药ToolStripMenuItem.Visible = false;
            // 
            // 患者自备药ToolStripMenuItem
            // 
            this.患者自备药ToolStripMenuItem.Name = "患者自备药ToolStripMenuItem";
            this.患者自备药ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.患者自备药ToolStripMenuItem.Text = "患者自备药";
            this.患者自备药ToolStripMenuItem.Visible = false;
            // 
            // 死亡医嘱ToolStripMenuItem
            // 
            this.死亡医嘱ToolStripMenuItem.Name = "死亡医嘱ToolStripMenuItem";
            this.死亡医嘱ToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.死亡医嘱ToolStripMenuItem.Text = "死亡医嘱";
            this.死亡医嘱ToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // tsBtnDiag
            // 
            this.tsBtnDiag.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnDiag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnDiag.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnDiag.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnDiag.Image")));
            this.tsBtnDiag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnDiag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDiag.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnDiag.Name = "tsBtnDiag";
            this.tsBtnDiag.Size = new System.Drawing.Size(71, 36);
            this.tsBtnDiag.Text = "诊断";
            this.tsBtnDiag.Click += new System.EventHandler(this.tsBtnDiag_Click);
            // 
            // tab_OrderList
            // 
            this.tab_OrderList.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tab_OrderList.Controls.Add(this.tab_OrderLong);
            this.tab_OrderList.Controls.Add(this.tab_OrderTemp);
            this.tab_OrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_OrderList.ItemSize = new System.Drawing.Size(8, 30);
            this.tab_OrderList.Location = new System.Drawing.Point(3, 18);
            this.tab_OrderList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderList.Multiline = true;
            this.tab_OrderList.Name = "tab_OrderList";
            this.tab_OrderList.SelectedIndex = 0;
            this.tab_OrderList.Size = new System.Drawing.Size(834, 599);
            this.tab_OrderList.TabIndex = 39;
            // 
            // tab_OrderLong
            // 
            this.tab_OrderLong.Controls.Add(this.dgvOrderLong);
            this.tab_OrderLong.Location = new System.Drawing.Point(4, 34);
            this.tab_OrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderLong.Name = "tab_OrderLong";
            this.tab_OrderLong.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderLong.Size = new System.Drawing.Size(826, 561);
            this.tab_OrderLong.TabIndex = 0;
            this.tab_OrderLong.Text = "长期医嘱";
            this.tab_OrderLong.UseVisualStyleBackColor = true;
            // 
            // dgvOrderLong
            // 
            this.dgvOrderLong.AllowUserToAddRows = false;
            this.dgvOrderLong.AllowUserToDeleteRows = false;
            this.dgvOrderLong.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderLong.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOrderLong.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderLong.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderLong.CheckBoxCellClick = false;
            this.dgvOrderLong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLong.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrderLong.DisplayRowNo = true;
            this.dgvOrderLong.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderLong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderLong.InputEditSkipMode = 0;
            this.dgvOrderLong.Location = new System.Drawing.Point(3, 2);
            this.dgvOrderLong.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderLong.MultiSelect = false;
            this.dgvOrderLong.Name = "dgvOrderLong";
            this.dgvOrderLong.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderLong.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOrderLong.RowTemplate.Height = 23;
            this.dgvOrderLong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvOrderLong.Size = new System.Drawing.Size(820, 557);
            this.dgvOrderLong.TabIndex = 1;
            this.dgvOrderLong.UseControlStyle = true;
            this.dgvOrderLong.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrder_CellClick);
            // 
            // cMenuOrder
            // 
            this.cMenuOrder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetGroup,
            this.tsmiSetGroupCancel,
            this.tsmiCancel,
            this.tsmiCancelBack,
            this.tsmiDel,
            this.tsmiStop,
            this.tsmiStopCancel,
            this.toolStripMenuItem1,
            this.tsmiOrderModify,
            this.tsmiOrderReset,
            this.toolStripMenuItem2,
            this.tsMenuPrint});
            this.cMenuOrder.Name = "contextMenuStrip1";
            this.cMenuOrder.Size = new System.Drawing.Size(125, 236);
            this.cMenuOrder.Opening += new System.ComponentModel.CancelEventHandler(this.cMenuOrder_Opening);
            // 
            // tsmiSetGroup
            // 
            this.tsmiSetGroup.Name = "tsmiSetGroup";
            this.tsmiSetGroup.Size = new System.Drawing.Size(124, 22);
            this.tsmiSetGroup.Text = "分组";
            this.tsmiSetGroup.Click += new System.EventHandler(this.tsmiSetGroup_Click);
            // 
            // tsmiSetGroupCancel
            // 
            this.tsmiSetGroupCancel.Name = "tsmiSetGroupCancel";
            this.tsmiSetGroupCancel.Size = new System.Drawing.Size(124, 22);
            this.tsmiSetGroupCancel.Text = "取消分组";
            this.tsmiSetGroupCancel.Click += new System.EventHandler(this.tsmiSetGroupCancel_Click);
            // 
            // tsmiCancel
            // 
            this.tsmiCancel.Name = "tsmiCancel";
            this.tsmiCancel.Size = new System.Drawing.Size(124, 22);
            this.tsmiCancel.Text = "作废";
            this.tsmiCancel.Click += new System.EventHandler(this.tsmiCancel_Click);
            // 
            // tsmiCancelBack
            // 
            this.tsmiCancelBack.Name = "tsmiCancelBack";
            this.tsmiCancelBack.Size = new System.Drawing.Size(124, 22);
            this.tsmiCancelBack.Text = "取消作废";
            this.tsmiCancelBack.Click += new System.EventHandler(this.tsmiCancelBack_Click);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(124, 22);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // tsmiStop
            // 
            this.tsmiStop.Name = "tsmiStop";
            this.tsmiStop.Size = new System.Drawing.Size(124, 22);
            this.tsmiStop.Text = "停嘱";
            this.tsmiStop.Click += new System.EventHandler(this.tsmiStop_Click);
            // 
            // tsmiStopCancel
            // 
            this.tsmiStopCancel.Name = "tsmiStopCancel";
            this.tsmiStopCancel.Size = new System.Drawing.Size(124, 22);
            this.tsmiStopCancel.Text = "取消停嘱";
            this.tsmiStopCancel.Click += new System.EventHandler(this.tsmiStopCancel_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmiOrderModify
            // 
            this.tsmiOrderModify.Name = "tsmiOrderModify";
            this.tsmiOrderModify.Size = new System.Drawing.Size(124, 22);
            this.tsmiOrderModify.Text = "修改";
            this.tsmiOrderModify.Click += new System.EventHandler(this.tsmiOrderModify_Click);
            // 
            // tsmiOrderReset
            // 
            this.tsmiOrderReset.Name = "tsmiOrderReset";
            this.tsmiOrderReset.Size = new System.Drawing.Size(124, 22);
            this.tsmiOrderReset.Text = "医嘱重整";
            this.tsmiOrderReset.Click += new System.EventHandler(this.tsmiOrderReset_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(121, 6);
            // 
            // tsMenuPrint
            // 
            this.tsMenuPrint.Name = "tsMenuPrint";
            this.tsMenuPrint.Size = new System.Drawing.Size(124, 22);
            this.tsMenuPrint.Text = "打印";
            this.tsMenuPrint.Click += new System.EventHandler(this.tsMenuPrint_Click);
            // 
            // tab_OrderTemp
            // 
            this.tab_OrderTemp.Controls.Add(this.dgvOrderTemp);
            this.tab_OrderTemp.Location = new System.Drawing.Point(4, 34);
            this.tab_OrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderTemp.Name = "tab_OrderTemp";
            this.tab_OrderTemp.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderTemp.Size = new System.Drawing.Size(826, 563);
            this.tab_OrderTemp.TabIndex = 1;
            this.tab_OrderTemp.Text = "临时医嘱";
            this.tab_OrderTemp.UseVisualStyleBackColor = true;
            // 
            // dgvOrderTemp
            // 
            this.dgvOrderTemp.AllowUserToAddRows = false;
            this.dgvOrderTemp.AllowUserToDeleteRows = false;
            this.dgvOrderTemp.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOrderTemp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrderTemp.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvOrderTemp.BackgroundColor = System.Drawing.Color.Snow;
            this.dgvOrderTemp.CheckBoxCellClick = false;
            this.dgvOrderTemp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderTemp.ContextMenuStrip = this.cMenuOrder;
            this.dgvOrderTemp.DisplayRowNo = true;
            this.dgvOrderTemp.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.CustomColumn;
            this.dgvOrderTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderTemp.InputEditSkipMode = 0;
            this.dgvOrderTemp.Location = new System.Drawing.Point(3, 2);
            this.dgvOrderTemp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvOrderTemp.MultiSelect = false;
            this.dgvOrderTemp.Name = "dgvOrderTemp";
            this.dgvOrderTemp.ReadOnly = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvOrderTemp.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrderTemp.RowTemplate.Height = 23;
            this.dgvOrderTemp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOrderTemp.Size = new System.Drawing.Size(820, 559);
            this.dgvOrderTemp.TabIndex = 0;
            this.dgvOrderTemp.UseControlStyle = true;
            this.dgvOrderTemp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrder_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tab_OrderInput);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 41);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(316, 641);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "医嘱录入";
            // 
            // tab_OrderInput
            // 
            this.tab_OrderInput.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tab_OrderInput.Controls.Add(this.tab_Drug);
            this.tab_OrderInput.Controls.Add(this.tab_Herb);
            this.tab_OrderInput.Controls.Add(this.tab_Text);
            this.tab_OrderInput.Controls.Add(this.tab_Crue);
            this.tab_OrderInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_OrderInput.Location = new System.Drawing.Point(3, 18);
            this.tab_OrderInput.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_OrderInput.Name = "tab_OrderInput";
            this.tab_OrderInput.SelectedIndex = 0;
            this.tab_OrderInput.Size = new System.Drawing.Size(310, 621);
            this.tab_OrderInput.TabIndex = 0;
            // 
            // tab_Drug
            // 
            this.tab_Drug.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Drug.Controls.Add(this.label39);
            this.tab_Drug.Controls.Add(this.dtp_OrderTime);
            this.tab_Drug.Controls.Add(this.btnSaveOrderDrug);
            this.tab_Drug.Controls.Add(this.chBox_IsMinUnit);
            this.tab_Drug.Controls.Add(this.txtDays);
            this.tab_Drug.Controls.Add(this.txt_SellCount);
            this.tab_Drug.Controls.Add(this.txt_PackUnit);
            this.tab_Drug.Controls.Add(this.txt_MinUnit);
            this.tab_Drug.Controls.Add(this.label38);
            this.tab_Drug.Controls.Add(this.label20);
            this.tab_Drug.Controls.Add(this.txt_FirstCount);
            this.tab_Drug.Controls.Add(this.txt_OnceCount);
            this.tab_Drug.Controls.Add(this.txtPackCount);
            this.tab_Drug.Controls.Add(this.txt_MinDosage);
            this.tab_Drug.Controls.Add(this.txt_OnceDosage);
            this.tab_Drug.Controls.Add(this.txt_MinUnit2);
            this.tab_Drug.Controls.Add(this.txt_DosageUnit);
            this.tab_Drug.Controls.Add(this.txt_OrderNote);
            this.tab_Drug.Controls.Add(this.txt_LiquidSpeed);
            this.tab_Drug.Controls.Add(this.txt_Usage);
            this.tab_Drug.Controls.Add(this.txt_FrequencyName);
            this.tab_Drug.Controls.Add(this.txt_Frequency);
            this.tab_Drug.Controls.Add(this.label9);
            this.tab_Drug.Controls.Add(this.label4);
            this.tab_Drug.Controls.Add(this.label18);
            this.tab_Drug.Controls.Add(this.label29);
            this.tab_Drug.Controls.Add(this.label17);
            this.tab_Drug.Controls.Add(this.label7);
            this.tab_Drug.Controls.Add(this.label8);
            this.tab_Drug.Controls.Add(this.label5);
            this.tab_Drug.Controls.Add(this.txt_FactoryName);
            this.tab_Drug.Controls.Add(this.txt_MICode);
            this.tab_Drug.Controls.Add(this.txt_DrugCode);
            this.tab_Drug.Controls.Add(this.txt_Specs);
            this.tab_Drug.Controls.Add(this.label35);
            this.tab_Drug.Controls.Add(this.txt_Drug);
            this.tab_Drug.Controls.Add(this.label34);
            this.tab_Drug.Controls.Add(this.coBoxPharmacy);
            this.tab_Drug.Controls.Add(this.label33);
            this.tab_Drug.Controls.Add(this.label6);
            this.tab_Drug.Controls.Add(this.label3);
            this.tab_Drug.Controls.Add(this.label2);
            this.tab_Drug.Controls.Add(this.label1);
            this.tab_Drug.Location = new System.Drawing.Point(4, 27);
            this.tab_Drug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Name = "tab_Drug";
            this.tab_Drug.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Drug.Size = new System.Drawing.Size(302, 590);
            this.tab_Drug.TabIndex = 0;
            this.tab_Drug.Text = "西药";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(154, 217);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(49, 14);
            this.label39.TabIndex = 255;
            this.label39.Text = "包装数";
            // 
            // dtp_OrderTime
            // 
            this.dtp_OrderTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_OrderTime.DisplayItem = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dcm1.SetDisplayMember(this.dtp_OrderTime, "");
            this.dcm1.SetEnterIsTab(this.dtp_OrderTime, true);
            this.dtp_OrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm1.SetIsUse(this.dtp_OrderTime, true);
            this.dtp_OrderTime.Location = new System.Drawing.Point(87, 20);
            this.dtp_OrderTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_OrderTime.Name = "dtp_OrderTime";
            this.dtp_OrderTime.Size = new System.Drawing.Size(171, 23);
            this.dtp_OrderTime.TabIndex = 0;
            this.dcm1.SetTabIndex(this.dtp_OrderTime, 0);
            this.dtp_OrderTime.TabStop = false;
            this.dtp_OrderTime.Value = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dtp_OrderTime.ValueItem = true;
            this.dcm1.SetValueMember(this.dtp_OrderTime, "");
            // 
            // btnSaveOrderDrug
            // 
            this.btnSaveOrderDrug.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveOrderDrug.Location = new System.Drawing.Point(87, 501);
            this.btnSaveOrderDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveOrderDrug.Name = "btnSaveOrderDrug";
            this.btnSaveOrderDrug.Size = new System.Drawing.Size(130, 28);
            this.btnSaveOrderDrug.TabIndex = 115;
            this.btnSaveOrderDrug.Text = "保存";
            this.btnSaveOrderDrug.UseVisualStyleBackColor = false;
            this.btnSaveOrderDrug.Click += new System.EventHandler(this.btnSaveOrderDrug_Click);
            // 
            // chBox_IsMinUnit
            // 
            this.chBox_IsMinUnit.AutoSize = true;
            this.chBox_IsMinUnit.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBox_IsMinUnit, "");
            this.dcm1.SetEnterIsTab(this.chBox_IsMinUnit, true);
            this.dcm1.SetIsUse(this.chBox_IsMinUnit, true);
            this.chBox_IsMinUnit.Location = new System.Drawing.Point(204, 468);
            this.chBox_IsMinUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBox_IsMinUnit.Name = "chBox_IsMinUnit";
            this.chBox_IsMinUnit.Size = new System.Drawing.Size(54, 18);
            this.chBox_IsMinUnit.TabIndex = 0;
            this.dcm1.SetTabIndex(this.chBox_IsMinUnit, 0);
            this.chBox_IsMinUnit.TabStop = false;
            this.chBox_IsMinUnit.Text = "拆零";
            this.chBox_IsMinUnit.UseVisualStyleBackColor = true;
            this.chBox_IsMinUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.chBox_IsMinUnit, "");
            this.chBox_IsMinUnit.CheckedChanged += new System.EventHandler(this.chBox_IsMinUnit_CheckedChanged);
            // 
            // txtDays
            // 
            this.txtDays.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtDays, "");
            this.txtDays.EmptyTextTip = null;
            this.txtDays.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtDays, true);
            this.txtDays.FormatString = "0";
            this.dcm1.SetIsUse(this.txtDays, true);
            this.txtDays.Location = new System.Drawing.Point(87, 436);
            this.txtDays.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDays.Name = "txtDays";
            this.txtDays.PrefixSign = "";
            this.txtDays.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDays.Size = new System.Drawing.Size(53, 23);
            this.txtDays.TabIndex = 109;
            this.dcm1.SetTabIndex(this.txtDays, 109);
            this.txtDays.TabStop = false;
            this.txtDays.Text = "1";
            this.txtDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDays.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDays.ValueItem = null;
            this.dcm1.SetValueMember(this.txtDays, "");
            // 
            // txt_SellCount
            // 
            this.txt_SellCount.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txt_SellCount, "");
            this.txt_SellCount.EmptyTextTip = null;
            this.txt_SellCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_SellCount, true);
            this.txt_SellCount.FormatString = "0";
            this.dcm1.SetIsUse(this.txt_SellCount, true);
            this.txt_SellCount.Location = new System.Drawing.Point(87, 465);
            this.txt_SellCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_SellCount.Name = "txt_SellCount";
            this.txt_SellCount.PrefixSign = "";
            this.txt_SellCount.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_SellCount.Size = new System.Drawing.Size(53, 23);
            this.txt_SellCount.TabIndex = 110;
            this.dcm1.SetTabIndex(this.txt_SellCount, 110);
            this.txt_SellCount.Text = "1";
            this.txt_SellCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_SellCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_SellCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_SellCount, "");
            // 
            // txt_PackUnit
            // 
            this.txt_PackUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_PackUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_PackUnit, "");
            this.txt_PackUnit.EmptyTextTip = null;
            this.txt_PackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_PackUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_PackUnit, true);
            this.dcm1.SetIsUse(this.txt_PackUnit, true);
            this.txt_PackUnit.Location = new System.Drawing.Point(144, 466);
            this.txt_PackUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_PackUnit.Name = "txt_PackUnit";
            this.txt_PackUnit.RealValue = "";
            this.txt_PackUnit.Size = new System.Drawing.Size(40, 23);
            this.txt_PackUnit.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_PackUnit, 0);
            this.txt_PackUnit.TabStop = false;
            this.txt_PackUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_PackUnit, "");
            // 
            // txt_MinUnit
            // 
            this.txt_MinUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_MinUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_MinUnit, "");
            this.txt_MinUnit.EmptyTextTip = null;
            this.txt_MinUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_MinUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_MinUnit, true);
            this.dcm1.SetIsUse(this.txt_MinUnit, true);
            this.txt_MinUnit.Location = new System.Drawing.Point(144, 466);
            this.txt_MinUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MinUnit.Name = "txt_MinUnit";
            this.txt_MinUnit.RealValue = "";
            this.txt_MinUnit.Size = new System.Drawing.Size(40, 23);
            this.txt_MinUnit.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_MinUnit, 0);
            this.txt_MinUnit.TabStop = false;
            this.txt_MinUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_MinUnit, "");
            this.txt_MinUnit.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(49, 439);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(35, 14);
            this.label38.TabIndex = 254;
            this.label38.Text = "天数";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(49, 469);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 14);
            this.label20.TabIndex = 254;
            this.label20.Text = "领量";
            // 
            // txt_FirstCount
            // 
            this.txt_FirstCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_FirstCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txt_FirstCount, "FirstCount");
            this.txt_FirstCount.EmptyTextTip = null;
            this.txt_FirstCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_FirstCount, true);
            this.txt_FirstCount.FormatString = "0";
            this.dcm1.SetIsUse(this.txt_FirstCount, true);
            this.txt_FirstCount.Location = new System.Drawing.Point(87, 324);
            this.txt_FirstCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FirstCount.Name = "txt_FirstCount";
            this.txt_FirstCount.PrefixSign = "";
            this.txt_FirstCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount.Size = new System.Drawing.Size(65, 23);
            this.txt_FirstCount.TabIndex = 105;
            this.dcm1.SetTabIndex(this.txt_FirstCount, 105);
            this.txt_FirstCount.Text = "0";
            this.txt_FirstCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FirstCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FirstCount, "");
            this.txt_FirstCount.Leave += new System.EventHandler(this.txt_FirstCount_Leave);
            // 
            // txt_OnceCount
            // 
            this.txt_OnceCount.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_OnceCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txt_OnceCount, "");
            this.txt_OnceCount.EmptyTextTip = null;
            this.txt_OnceCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OnceCount, true);
            this.txt_OnceCount.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txt_OnceCount, true);
            this.txt_OnceCount.Location = new System.Drawing.Point(87, 268);
            this.txt_OnceCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OnceCount.Name = "txt_OnceCount";
            this.txt_OnceCount.PrefixSign = "";
            this.txt_OnceCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceCount.Size = new System.Drawing.Size(65, 23);
            this.txt_OnceCount.TabIndex = 103;
            this.dcm1.SetTabIndex(this.txt_OnceCount, 103);
            this.txt_OnceCount.TabStop = false;
            this.txt_OnceCount.Text = "0.00";
            this.txt_OnceCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_OnceCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OnceCount, "");
            // 
            // txtPackCount
            // 
            this.txtPackCount.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtPackCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtPackCount, "");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "0";
            this.dcm1.SetIsUse(this.txtPackCount, false);
            this.txtPackCount.Location = new System.Drawing.Point(204, 212);
            this.txtPackCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPackCount.Size = new System.Drawing.Size(54, 23);
            this.txtPackCount.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtPackCount, 0);
            this.txtPackCount.TabStop = false;
            this.txtPackCount.Text = "0";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPackCount.ValueItem = null;
            this.dcm1.SetValueMember(this.txtPackCount, "");
            // 
            // txt_MinDosage
            // 
            this.txt_MinDosage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_MinDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txt_MinDosage, "");
            this.txt_MinDosage.EmptyTextTip = null;
            this.txt_MinDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_MinDosage, false);
            this.txt_MinDosage.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txt_MinDosage, false);
            this.txt_MinDosage.Location = new System.Drawing.Point(87, 212);
            this.txt_MinDosage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MinDosage.Name = "txt_MinDosage";
            this.txt_MinDosage.PrefixSign = "";
            this.txt_MinDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_MinDosage.Size = new System.Drawing.Size(65, 23);
            this.txt_MinDosage.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_MinDosage, 0);
            this.txt_MinDosage.TabStop = false;
            this.txt_MinDosage.Text = "0.00";
            this.txt_MinDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_MinDosage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_MinDosage.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_MinDosage, "");
            // 
            // txt_OnceDosage
            // 
            this.txt_OnceDosage.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txt_OnceDosage, "");
            this.txt_OnceDosage.EmptyTextTip = null;
            this.txt_OnceDosage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OnceDosage, true);
            this.txt_OnceDosage.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txt_OnceDosage, true);
            this.txt_OnceDosage.Location = new System.Drawing.Point(87, 240);
            this.txt_OnceDosage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OnceDosage.Name = "txt_OnceDosage";
            this.txt_OnceDosage.PrefixSign = "";
            this.txt_OnceDosage.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceDosage.Size = new System.Drawing.Size(65, 23);
            this.txt_OnceDosage.TabIndex = 102;
            this.dcm1.SetTabIndex(this.txt_OnceDosage, 102);
            this.txt_OnceDosage.TabStop = false;
            this.txt_OnceDosage.Text = "0.00";
            this.txt_OnceDosage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_OnceDosage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceDosage.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OnceDosage, "");
            // 
            // txt_MinUnit2
            // 
            this.txt_MinUnit2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_MinUnit2.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_MinUnit2, "");
            this.txt_MinUnit2.EmptyTextTip = null;
            this.txt_MinUnit2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_MinUnit2.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_MinUnit2, true);
            this.dcm1.SetIsUse(this.txt_MinUnit2, true);
            this.txt_MinUnit2.Location = new System.Drawing.Point(157, 267);
            this.txt_MinUnit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MinUnit2.Name = "txt_MinUnit2";
            this.txt_MinUnit2.RealValue = "";
            this.txt_MinUnit2.Size = new System.Drawing.Size(37, 23);
            this.txt_MinUnit2.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_MinUnit2, 0);
            this.txt_MinUnit2.TabStop = false;
            this.txt_MinUnit2.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_MinUnit2, "");
            // 
            // txt_DosageUnit
            // 
            this.txt_DosageUnit.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_DosageUnit.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_DosageUnit, "");
            this.txt_DosageUnit.EmptyTextTip = null;
            this.txt_DosageUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_DosageUnit.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_DosageUnit, true);
            this.dcm1.SetIsUse(this.txt_DosageUnit, true);
            this.txt_DosageUnit.Location = new System.Drawing.Point(157, 239);
            this.txt_DosageUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_DosageUnit.Name = "txt_DosageUnit";
            this.txt_DosageUnit.RealValue = "";
            this.txt_DosageUnit.Size = new System.Drawing.Size(37, 23);
            this.txt_DosageUnit.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_DosageUnit, 0);
            this.txt_DosageUnit.TabStop = false;
            this.txt_DosageUnit.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_DosageUnit, "");
            // 
            // txt_OrderNote
            // 
            this.txt_OrderNote.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_OrderNote, "");
            this.txt_OrderNote.EmptyTextTip = null;
            this.txt_OrderNote.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OrderNote, true);
            this.dcm1.SetIsUse(this.txt_OrderNote, true);
            this.txt_OrderNote.Location = new System.Drawing.Point(87, 408);
            this.txt_OrderNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrderNote.Name = "txt_OrderNote";
            this.txt_OrderNote.RealValue = "";
            this.txt_OrderNote.Size = new System.Drawing.Size(171, 23);
            this.txt_OrderNote.TabIndex = 108;
            this.dcm1.SetTabIndex(this.txt_OrderNote, 108);
            this.txt_OrderNote.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OrderNote, "");
            // 
            // txt_LiquidSpeed
            // 
            this.txt_LiquidSpeed.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_LiquidSpeed, "");
            this.txt_LiquidSpeed.EmptyTextTip = null;
            this.txt_LiquidSpeed.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_LiquidSpeed, true);
            this.dcm1.SetIsUse(this.txt_LiquidSpeed, true);
            this.txt_LiquidSpeed.Location = new System.Drawing.Point(87, 380);
            this.txt_LiquidSpeed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_LiquidSpeed.Name = "txt_LiquidSpeed";
            this.txt_LiquidSpeed.RealValue = "";
            this.txt_LiquidSpeed.Size = new System.Drawing.Size(65, 23);
            this.txt_LiquidSpeed.TabIndex = 107;
            this.dcm1.SetTabIndex(this.txt_LiquidSpeed, 107);
            this.txt_LiquidSpeed.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_LiquidSpeed, "");
            // 
            // txt_Usage
            // 
            this.txt_Usage.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Usage, "");
            this.txt_Usage.EmptyTextTip = "回车检索";
            this.txt_Usage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Usage, false);
            this.dcm1.SetIsUse(this.txt_Usage, true);
            this.txt_Usage.Location = new System.Drawing.Point(87, 352);
            this.txt_Usage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Usage.Name = "txt_Usage";
            this.txt_Usage.RealValue = "";
            this.txt_Usage.Size = new System.Drawing.Size(171, 23);
            this.txt_Usage.TabIndex = 106;
            this.dcm1.SetTabIndex(this.txt_Usage, 106);
            this.txt_Usage.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Usage, "");
            // 
            // txt_FrequencyName
            // 
            this.txt_FrequencyName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_FrequencyName.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_FrequencyName, "");
            this.txt_FrequencyName.EmptyTextTip = null;
            this.txt_FrequencyName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_FrequencyName.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_FrequencyName, true);
            this.dcm1.SetIsUse(this.txt_FrequencyName, true);
            this.txt_FrequencyName.Location = new System.Drawing.Point(157, 296);
            this.txt_FrequencyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FrequencyName.Name = "txt_FrequencyName";
            this.txt_FrequencyName.RealValue = "";
            this.txt_FrequencyName.Size = new System.Drawing.Size(101, 23);
            this.txt_FrequencyName.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_FrequencyName, 0);
            this.txt_FrequencyName.TabStop = false;
            this.txt_FrequencyName.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FrequencyName, "");
            // 
            // txt_Frequency
            // 
            this.txt_Frequency.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Frequency, "");
            this.txt_Frequency.EmptyTextTip = "回车检索";
            this.txt_Frequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Frequency, false);
            this.dcm1.SetIsUse(this.txt_Frequency, true);
            this.txt_Frequency.Location = new System.Drawing.Point(87, 296);
            this.txt_Frequency.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Frequency.Name = "txt_Frequency";
            this.txt_Frequency.RealValue = "";
            this.txt_Frequency.Size = new System.Drawing.Size(65, 23);
            this.txt_Frequency.TabIndex = 104;
            this.dcm1.SetTabIndex(this.txt_Frequency, 104);
            this.txt_Frequency.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Frequency, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 247;
            this.label9.Text = "医嘱时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 411);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 247;
            this.label4.Text = "嘱托";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(49, 383);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 14);
            this.label18.TabIndex = 247;
            this.label18.Text = "滴速";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(21, 328);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 14);
            this.label29.TabIndex = 245;
            this.label29.Text = "首日次数";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(49, 356);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 245;
            this.label17.Text = "用法";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(49, 300);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 246;
            this.label7.Text = "频次";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 272);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 243;
            this.label8.Text = "单次用量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 244;
            this.label5.Text = "单次剂量";
            // 
            // txt_FactoryName
            // 
            this.txt_FactoryName.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_FactoryName.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_FactoryName, "");
            this.txt_FactoryName.EmptyTextTip = null;
            this.txt_FactoryName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_FactoryName, true);
            this.dcm1.SetIsUse(this.txt_FactoryName, true);
            this.txt_FactoryName.Location = new System.Drawing.Point(87, 156);
            this.txt_FactoryName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FactoryName.Name = "txt_FactoryName";
            this.txt_FactoryName.ReadOnly = true;
            this.txt_FactoryName.RealValue = "";
            this.txt_FactoryName.Size = new System.Drawing.Size(171, 23);
            this.txt_FactoryName.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_FactoryName, 0);
            this.txt_FactoryName.TabStop = false;
            this.txt_FactoryName.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FactoryName, "");
            // 
            // txt_MICode
            // 
            this.txt_MICode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_MICode.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_MICode, "");
            this.txt_MICode.EmptyTextTip = null;
            this.txt_MICode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_MICode, true);
            this.dcm1.SetIsUse(this.txt_MICode, true);
            this.txt_MICode.Location = new System.Drawing.Point(87, 129);
            this.txt_MICode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_MICode.Name = "txt_MICode";
            this.txt_MICode.ReadOnly = true;
            this.txt_MICode.RealValue = "";
            this.txt_MICode.Size = new System.Drawing.Size(171, 23);
            this.txt_MICode.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_MICode, 0);
            this.txt_MICode.TabStop = false;
            this.txt_MICode.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_MICode, "");
            // 
            // txt_DrugCode
            // 
            this.txt_DrugCode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_DrugCode.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_DrugCode, "");
            this.txt_DrugCode.EmptyTextTip = null;
            this.txt_DrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_DrugCode, true);
            this.dcm1.SetIsUse(this.txt_DrugCode, true);
            this.txt_DrugCode.Location = new System.Drawing.Point(87, 102);
            this.txt_DrugCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_DrugCode.Name = "txt_DrugCode";
            this.txt_DrugCode.ReadOnly = true;
            this.txt_DrugCode.RealValue = "";
            this.txt_DrugCode.Size = new System.Drawing.Size(171, 23);
            this.txt_DrugCode.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_DrugCode, 0);
            this.txt_DrugCode.TabStop = false;
            this.txt_DrugCode.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_DrugCode, "");
            // 
            // txt_Specs
            // 
            this.txt_Specs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_Specs.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Specs, "");
            this.txt_Specs.EmptyTextTip = null;
            this.txt_Specs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Specs, true);
            this.dcm1.SetIsUse(this.txt_Specs, true);
            this.txt_Specs.Location = new System.Drawing.Point(87, 185);
            this.txt_Specs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Specs.Name = "txt_Specs";
            this.txt_Specs.ReadOnly = true;
            this.txt_Specs.RealValue = "";
            this.txt_Specs.Size = new System.Drawing.Size(171, 23);
            this.txt_Specs.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_Specs, 0);
            this.txt_Specs.TabStop = false;
            this.txt_Specs.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Specs, "");
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(21, 160);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 14);
            this.label35.TabIndex = 2;
            this.label35.Text = "生产厂家";
            // 
            // txt_Drug
            // 
            this.txt_Drug.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Drug, "");
            this.txt_Drug.EmptyTextTip = "回车检索";
            this.txt_Drug.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Drug, false);
            this.dcm1.SetIsUse(this.txt_Drug, true);
            this.txt_Drug.Location = new System.Drawing.Point(87, 75);
            this.txt_Drug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Drug.Name = "txt_Drug";
            this.txt_Drug.RealValue = "";
            this.txt_Drug.Size = new System.Drawing.Size(171, 23);
            this.txt_Drug.TabIndex = 101;
            this.dcm1.SetTabIndex(this.txt_Drug, 101);
            this.txt_Drug.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Drug, "");
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(21, 133);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(63, 14);
            this.label34.TabIndex = 2;
            this.label34.Text = "医保编码";
            // 
            // coBoxPharmacy
            // 
            this.coBoxPharmacy.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBoxPharmacy, "");
            this.coBoxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBoxPharmacy, true);
            this.coBoxPharmacy.FormattingEnabled = true;
            this.dcm1.SetIsUse(this.coBoxPharmacy, false);
            this.coBoxPharmacy.Location = new System.Drawing.Point(87, 48);
            this.coBoxPharmacy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxPharmacy.Name = "coBoxPharmacy";
            this.coBoxPharmacy.Size = new System.Drawing.Size(171, 22);
            this.coBoxPharmacy.TabIndex = 0;
            this.dcm1.SetTabIndex(this.coBoxPharmacy, 0);
            this.coBoxPharmacy.TabStop = false;
            this.coBoxPharmacy.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBoxPharmacy, "");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(49, 107);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(35, 14);
            this.label33.TabIndex = 2;
            this.label33.Text = "编码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 2;
            this.label6.Text = "最小剂量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "规格";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "药品";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "药房";
            // 
            // tab_Herb
            // 
            this.tab_Herb.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Herb.Controls.Add(this.txt_FirstCount_Hreb);
            this.tab_Herb.Controls.Add(this.label30);
            this.tab_Herb.Controls.Add(this.btnSaveOrderHerb);
            this.tab_Herb.Controls.Add(this.dtp_OrderTime_Herb);
            this.tab_Herb.Controls.Add(this.txt_OrderNote_Herb);
            this.tab_Herb.Controls.Add(this.txt_Usage_Herb);
            this.tab_Herb.Controls.Add(this.txt_Frequency_Herb);
            this.tab_Herb.Controls.Add(this.label14);
            this.tab_Herb.Controls.Add(this.label15);
            this.tab_Herb.Controls.Add(this.label16);
            this.tab_Herb.Controls.Add(this.label19);
            this.tab_Herb.Controls.Add(this.txt_OnceDosage_Herb);
            this.tab_Herb.Controls.Add(this.txt_DosageUnit_Herb);
            this.tab_Herb.Controls.Add(this.label13);
            this.tab_Herb.Controls.Add(this.txt_Drug_Herb);
            this.tab_Herb.Controls.Add(this.label12);
            this.tab_Herb.Controls.Add(this.coBox_Pharmacy_Herb);
            this.tab_Herb.Controls.Add(this.label10);
            this.tab_Herb.Location = new System.Drawing.Point(4, 27);
            this.tab_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Herb.Name = "tab_Herb";
            this.tab_Herb.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Herb.Size = new System.Drawing.Size(302, 592);
            this.tab_Herb.TabIndex = 1;
            this.tab_Herb.Text = "草药";
            // 
            // txt_FirstCount_Hreb
            // 
            this.txt_FirstCount_Hreb.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_FirstCount_Hreb.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txt_FirstCount_Hreb, "FirstCount");
            this.txt_FirstCount_Hreb.EmptyTextTip = null;
            this.txt_FirstCount_Hreb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_FirstCount_Hreb, true);
            this.txt_FirstCount_Hreb.FormatString = "0";
            this.dcm1.SetIsUse(this.txt_FirstCount_Hreb, true);
            this.txt_FirstCount_Hreb.Location = new System.Drawing.Point(82, 146);
            this.txt_FirstCount_Hreb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FirstCount_Hreb.Name = "txt_FirstCount_Hreb";
            this.txt_FirstCount_Hreb.PrefixSign = "";
            this.txt_FirstCount_Hreb.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount_Hreb.Size = new System.Drawing.Size(65, 23);
            this.txt_FirstCount_Hreb.TabIndex = 105;
            this.dcm1.SetTabIndex(this.txt_FirstCount_Hreb, 105);
            this.txt_FirstCount_Hreb.Text = "0";
            this.txt_FirstCount_Hreb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FirstCount_Hreb.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount_Hreb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FirstCount_Hreb, "");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 153);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(63, 14);
            this.label30.TabIndex = 258;
            this.label30.Text = "首日次数";
            // 
            // btnSaveOrderHerb
            // 
            this.btnSaveOrderHerb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveOrderHerb.Location = new System.Drawing.Point(82, 238);
            this.btnSaveOrderHerb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveOrderHerb.Name = "btnSaveOrderHerb";
            this.btnSaveOrderHerb.Size = new System.Drawing.Size(130, 21);
            this.btnSaveOrderHerb.TabIndex = 210;
            this.btnSaveOrderHerb.Text = "保存";
            this.btnSaveOrderHerb.UseVisualStyleBackColor = false;
            this.btnSaveOrderHerb.Click += new System.EventHandler(this.btnSaveOrderHerb_Click);
            // 
            // dtp_OrderTime_Herb
            // 
            this.dtp_OrderTime_Herb.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_OrderTime_Herb.DisplayItem = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dcm1.SetDisplayMember(this.dtp_OrderTime_Herb, "");
            this.dcm1.SetEnterIsTab(this.dtp_OrderTime_Herb, true);
            this.dtp_OrderTime_Herb.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm1.SetIsUse(this.dtp_OrderTime_Herb, true);
            this.dtp_OrderTime_Herb.Location = new System.Drawing.Point(82, 11);
            this.dtp_OrderTime_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_OrderTime_Herb.Name = "dtp_OrderTime_Herb";
            this.dtp_OrderTime_Herb.Size = new System.Drawing.Size(159, 23);
            this.dtp_OrderTime_Herb.TabIndex = 201;
            this.dcm1.SetTabIndex(this.dtp_OrderTime_Herb, 201);
            this.dtp_OrderTime_Herb.TabStop = false;
            this.dtp_OrderTime_Herb.Value = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dtp_OrderTime_Herb.ValueItem = true;
            this.dcm1.SetValueMember(this.dtp_OrderTime_Herb, "");
            // 
            // txt_OrderNote_Herb
            // 
            this.txt_OrderNote_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_OrderNote_Herb, "");
            this.txt_OrderNote_Herb.EmptyTextTip = null;
            this.txt_OrderNote_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OrderNote_Herb, true);
            this.dcm1.SetIsUse(this.txt_OrderNote_Herb, true);
            this.txt_OrderNote_Herb.Location = new System.Drawing.Point(82, 199);
            this.txt_OrderNote_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrderNote_Herb.Name = "txt_OrderNote_Herb";
            this.txt_OrderNote_Herb.RealValue = "";
            this.txt_OrderNote_Herb.Size = new System.Drawing.Size(159, 23);
            this.txt_OrderNote_Herb.TabIndex = 207;
            this.dcm1.SetTabIndex(this.txt_OrderNote_Herb, 207);
            this.txt_OrderNote_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OrderNote_Herb, "");
            // 
            // txt_Usage_Herb
            // 
            this.txt_Usage_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Usage_Herb, "");
            this.txt_Usage_Herb.EmptyTextTip = "回车检索";
            this.txt_Usage_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Usage_Herb, false);
            this.dcm1.SetIsUse(this.txt_Usage_Herb, true);
            this.txt_Usage_Herb.Location = new System.Drawing.Point(82, 171);
            this.txt_Usage_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Usage_Herb.Name = "txt_Usage_Herb";
            this.txt_Usage_Herb.RealValue = "";
            this.txt_Usage_Herb.Size = new System.Drawing.Size(159, 23);
            this.txt_Usage_Herb.TabIndex = 206;
            this.dcm1.SetTabIndex(this.txt_Usage_Herb, 206);
            this.txt_Usage_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Usage_Herb, "");
            // 
            // txt_Frequency_Herb
            // 
            this.txt_Frequency_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Frequency_Herb, "");
            this.txt_Frequency_Herb.EmptyTextTip = "回车检索";
            this.txt_Frequency_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Frequency_Herb, false);
            this.dcm1.SetIsUse(this.txt_Frequency_Herb, true);
            this.txt_Frequency_Herb.Location = new System.Drawing.Point(82, 123);
            this.txt_Frequency_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Frequency_Herb.Name = "txt_Frequency_Herb";
            this.txt_Frequency_Herb.RealValue = "";
            this.txt_Frequency_Herb.Size = new System.Drawing.Size(159, 23);
            this.txt_Frequency_Herb.TabIndex = 205;
            this.dcm1.SetTabIndex(this.txt_Frequency_Herb, 205);
            this.txt_Frequency_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Frequency_Herb, "");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 255;
            this.label14.Text = "医嘱时间";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(38, 205);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 14);
            this.label15.TabIndex = 256;
            this.label15.Text = "嘱托";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(38, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 14);
            this.label16.TabIndex = 253;
            this.label16.Text = "用法";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(38, 129);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 254;
            this.label19.Text = "频次";
            // 
            // txt_OnceDosage_Herb
            // 
            this.txt_OnceDosage_Herb.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txt_OnceDosage_Herb, "");
            this.txt_OnceDosage_Herb.EmptyTextTip = null;
            this.txt_OnceDosage_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OnceDosage_Herb, true);
            this.txt_OnceDosage_Herb.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txt_OnceDosage_Herb, true);
            this.txt_OnceDosage_Herb.Location = new System.Drawing.Point(82, 95);
            this.txt_OnceDosage_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OnceDosage_Herb.Name = "txt_OnceDosage_Herb";
            this.txt_OnceDosage_Herb.PrefixSign = "";
            this.txt_OnceDosage_Herb.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceDosage_Herb.Size = new System.Drawing.Size(59, 23);
            this.txt_OnceDosage_Herb.TabIndex = 204;
            this.dcm1.SetTabIndex(this.txt_OnceDosage_Herb, 204);
            this.txt_OnceDosage_Herb.Text = "0.00";
            this.txt_OnceDosage_Herb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_OnceDosage_Herb.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txt_OnceDosage_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OnceDosage_Herb, "");
            // 
            // txt_DosageUnit_Herb
            // 
            this.txt_DosageUnit_Herb.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_DosageUnit_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_DosageUnit_Herb, "");
            this.txt_DosageUnit_Herb.EmptyTextTip = null;
            this.txt_DosageUnit_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_DosageUnit_Herb.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_DosageUnit_Herb, true);
            this.dcm1.SetIsUse(this.txt_DosageUnit_Herb, true);
            this.txt_DosageUnit_Herb.Location = new System.Drawing.Point(145, 95);
            this.txt_DosageUnit_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_DosageUnit_Herb.Name = "txt_DosageUnit_Herb";
            this.txt_DosageUnit_Herb.RealValue = "";
            this.txt_DosageUnit_Herb.Size = new System.Drawing.Size(76, 23);
            this.txt_DosageUnit_Herb.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_DosageUnit_Herb, 0);
            this.txt_DosageUnit_Herb.TabStop = false;
            this.txt_DosageUnit_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_DosageUnit_Herb, "");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 247;
            this.label13.Text = "单次剂量";
            // 
            // txt_Drug_Herb
            // 
            this.txt_Drug_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Drug_Herb, "");
            this.txt_Drug_Herb.EmptyTextTip = "回车检索";
            this.txt_Drug_Herb.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Drug_Herb, false);
            this.dcm1.SetIsUse(this.txt_Drug_Herb, true);
            this.txt_Drug_Herb.Location = new System.Drawing.Point(82, 67);
            this.txt_Drug_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Drug_Herb.Name = "txt_Drug_Herb";
            this.txt_Drug_Herb.RealValue = "";
            this.txt_Drug_Herb.Size = new System.Drawing.Size(159, 23);
            this.txt_Drug_Herb.TabIndex = 203;
            this.dcm1.SetTabIndex(this.txt_Drug_Herb, 203);
            this.txt_Drug_Herb.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Drug_Herb, "");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(38, 73);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 104;
            this.label12.Text = "药品";
            // 
            // coBox_Pharmacy_Herb
            // 
            this.coBox_Pharmacy_Herb.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBox_Pharmacy_Herb, "");
            this.coBox_Pharmacy_Herb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBox_Pharmacy_Herb, true);
            this.coBox_Pharmacy_Herb.FormattingEnabled = true;
            this.dcm1.SetIsUse(this.coBox_Pharmacy_Herb, false);
            this.coBox_Pharmacy_Herb.Location = new System.Drawing.Point(82, 38);
            this.coBox_Pharmacy_Herb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBox_Pharmacy_Herb.Name = "coBox_Pharmacy_Herb";
            this.coBox_Pharmacy_Herb.Size = new System.Drawing.Size(159, 22);
            this.coBox_Pharmacy_Herb.TabIndex = 202;
            this.dcm1.SetTabIndex(this.coBox_Pharmacy_Herb, 202);
            this.coBox_Pharmacy_Herb.TabStop = false;
            this.coBox_Pharmacy_Herb.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBox_Pharmacy_Herb, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(38, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 4;
            this.label10.Text = "药房";
            // 
            // tab_Text
            // 
            this.tab_Text.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Text.Controls.Add(this.btnSaveOrderText);
            this.tab_Text.Controls.Add(this.txt_OrderCaption_Text);
            this.tab_Text.Controls.Add(this.dtp_OrderTime_Text);
            this.tab_Text.Controls.Add(this.label22);
            this.tab_Text.Controls.Add(this.label11);
            this.tab_Text.Location = new System.Drawing.Point(4, 27);
            this.tab_Text.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Text.Name = "tab_Text";
            this.tab_Text.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Text.Size = new System.Drawing.Size(302, 592);
            this.tab_Text.TabIndex = 2;
            this.tab_Text.Text = "嘱托";
            // 
            // btnSaveOrderText
            // 
            this.btnSaveOrderText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveOrderText.Location = new System.Drawing.Point(82, 151);
            this.btnSaveOrderText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveOrderText.Name = "btnSaveOrderText";
            this.btnSaveOrderText.Size = new System.Drawing.Size(130, 30);
            this.btnSaveOrderText.TabIndex = 310;
            this.btnSaveOrderText.Text = "保存";
            this.btnSaveOrderText.UseVisualStyleBackColor = false;
            this.btnSaveOrderText.Click += new System.EventHandler(this.btnSaveOrderText_Click);
            // 
            // txt_OrderCaption_Text
            // 
            this.txt_OrderCaption_Text.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_OrderCaption_Text, "");
            this.txt_OrderCaption_Text.EmptyTextTip = null;
            this.txt_OrderCaption_Text.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_OrderCaption_Text, false);
            this.dcm1.SetIsUse(this.txt_OrderCaption_Text, true);
            this.txt_OrderCaption_Text.Location = new System.Drawing.Point(82, 56);
            this.txt_OrderCaption_Text.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_OrderCaption_Text.Multiline = true;
            this.txt_OrderCaption_Text.Name = "txt_OrderCaption_Text";
            this.txt_OrderCaption_Text.RealValue = "";
            this.txt_OrderCaption_Text.Size = new System.Drawing.Size(189, 82);
            this.txt_OrderCaption_Text.TabIndex = 302;
            this.dcm1.SetTabIndex(this.txt_OrderCaption_Text, 302);
            this.txt_OrderCaption_Text.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_OrderCaption_Text, "");
            // 
            // dtp_OrderTime_Text
            // 
            this.dtp_OrderTime_Text.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_OrderTime_Text.DisplayItem = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dcm1.SetDisplayMember(this.dtp_OrderTime_Text, "");
            this.dcm1.SetEnterIsTab(this.dtp_OrderTime_Text, true);
            this.dtp_OrderTime_Text.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm1.SetIsUse(this.dtp_OrderTime_Text, true);
            this.dtp_OrderTime_Text.Location = new System.Drawing.Point(82, 23);
            this.dtp_OrderTime_Text.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_OrderTime_Text.Name = "dtp_OrderTime_Text";
            this.dtp_OrderTime_Text.Size = new System.Drawing.Size(189, 23);
            this.dtp_OrderTime_Text.TabIndex = 301;
            this.dcm1.SetTabIndex(this.dtp_OrderTime_Text, 301);
            this.dtp_OrderTime_Text.TabStop = false;
            this.dtp_OrderTime_Text.Value = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dtp_OrderTime_Text.ValueItem = true;
            this.dcm1.SetValueMember(this.dtp_OrderTime_Text, "");
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(15, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 14);
            this.label22.TabIndex = 251;
            this.label22.Text = "嘱托内容";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(63, 14);
            this.label11.TabIndex = 251;
            this.label11.Text = "医嘱时间";
            // 
            // tab_Crue
            // 
            this.tab_Crue.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tab_Crue.Controls.Add(this.btnOrderCure_ExecDept_Clear);
            this.tab_Crue.Controls.Add(this.btnOrderCure_ExecDept_Dept);
            this.tab_Crue.Controls.Add(this.btnOrderCure_ExecDept_Ward);
            this.tab_Crue.Controls.Add(this.txt_FirstCount_Crue);
            this.tab_Crue.Controls.Add(this.label31);
            this.tab_Crue.Controls.Add(this.txt_ItemMICode);
            this.tab_Crue.Controls.Add(this.txt_ItemNo);
            this.tab_Crue.Controls.Add(this.txttxtMedItemSpec);
            this.tab_Crue.Controls.Add(this.txt_FrequencyName_Crue);
            this.tab_Crue.Controls.Add(this.txt_Frequency_Crue);
            this.tab_Crue.Controls.Add(this.label24);
            this.tab_Crue.Controls.Add(this.btnSaveOrderCure);
            this.tab_Crue.Controls.Add(this.dtp_OrderTime_Cure);
            this.tab_Crue.Controls.Add(this.label21);
            this.tab_Crue.Controls.Add(this.label25);
            this.tab_Crue.Controls.Add(this.txtSellPrice_Item);
            this.tab_Crue.Controls.Add(this.txtCount_Item);
            this.tab_Crue.Controls.Add(this.coBoxItemType);
            this.tab_Crue.Controls.Add(this.label37);
            this.tab_Crue.Controls.Add(this.label28);
            this.tab_Crue.Controls.Add(this.label36);
            this.tab_Crue.Controls.Add(this.label27);
            this.tab_Crue.Controls.Add(this.label32);
            this.tab_Crue.Controls.Add(this.label26);
            this.tab_Crue.Controls.Add(this.txtMedItem);
            this.tab_Crue.Controls.Add(this.label23);
            this.tab_Crue.Controls.Add(this.txtUnit_Item);
            this.tab_Crue.Controls.Add(this.txtExecDept);
            this.tab_Crue.Location = new System.Drawing.Point(4, 27);
            this.tab_Crue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Crue.Name = "tab_Crue";
            this.tab_Crue.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tab_Crue.Size = new System.Drawing.Size(302, 592);
            this.tab_Crue.TabIndex = 3;
            this.tab_Crue.Text = "诊疗";
            // 
            // btnOrderCure_ExecDept_Clear
            // 
            this.btnOrderCure_ExecDept_Clear.Location = new System.Drawing.Point(243, 336);
            this.btnOrderCure_ExecDept_Clear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrderCure_ExecDept_Clear.Name = "btnOrderCure_ExecDept_Clear";
            this.btnOrderCure_ExecDept_Clear.Size = new System.Drawing.Size(31, 24);
            this.btnOrderCure_ExecDept_Clear.TabIndex = 453;
            this.btnOrderCure_ExecDept_Clear.Text = "清";
            this.btnOrderCure_ExecDept_Clear.UseVisualStyleBackColor = true;
            this.btnOrderCure_ExecDept_Clear.Click += new System.EventHandler(this.btnOrderCure_ExecDept_Clear_Click);
            // 
            // btnOrderCure_ExecDept_Dept
            // 
            this.btnOrderCure_ExecDept_Dept.Location = new System.Drawing.Point(160, 336);
            this.btnOrderCure_ExecDept_Dept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrderCure_ExecDept_Dept.Name = "btnOrderCure_ExecDept_Dept";
            this.btnOrderCure_ExecDept_Dept.Size = new System.Drawing.Size(77, 24);
            this.btnOrderCure_ExecDept_Dept.TabIndex = 453;
            this.btnOrderCure_ExecDept_Dept.Text = "本科执行";
            this.btnOrderCure_ExecDept_Dept.UseVisualStyleBackColor = true;
            this.btnOrderCure_ExecDept_Dept.Click += new System.EventHandler(this.btnOrderCure_ExecDept_Dept_Click);
            // 
            // btnOrderCure_ExecDept_Ward
            // 
            this.btnOrderCure_ExecDept_Ward.Location = new System.Drawing.Point(80, 336);
            this.btnOrderCure_ExecDept_Ward.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOrderCure_ExecDept_Ward.Name = "btnOrderCure_ExecDept_Ward";
            this.btnOrderCure_ExecDept_Ward.Size = new System.Drawing.Size(74, 24);
            this.btnOrderCure_ExecDept_Ward.TabIndex = 453;
            this.btnOrderCure_ExecDept_Ward.Text = "病区执行";
            this.btnOrderCure_ExecDept_Ward.UseVisualStyleBackColor = true;
            this.btnOrderCure_ExecDept_Ward.Click += new System.EventHandler(this.btnOrderCure_ExecDept_Ward_Click);
            // 
            // txt_FirstCount_Crue
            // 
            this.txt_FirstCount_Crue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_FirstCount_Crue.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txt_FirstCount_Crue, "FirstCount");
            this.txt_FirstCount_Crue.EmptyTextTip = null;
            this.txt_FirstCount_Crue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_FirstCount_Crue, true);
            this.txt_FirstCount_Crue.FormatString = "0";
            this.dcm1.SetIsUse(this.txt_FirstCount_Crue, true);
            this.txt_FirstCount_Crue.Location = new System.Drawing.Point(80, 271);
            this.txt_FirstCount_Crue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FirstCount_Crue.Name = "txt_FirstCount_Crue";
            this.txt_FirstCount_Crue.PrefixSign = "";
            this.txt_FirstCount_Crue.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount_Crue.Size = new System.Drawing.Size(92, 23);
            this.txt_FirstCount_Crue.TabIndex = 105;
            this.dcm1.SetTabIndex(this.txt_FirstCount_Crue, 105);
            this.txt_FirstCount_Crue.Text = "0";
            this.txt_FirstCount_Crue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_FirstCount_Crue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_FirstCount_Crue.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FirstCount_Crue, "");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 275);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 14);
            this.label31.TabIndex = 452;
            this.label31.Text = "首日次数";
            // 
            // txt_ItemMICode
            // 
            this.txt_ItemMICode.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_ItemMICode.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_ItemMICode, "");
            this.txt_ItemMICode.EmptyTextTip = null;
            this.txt_ItemMICode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_ItemMICode.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_ItemMICode, true);
            this.dcm1.SetIsUse(this.txt_ItemMICode, true);
            this.txt_ItemMICode.Location = new System.Drawing.Point(80, 179);
            this.txt_ItemMICode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_ItemMICode.Name = "txt_ItemMICode";
            this.txt_ItemMICode.RealValue = "";
            this.txt_ItemMICode.Size = new System.Drawing.Size(181, 23);
            this.txt_ItemMICode.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_ItemMICode, 0);
            this.txt_ItemMICode.TabStop = false;
            this.txt_ItemMICode.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_ItemMICode, "");
            // 
            // txt_ItemNo
            // 
            this.txt_ItemNo.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_ItemNo.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_ItemNo, "");
            this.txt_ItemNo.EmptyTextTip = null;
            this.txt_ItemNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_ItemNo.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_ItemNo, true);
            this.dcm1.SetIsUse(this.txt_ItemNo, true);
            this.txt_ItemNo.Location = new System.Drawing.Point(80, 148);
            this.txt_ItemNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_ItemNo.Name = "txt_ItemNo";
            this.txt_ItemNo.RealValue = "";
            this.txt_ItemNo.Size = new System.Drawing.Size(181, 23);
            this.txt_ItemNo.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_ItemNo, 0);
            this.txt_ItemNo.TabStop = false;
            this.txt_ItemNo.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_ItemNo, "");
            // 
            // txttxtMedItemSpec
            // 
            this.txttxtMedItemSpec.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txttxtMedItemSpec.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txttxtMedItemSpec, "");
            this.txttxtMedItemSpec.EmptyTextTip = null;
            this.txttxtMedItemSpec.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txttxtMedItemSpec.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txttxtMedItemSpec, true);
            this.dcm1.SetIsUse(this.txttxtMedItemSpec, true);
            this.txttxtMedItemSpec.Location = new System.Drawing.Point(80, 117);
            this.txttxtMedItemSpec.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txttxtMedItemSpec.Name = "txttxtMedItemSpec";
            this.txttxtMedItemSpec.RealValue = "";
            this.txttxtMedItemSpec.Size = new System.Drawing.Size(181, 23);
            this.txttxtMedItemSpec.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txttxtMedItemSpec, 0);
            this.txttxtMedItemSpec.TabStop = false;
            this.txttxtMedItemSpec.ValueItem = null;
            this.dcm1.SetValueMember(this.txttxtMedItemSpec, "");
            // 
            // txt_FrequencyName_Crue
            // 
            this.txt_FrequencyName_Crue.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txt_FrequencyName_Crue.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_FrequencyName_Crue, "");
            this.txt_FrequencyName_Crue.EmptyTextTip = null;
            this.txt_FrequencyName_Crue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_FrequencyName_Crue.Enabled = false;
            this.dcm1.SetEnterIsTab(this.txt_FrequencyName_Crue, true);
            this.dcm1.SetIsUse(this.txt_FrequencyName_Crue, true);
            this.txt_FrequencyName_Crue.Location = new System.Drawing.Point(178, 240);
            this.txt_FrequencyName_Crue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_FrequencyName_Crue.Name = "txt_FrequencyName_Crue";
            this.txt_FrequencyName_Crue.RealValue = "";
            this.txt_FrequencyName_Crue.Size = new System.Drawing.Size(83, 23);
            this.txt_FrequencyName_Crue.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txt_FrequencyName_Crue, 0);
            this.txt_FrequencyName_Crue.TabStop = false;
            this.txt_FrequencyName_Crue.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_FrequencyName_Crue, "");
            // 
            // txt_Frequency_Crue
            // 
            this.txt_Frequency_Crue.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txt_Frequency_Crue, "");
            this.txt_Frequency_Crue.EmptyTextTip = "回车检索";
            this.txt_Frequency_Crue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txt_Frequency_Crue, false);
            this.dcm1.SetIsUse(this.txt_Frequency_Crue, true);
            this.txt_Frequency_Crue.Location = new System.Drawing.Point(80, 240);
            this.txt_Frequency_Crue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txt_Frequency_Crue.Name = "txt_Frequency_Crue";
            this.txt_Frequency_Crue.RealValue = "";
            this.txt_Frequency_Crue.Size = new System.Drawing.Size(92, 23);
            this.txt_Frequency_Crue.TabIndex = 407;
            this.dcm1.SetTabIndex(this.txt_Frequency_Crue, 407);
            this.txt_Frequency_Crue.ValueItem = null;
            this.dcm1.SetValueMember(this.txt_Frequency_Crue, "");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(42, 245);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 14);
            this.label24.TabIndex = 413;
            this.label24.Text = "频次";
            // 
            // btnSaveOrderCure
            // 
            this.btnSaveOrderCure.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSaveOrderCure.Location = new System.Drawing.Point(80, 401);
            this.btnSaveOrderCure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveOrderCure.Name = "btnSaveOrderCure";
            this.btnSaveOrderCure.Size = new System.Drawing.Size(130, 30);
            this.btnSaveOrderCure.TabIndex = 450;
            this.btnSaveOrderCure.Text = "保存";
            this.btnSaveOrderCure.UseVisualStyleBackColor = false;
            this.btnSaveOrderCure.Click += new System.EventHandler(this.btnSaveOrderCure_Click);
            // 
            // dtp_OrderTime_Cure
            // 
            this.dtp_OrderTime_Cure.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_OrderTime_Cure.DisplayItem = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dcm1.SetDisplayMember(this.dtp_OrderTime_Cure, "");
            this.dcm1.SetEnterIsTab(this.dtp_OrderTime_Cure, true);
            this.dtp_OrderTime_Cure.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm1.SetIsUse(this.dtp_OrderTime_Cure, true);
            this.dtp_OrderTime_Cure.Location = new System.Drawing.Point(80, 24);
            this.dtp_OrderTime_Cure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_OrderTime_Cure.Name = "dtp_OrderTime_Cure";
            this.dtp_OrderTime_Cure.Size = new System.Drawing.Size(181, 23);
            this.dtp_OrderTime_Cure.TabIndex = 401;
            this.dcm1.SetTabIndex(this.dtp_OrderTime_Cure, 401);
            this.dtp_OrderTime_Cure.TabStop = false;
            this.dtp_OrderTime_Cure.Value = new System.DateTime(2023, 8, 28, 17, 57, 37, 0);
            this.dtp_OrderTime_Cure.ValueItem = true;
            this.dcm1.SetValueMember(this.dtp_OrderTime_Cure, "");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 14);
            this.label21.TabIndex = 253;
            this.label21.Text = "医嘱时间";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 59);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(63, 14);
            this.label25.TabIndex = 110;
            this.label25.Text = "诊疗类型";
            // 
            // txtSellPrice_Item
            // 
            this.txtSellPrice_Item.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm1.SetDisplayMember(this.txtSellPrice_Item, "");
            this.txtSellPrice_Item.EmptyTextTip = null;
            this.txtSellPrice_Item.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtSellPrice_Item, true);
            this.txtSellPrice_Item.FormatString = "#,##0.00";
            this.dcm1.SetIsUse(this.txtSellPrice_Item, true);
            this.txtSellPrice_Item.Location = new System.Drawing.Point(80, 209);
            this.txtSellPrice_Item.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSellPrice_Item.Name = "txtSellPrice_Item";
            this.txtSellPrice_Item.PrefixSign = "";
            this.txtSellPrice_Item.ReadOnly = true;
            this.txtSellPrice_Item.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSellPrice_Item.Size = new System.Drawing.Size(92, 23);
            this.txtSellPrice_Item.TabIndex = 406;
            this.dcm1.SetTabIndex(this.txtSellPrice_Item, 406);
            this.txtSellPrice_Item.TabStop = false;
            this.txtSellPrice_Item.Text = "0.00";
            this.txtSellPrice_Item.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellPrice_Item.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSellPrice_Item.ValueItem = null;
            this.dcm1.SetValueMember(this.txtSellPrice_Item, "");
            // 
            // txtCount_Item
            // 
            this.txtCount_Item.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm1.SetDisplayMember(this.txtCount_Item, "Count");
            this.txtCount_Item.EmptyTextTip = null;
            this.txtCount_Item.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtCount_Item, true);
            this.txtCount_Item.FormatString = "0";
            this.dcm1.SetIsUse(this.txtCount_Item, true);
            this.txtCount_Item.Location = new System.Drawing.Point(80, 303);
            this.txtCount_Item.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCount_Item.Name = "txtCount_Item";
            this.txtCount_Item.PrefixSign = "";
            this.txtCount_Item.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCount_Item.Size = new System.Drawing.Size(92, 23);
            this.txtCount_Item.TabIndex = 408;
            this.dcm1.SetTabIndex(this.txtCount_Item, 408);
            this.txtCount_Item.Text = "1";
            this.txtCount_Item.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCount_Item.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCount_Item.ValueItem = null;
            this.dcm1.SetValueMember(this.txtCount_Item, "");
            // 
            // coBoxItemType
            // 
            this.coBoxItemType.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBoxItemType, "");
            this.coBoxItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBoxItemType, true);
            this.coBoxItemType.FormattingEnabled = true;
            this.dcm1.SetIsUse(this.coBoxItemType, true);
            this.coBoxItemType.Location = new System.Drawing.Point(80, 55);
            this.coBoxItemType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxItemType.Name = "coBoxItemType";
            this.coBoxItemType.Size = new System.Drawing.Size(181, 22);
            this.coBoxItemType.TabIndex = 403;
            this.dcm1.SetTabIndex(this.coBoxItemType, 403);
            this.coBoxItemType.TabStop = false;
            this.coBoxItemType.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBoxItemType, "");
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 183);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(63, 14);
            this.label37.TabIndex = 102;
            this.label37.Text = "医保编码";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(42, 307);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 14);
            this.label28.TabIndex = 102;
            this.label28.Text = "数量";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(42, 152);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 14);
            this.label36.TabIndex = 102;
            this.label36.Text = "编码";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(42, 214);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 14);
            this.label27.TabIndex = 102;
            this.label27.Text = "价格";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(42, 121);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 14);
            this.label32.TabIndex = 102;
            this.label32.Text = "规格";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 90);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 14);
            this.label26.TabIndex = 102;
            this.label26.Text = "诊疗项目";
            // 
            // txtMedItem
            // 
            this.txtMedItem.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtMedItem, "ItemName");
            this.txtMedItem.EmptyTextTip = "回车检索";
            this.txtMedItem.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtMedItem, false);
            this.dcm1.SetIsUse(this.txtMedItem, true);
            this.txtMedItem.Location = new System.Drawing.Point(80, 85);
            this.txtMedItem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMedItem.Name = "txtMedItem";
            this.txtMedItem.RealValue = "";
            this.txtMedItem.Size = new System.Drawing.Size(181, 23);
            this.txtMedItem.TabIndex = 405;
            this.dcm1.SetTabIndex(this.txtMedItem, 405);
            this.txtMedItem.ValueItem = null;
            this.dcm1.SetValueMember(this.txtMedItem, "Id");
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 372);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 14);
            this.label23.TabIndex = 102;
            this.label23.Text = "执行科室";
            // 
            // txtUnit_Item
            // 
            this.txtUnit_Item.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtUnit_Item, "Unit");
            this.txtUnit_Item.EmptyTextTip = null;
            this.txtUnit_Item.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtUnit_Item, false);
            this.dcm1.SetIsUse(this.txtUnit_Item, true);
            this.txtUnit_Item.Location = new System.Drawing.Point(178, 302);
            this.txtUnit_Item.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUnit_Item.Name = "txtUnit_Item";
            this.txtUnit_Item.ReadOnly = true;
            this.txtUnit_Item.RealValue = "";
            this.txtUnit_Item.Size = new System.Drawing.Size(83, 23);
            this.txtUnit_Item.TabIndex = 0;
            this.dcm1.SetTabIndex(this.txtUnit_Item, 0);
            this.txtUnit_Item.TabStop = false;
            this.txtUnit_Item.ValueItem = null;
            this.dcm1.SetValueMember(this.txtUnit_Item, "");
            // 
            // txtExecDept
            // 
            this.txtExecDept.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtExecDept, "ExecDeptName");
            this.txtExecDept.EmptyTextTip = "回车检索";
            this.txtExecDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm1.SetEnterIsTab(this.txtExecDept, false);
            this.dcm1.SetIsUse(this.txtExecDept, true);
            this.txtExecDept.Location = new System.Drawing.Point(80, 367);
            this.txtExecDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtExecDept.Name = "txtExecDept";
            this.txtExecDept.RealValue = "";
            this.txtExecDept.Size = new System.Drawing.Size(181, 23);
            this.txtExecDept.TabIndex = 402;
            this.dcm1.SetTabIndex(this.txtExecDept, 402);
            this.txtExecDept.ValueItem = null;
            this.dcm1.SetValueMember(this.txtExecDept, "ExecDeptId");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tab_OrderList);
            this.groupBox2.Controls.Add(this.statusStrip1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(316, 41);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(840, 641);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "医嘱列表";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbStatusText});
            this.statusStrip1.Location = new System.Drawing.Point(3, 617);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            this.statusStrip1.Size = new System.Drawing.Size(834, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslbStatusText
            // 
            this.tslbStatusText.BackColor = System.Drawing.Color.Transparent;
            this.tslbStatusText.Name = "tslbStatusText";
            this.tslbStatusText.Size = new System.Drawing.Size(49, 17);
            this.tslbStatusText.Text = "      ";
            // 
            // FrmIptOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 682);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStripTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "FrmIptOrder";
            this.Text = "住院医嘱";
            this.Load += new System.EventHandler(this.FrmIptOrder_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.tab_OrderList.ResumeLayout(false);
            this.tab_OrderLong.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLong)).EndInit();
            this.cMenuOrder.ResumeLayout(false);
            this.tab_OrderTemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderTemp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tab_OrderInput.ResumeLayout(false);
            this.tab_Drug.ResumeLayout(false);
            this.tab_Drug.PerformLayout();
            this.tab_Herb.ResumeLayout(false);
            this.tab_Herb.PerformLayout();
            this.tab_Text.ResumeLayout(false);
            this.tab_Text.PerformLayout();
            this.tab_Crue.ResumeLayout(false);
            this.tab_Crue.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
