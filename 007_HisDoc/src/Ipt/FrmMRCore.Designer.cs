using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.Doc.Ipt
{
    public partial class FrmMRCore : FrmBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dcmBase = new EvtaVia.Win.Extend.DCM(this.components);
            this.dtpOutTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.dtpInTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.dtp_QcTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.editDateTimePicker1 = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.coBoxAgeUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSex = new EvtaVia.Win.Controls.EditComboBox();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber3 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.txtIptNo = new EvtaVia.Win.Controls.EditText();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.editText21 = new EvtaVia.Win.Controls.EditText();
            this.editText24 = new EvtaVia.Win.Controls.EditText();
            this.editText19 = new EvtaVia.Win.Controls.EditText();
            this.editText23 = new EvtaVia.Win.Controls.EditText();
            this.editText18 = new EvtaVia.Win.Controls.EditText();
            this.txtIDType = new EvtaVia.Win.Controls.EditText();
            this.txtMaritalStatus = new EvtaVia.Win.Controls.EditText();
            this.txtCareer = new EvtaVia.Win.Controls.EditText();
            this.txtNativePlace = new EvtaVia.Win.Controls.EditText();
            this.editText14 = new EvtaVia.Win.Controls.EditText();
            this.editText22 = new EvtaVia.Win.Controls.EditText();
            this.txtResident = new EvtaVia.Win.Controls.EditText();
            this.editText10 = new EvtaVia.Win.Controls.EditText();
            this.editText9 = new EvtaVia.Win.Controls.EditText();
            this.txtCurrAddr = new EvtaVia.Win.Controls.EditText();
            this.editText28 = new EvtaVia.Win.Controls.EditText();
            this.editText27 = new EvtaVia.Win.Controls.EditText();
            this.txtContactsRelation = new EvtaVia.Win.Controls.EditText();
            this.editText34 = new EvtaVia.Win.Controls.EditText();
            this.txtTransferDept = new EvtaVia.Win.Controls.EditText();
            this.editText32 = new EvtaVia.Win.Controls.EditText();
            this.txtOutDept = new EvtaVia.Win.Controls.EditText();
            this.txtInDept = new EvtaVia.Win.Controls.EditText();
            this.txtDiagOpt = new EvtaVia.Win.Controls.EditText();
            this.editText41 = new EvtaVia.Win.Controls.EditText();
            this.editText45 = new EvtaVia.Win.Controls.EditText();
            this.txtDoc3 = new EvtaVia.Win.Controls.EditText();
            this.editText55 = new EvtaVia.Win.Controls.EditText();
            this.editText66 = new EvtaVia.Win.Controls.EditText();
            this.editText63 = new EvtaVia.Win.Controls.EditText();
            this.editText65 = new EvtaVia.Win.Controls.EditText();
            this.editText62 = new EvtaVia.Win.Controls.EditText();
            this.editText64 = new EvtaVia.Win.Controls.EditText();
            this.editText61 = new EvtaVia.Win.Controls.EditText();
            this.editText57 = new EvtaVia.Win.Controls.EditText();
            this.editText56 = new EvtaVia.Win.Controls.EditText();
            this.editText43 = new EvtaVia.Win.Controls.EditText();
            this.txtOperator = new EvtaVia.Win.Controls.EditText();
            this.editText48 = new EvtaVia.Win.Controls.EditText();
            this.txtDoc2 = new EvtaVia.Win.Controls.EditText();
            this.editText67 = new EvtaVia.Win.Controls.EditText();
            this.editText58 = new EvtaVia.Win.Controls.EditText();
            this.editText60 = new EvtaVia.Win.Controls.EditText();
            this.txtOutMode = new EvtaVia.Win.Controls.EditText();
            this.txtNurs1 = new EvtaVia.Win.Controls.EditText();
            this.txtDoc1 = new EvtaVia.Win.Controls.EditText();
            this.editText39 = new EvtaVia.Win.Controls.EditText();
            this.txtDiagNoPath = new EvtaVia.Win.Controls.EditText();
            this.txtDiagNoPoison = new EvtaVia.Win.Controls.EditText();
            this.txtDiagOptNo = new EvtaVia.Win.Controls.EditText();
            this.txtDiagNamePath = new EvtaVia.Win.Controls.EditText();
            this.txtDiagNamePoison = new EvtaVia.Win.Controls.EditText();
            this.txtIptWay = new EvtaVia.Win.Controls.EditText();
            this.editText25 = new EvtaVia.Win.Controls.EditText();
            this.txtCountry = new EvtaVia.Win.Controls.EditText();
            this.txtNation = new EvtaVia.Win.Controls.EditText();
            this.txtBirthplace = new EvtaVia.Win.Controls.EditText();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.txtMedFeeType = new EvtaVia.Win.Controls.EditText();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.editNumber5 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber24 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber9 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber8 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber7 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber21 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber23 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber28 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber32 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber31 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber30 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber33 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber29 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber34 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber26 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber25 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber22 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber20 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber19 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber18 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber14 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber17 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber16 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber15 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber13 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber12 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber11 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber6 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber10 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber4 = new EvtaVia.Win.Controls.EditNumber();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.coBoxAllergy = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxDeathCheck = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxBloodType = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxBloodTypeRh = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxIn31Day = new EvtaVia.Win.Controls.EditComboBox();
            this.txtCureType = new EvtaVia.Win.Controls.EditText();
            this.ucPageNav = new EvtaVia.Win.Controls.UcPageNav();
            this.dgvPat = new EvtaVia.Win.Controls.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxDept = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tsCoBoxIptStatus = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tsTxtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.tsBtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpStartDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsDtpEndDate = new EvtaVia.Win.Controls.ToolStripDateTimePicker();
            this.tsAdSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnPrint = new System.Windows.Forms.ToolStripButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_Base = new System.Windows.Forms.TabPage();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSyncBase = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClose1 = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveBase = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefreshBase = new System.Windows.Forms.ToolStripButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_Fee = new System.Windows.Forms.TabPage();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSyncFee = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClose2 = new System.Windows.Forms.ToolStripButton();
            this.tsBtnSaveFee = new System.Windows.Forms.ToolStripButton();
            this.tsBtnRefreshFee = new System.Windows.Forms.ToolStripButton();
            this.label127 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tab_Diag = new System.Windows.Forms.TabPage();
            this.dgvDiag = new EvtaVia.Win.Controls.GridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSyncDiag = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddDiag = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEditDiag = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelDiag = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefeshDiag = new System.Windows.Forms.ToolStripButton();
            this.tab_Operation = new System.Windows.Forms.TabPage();
            this.dgvOperation = new EvtaVia.Win.Controls.GridView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.tsBtnSyncOper = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnAddOper = new System.Windows.Forms.ToolStripButton();
            this.tsBtnEditOper = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelOper = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnRefreashOper = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPat)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_Base.SuspendLayout();
            this.toolStrip6.SuspendLayout();
            this.tab_Fee.SuspendLayout();
            this.toolStrip5.SuspendLayout();
            this.tab_Diag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiag)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tab_Operation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOperation)).BeginInit();
            this.toolStrip4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpOutTime
            // 
            this.dtpOutTime.Checked = false;
            this.dtpOutTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpOutTime.DisplayItem = new System.DateTime(2023, 12, 12, 19, 6, 6, 0);
            this.dcmBase.SetDisplayMember(this.dtpOutTime, "OutTime");
            this.dcmBase.SetEnterIsTab(this.dtpOutTime, true);
            this.dtpOutTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcmBase.SetIsUse(this.dtpOutTime, true);
            this.dtpOutTime.Location = new System.Drawing.Point(107, 368);
            this.dtpOutTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpOutTime.Name = "dtpOutTime";
            this.dtpOutTime.Size = new System.Drawing.Size(160, 23);
            this.dtpOutTime.TabIndex = 55;
            this.dcmBase.SetTabIndex(this.dtpOutTime, 55);
            this.dtpOutTime.Value = new System.DateTime(2023, 12, 12, 19, 6, 6, 0);
            this.dtpOutTime.ValueItem = false;
            this.dcmBase.SetValueMember(this.dtpOutTime, "");
            // 
            // dtpInTime
            // 
            this.dtpInTime.Checked = false;
            this.dtpInTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpInTime.DisplayItem = new System.DateTime(2023, 12, 12, 19, 3, 50, 0);
            this.dcmBase.SetDisplayMember(this.dtpInTime, "InTime");
            this.dcmBase.SetEnterIsTab(this.dtpInTime, true);
            this.dtpInTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcmBase.SetIsUse(this.dtpInTime, true);
            this.dtpInTime.Location = new System.Drawing.Point(107, 342);
            this.dtpInTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpInTime.Name = "dtpInTime";
            this.dtpInTime.Size = new System.Drawing.Size(160, 23);
            this.dtpInTime.TabIndex = 51;
            this.dcmBase.SetTabIndex(this.dtpInTime, 51);
            this.dtpInTime.Value = new System.DateTime(2023, 12, 12, 19, 3, 50, 0);
            this.dtpInTime.ValueItem = false;
            this.dcmBase.SetValueMember(this.dtpInTime, "");
            // 
            // dtp_QcTime
            // 
            this.dtp_QcTime.DisplayItem = new System.DateTime(2023, 12, 12, 18, 53, 50, 0);
            this.dcmBase.SetDisplayMember(this.dtp_QcTime, "QcTime");
            this.dcmBase.SetEnterIsTab(this.dtp_QcTime, true);
            this.dcmBase.SetIsUse(this.dtp_QcTime, true);
            this.dtp_QcTime.Location = new System.Drawing.Point(727, 593);
            this.dtp_QcTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtp_QcTime.Name = "dtp_QcTime";
            this.dtp_QcTime.Size = new System.Drawing.Size(107, 23);
            this.dtp_QcTime.TabIndex = 92;
            this.dcmBase.SetTabIndex(this.dtp_QcTime, 92);
            this.dtp_QcTime.Value = new System.DateTime(2023, 12, 12, 18, 53, 50, 0);
            this.dtp_QcTime.ValueItem = true;
            this.dcmBase.SetValueMember(this.dtp_QcTime, "");
            // 
            // editDateTimePicker1
            // 
            this.editDateTimePicker1.DisplayItem = new System.DateTime(2023, 12, 12, 18, 53, 50, 0);
            this.dcmBase.SetDisplayMember(this.editDateTimePicker1, "Birthday");
            this.dcmBase.SetEnterIsTab(this.editDateTimePicker1, true);
            this.dcmBase.SetIsUse(this.editDateTimePicker1, true);
            this.editDateTimePicker1.Location = new System.Drawing.Point(387, 134);
            this.editDateTimePicker1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editDateTimePicker1.Name = "editDateTimePicker1";
            this.editDateTimePicker1.Size = new System.Drawing.Size(107, 23);
            this.editDateTimePicker1.TabIndex = 10;
            this.dcmBase.SetTabIndex(this.editDateTimePicker1, 10);
            this.editDateTimePicker1.Value = new System.DateTime(2023, 12, 12, 18, 53, 50, 0);
            this.editDateTimePicker1.ValueItem = true;
            this.dcmBase.SetValueMember(this.editDateTimePicker1, "");
            // 
            // coBoxAgeUnit
            // 
            this.coBoxAgeUnit.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxAgeUnit, "AgeUnit");
            this.coBoxAgeUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcmBase.SetEnterIsTab(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxAgeUnit, true);
            this.coBoxAgeUnit.Items.AddRange(new object[] {
            "岁",
            "月"});
            this.coBoxAgeUnit.Location = new System.Drawing.Point(584, 134);
            this.coBoxAgeUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAgeUnit.Name = "coBoxAgeUnit";
            this.coBoxAgeUnit.Size = new System.Drawing.Size(48, 22);
            this.coBoxAgeUnit.TabIndex = 12;
            this.dcmBase.SetTabIndex(this.coBoxAgeUnit, 12);
            this.coBoxAgeUnit.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxAgeUnit, "");
            // 
            // coBoxSex
            // 
            this.coBoxSex.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.coBoxSex, "SexName");
            this.dcmBase.SetEnterIsTab(this.coBoxSex, true);
            this.coBoxSex.FormattingEnabled = true;
            this.dcmBase.SetIsUse(this.coBoxSex, true);
            this.coBoxSex.Location = new System.Drawing.Point(265, 134);
            this.coBoxSex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxSex.Name = "coBoxSex";
            this.coBoxSex.Size = new System.Drawing.Size(38, 22);
            this.coBoxSex.TabIndex = 9;
            this.dcmBase.SetTabIndex(this.coBoxSex, 9);
            this.coBoxSex.ValueItem = -1;
            this.dcmBase.SetValueMember(this.coBoxSex, "SexCode");
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcmBase.SetDisplayMember(this.editNumber2, "Age");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "0";
            this.dcmBase.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(544, 134);
            this.editNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber2.Size = new System.Drawing.Size(36, 23);
            this.editNumber2.TabIndex = 11;
            this.dcmBase.SetTabIndex(this.editNumber2, 11);
            this.editNumber2.Text = "0";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber2.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber2, "");
            // 
            // editNumber3
            // 
            this.editNumber3.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcmBase.SetDisplayMember(this.editNumber3, "IptDays");
            this.editNumber3.EmptyTextTip = null;
            this.editNumber3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber3, true);
            this.editNumber3.FormatString = "0";
            this.dcmBase.SetIsUse(this.editNumber3, true);
            this.editNumber3.Location = new System.Drawing.Point(664, 368);
            this.editNumber3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber3.Name = "editNumber3";
            this.editNumber3.PrefixSign = "";
            this.editNumber3.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber3.Size = new System.Drawing.Size(64, 23);
            this.editNumber3.TabIndex = 58;
            this.dcmBase.SetTabIndex(this.editNumber3, 58);
            this.editNumber3.Text = "0";
            this.editNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber3.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber3, "");
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcmBase.SetDisplayMember(this.editNumber1, "IptCount");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "0";
            this.dcmBase.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(297, 108);
            this.editNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.Size = new System.Drawing.Size(64, 23);
            this.editNumber1.TabIndex = 7;
            this.dcmBase.SetTabIndex(this.editNumber1, 7);
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber1, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText5, "MRNo");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText5, true);
            this.dcmBase.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(305, 82);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(126, 23);
            this.editText5.TabIndex = 4;
            this.dcmBase.SetTabIndex(this.editText5, 4);
            this.editText5.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText5, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText6, "CardNo");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText6, true);
            this.dcmBase.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(528, 82);
            this.editText6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(126, 23);
            this.editText6.TabIndex = 5;
            this.dcmBase.SetTabIndex(this.editText6, 5);
            this.editText6.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText6, "");
            // 
            // txtIptNo
            // 
            this.txtIptNo.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtIptNo, "IptNo");
            this.txtIptNo.EmptyTextTip = null;
            this.txtIptNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtIptNo, true);
            this.dcmBase.SetIsUse(this.txtIptNo, true);
            this.txtIptNo.Location = new System.Drawing.Point(107, 82);
            this.txtIptNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIptNo.Name = "txtIptNo";
            this.txtIptNo.RealValue = "";
            this.txtIptNo.Size = new System.Drawing.Size(126, 23);
            this.txtIptNo.TabIndex = 3;
            this.dcmBase.SetTabIndex(this.txtIptNo, 3);
            this.txtIptNo.TabStop = false;
            this.txtIptNo.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtIptNo, "IptMainId");
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText2, "OrgNo");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText2, true);
            this.dcmBase.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(460, 56);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.ReadOnly = true;
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(126, 23);
            this.editText2.TabIndex = 2;
            this.dcmBase.SetTabIndex(this.editText2, 2);
            this.editText2.TabStop = false;
            this.editText2.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText2, "");
            // 
            // editText21
            // 
            this.editText21.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText21, "ResidentPostCode");
            this.editText21.EmptyTextTip = null;
            this.editText21.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText21, true);
            this.dcmBase.SetIsUse(this.editText21, true);
            this.editText21.Location = new System.Drawing.Point(664, 238);
            this.editText21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText21.Name = "editText21";
            this.editText21.RealValue = "";
            this.editText21.Size = new System.Drawing.Size(92, 23);
            this.editText21.TabIndex = 29;
            this.dcmBase.SetTabIndex(this.editText21, 29);
            this.editText21.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText21, "");
            // 
            // editText24
            // 
            this.editText24.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText24, "WorkAddrPostCode");
            this.editText24.EmptyTextTip = null;
            this.editText24.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText24, true);
            this.dcmBase.SetIsUse(this.editText24, true);
            this.editText24.Location = new System.Drawing.Point(664, 264);
            this.editText24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText24.Name = "editText24";
            this.editText24.RealValue = "";
            this.editText24.Size = new System.Drawing.Size(84, 23);
            this.editText24.TabIndex = 33;
            this.dcmBase.SetTabIndex(this.editText24, 33);
            this.editText24.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText24, "");
            // 
            // editText19
            // 
            this.editText19.DisplayItem = "000000";
            this.dcmBase.SetDisplayMember(this.editText19, "CurrAddrPostCode");
            this.editText19.EmptyTextTip = null;
            this.editText19.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText19, true);
            this.dcmBase.SetIsUse(this.editText19, true);
            this.editText19.Location = new System.Drawing.Point(803, 212);
            this.editText19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText19.Name = "editText19";
            this.editText19.RealValue = "000000";
            this.editText19.Size = new System.Drawing.Size(53, 23);
            this.editText19.TabIndex = 26;
            this.dcmBase.SetTabIndex(this.editText19, 26);
            this.editText19.Text = "000000";
            this.editText19.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText19, "");
            // 
            // editText23
            // 
            this.editText23.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText23, "WorkPhone");
            this.editText23.EmptyTextTip = null;
            this.editText23.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText23, true);
            this.dcmBase.SetIsUse(this.editText23, true);
            this.editText23.Location = new System.Drawing.Point(503, 264);
            this.editText23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText23.Name = "editText23";
            this.editText23.RealValue = "";
            this.editText23.Size = new System.Drawing.Size(111, 23);
            this.editText23.TabIndex = 32;
            this.dcmBase.SetTabIndex(this.editText23, 32);
            this.editText23.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText23, "");
            // 
            // editText18
            // 
            this.editText18.DisplayItem = "13900000000";
            this.dcmBase.SetDisplayMember(this.editText18, "CurrAddrPhone");
            this.editText18.EmptyTextTip = null;
            this.editText18.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText18, true);
            this.dcmBase.SetIsUse(this.editText18, true);
            this.editText18.Location = new System.Drawing.Point(663, 212);
            this.editText18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText18.Name = "editText18";
            this.editText18.RealValue = "13900000000";
            this.editText18.Size = new System.Drawing.Size(92, 23);
            this.editText18.TabIndex = 25;
            this.dcmBase.SetTabIndex(this.editText18, 25);
            this.editText18.Text = "13900000000";
            this.editText18.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText18, "");
            // 
            // txtIDType
            // 
            this.txtIDType.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtIDType, "IDTypeName");
            this.txtIDType.EmptyTextTip = "回车检索";
            this.txtIDType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtIDType, false);
            this.dcmBase.SetIsUse(this.txtIDType, true);
            this.txtIDType.Location = new System.Drawing.Point(107, 160);
            this.txtIDType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIDType.Name = "txtIDType";
            this.txtIDType.RealValue = "";
            this.txtIDType.Size = new System.Drawing.Size(111, 23);
            this.txtIDType.TabIndex = 14;
            this.dcmBase.SetTabIndex(this.txtIDType, 14);
            this.txtIDType.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtIDType, "IDType");
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtMaritalStatus, "MaritalStatusName");
            this.txtMaritalStatus.EmptyTextTip = "回车检索";
            this.txtMaritalStatus.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtMaritalStatus, false);
            this.dcmBase.SetIsUse(this.txtMaritalStatus, true);
            this.txtMaritalStatus.Location = new System.Drawing.Point(683, 161);
            this.txtMaritalStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.RealValue = "";
            this.txtMaritalStatus.Size = new System.Drawing.Size(111, 23);
            this.txtMaritalStatus.TabIndex = 17;
            this.dcmBase.SetTabIndex(this.txtMaritalStatus, 17);
            this.txtMaritalStatus.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtMaritalStatus, "MaritalStatus");
            // 
            // txtCareer
            // 
            this.txtCareer.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtCareer, "CareerName");
            this.txtCareer.EmptyTextTip = "回车检索";
            this.txtCareer.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtCareer, false);
            this.dcmBase.SetIsUse(this.txtCareer, true);
            this.txtCareer.Location = new System.Drawing.Point(504, 160);
            this.txtCareer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCareer.Name = "txtCareer";
            this.txtCareer.RealValue = "";
            this.txtCareer.Size = new System.Drawing.Size(111, 23);
            this.txtCareer.TabIndex = 16;
            this.dcmBase.SetTabIndex(this.txtCareer, 16);
            this.txtCareer.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtCareer, "Career");
            // 
            // txtNativePlace
            // 
            this.txtNativePlace.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtNativePlace, "NativePlaceName");
            this.txtNativePlace.EmptyTextTip = "回车检索";
            this.txtNativePlace.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtNativePlace, false);
            this.dcmBase.SetIsUse(this.txtNativePlace, true);
            this.txtNativePlace.Location = new System.Drawing.Point(413, 186);
            this.txtNativePlace.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNativePlace.Name = "txtNativePlace";
            this.txtNativePlace.RealValue = "";
            this.txtNativePlace.Size = new System.Drawing.Size(254, 23);
            this.txtNativePlace.TabIndex = 22;
            this.dcmBase.SetTabIndex(this.txtNativePlace, 22);
            this.txtNativePlace.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtNativePlace, "NativePlaceCode");
            // 
            // editText14
            // 
            this.editText14.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText14, "IDNo");
            this.editText14.EmptyTextTip = null;
            this.editText14.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText14, true);
            this.dcmBase.SetIsUse(this.editText14, true);
            this.editText14.Location = new System.Drawing.Point(305, 160);
            this.editText14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText14.Name = "editText14";
            this.editText14.RealValue = "";
            this.editText14.Size = new System.Drawing.Size(145, 23);
            this.editText14.TabIndex = 15;
            this.dcmBase.SetTabIndex(this.editText14, 15);
            this.editText14.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText14, "");
            // 
            // editText22
            // 
            this.editText22.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText22, "WorkAddr");
            this.editText22.EmptyTextTip = "";
            this.editText22.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText22, true);
            this.dcmBase.SetIsUse(this.editText22, true);
            this.editText22.Location = new System.Drawing.Point(107, 264);
            this.editText22.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText22.Name = "editText22";
            this.editText22.RealValue = "";
            this.editText22.Size = new System.Drawing.Size(344, 23);
            this.editText22.TabIndex = 31;
            this.dcmBase.SetTabIndex(this.editText22, 31);
            this.editText22.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText22, "");
            // 
            // txtResident
            // 
            this.txtResident.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtResident, "ResidentName");
            this.txtResident.EmptyTextTip = "回车检索";
            this.txtResident.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtResident, false);
            this.dcmBase.SetIsUse(this.txtResident, true);
            this.txtResident.Location = new System.Drawing.Point(107, 238);
            this.txtResident.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtResident.Name = "txtResident";
            this.txtResident.RealValue = "";
            this.txtResident.Size = new System.Drawing.Size(255, 23);
            this.txtResident.TabIndex = 27;
            this.dcmBase.SetTabIndex(this.txtResident, 27);
            this.txtResident.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtResident, "ResidentCode");
            // 
            // editText10
            // 
            this.editText10.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText10, "ResidentDetail");
            this.editText10.EmptyTextTip = null;
            this.editText10.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText10, true);
            this.dcmBase.SetIsUse(this.editText10, true);
            this.editText10.Location = new System.Drawing.Point(415, 238);
            this.editText10.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText10.Name = "editText10";
            this.editText10.RealValue = "";
            this.editText10.Size = new System.Drawing.Size(194, 23);
            this.editText10.TabIndex = 28;
            this.dcmBase.SetTabIndex(this.editText10, 28);
            this.editText10.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText10, "");
            // 
            // editText9
            // 
            this.editText9.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText9, "CurrAddrDetail");
            this.editText9.EmptyTextTip = null;
            this.editText9.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText9, true);
            this.dcmBase.SetIsUse(this.editText9, true);
            this.editText9.Location = new System.Drawing.Point(414, 212);
            this.editText9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText9.Name = "editText9";
            this.editText9.RealValue = "";
            this.editText9.Size = new System.Drawing.Size(194, 23);
            this.editText9.TabIndex = 24;
            this.dcmBase.SetTabIndex(this.editText9, 24);
            this.editText9.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText9, "");
            // 
            // txtCurrAddr
            // 
            this.txtCurrAddr.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtCurrAddr, "CurrAddrName");
            this.txtCurrAddr.EmptyTextTip = "回车检索";
            this.txtCurrAddr.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtCurrAddr, false);
            this.dcmBase.SetIsUse(this.txtCurrAddr, true);
            this.txtCurrAddr.Location = new System.Drawing.Point(107, 212);
            this.txtCurrAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCurrAddr.Name = "txtCurrAddr";
            this.txtCurrAddr.RealValue = "";
            this.txtCurrAddr.Size = new System.Drawing.Size(255, 23);
            this.txtCurrAddr.TabIndex = 23;
            this.dcmBase.SetTabIndex(this.txtCurrAddr, 23);
            this.txtCurrAddr.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtCurrAddr, "CurrAddrCode");
            // 
            // editText28
            // 
            this.editText28.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText28, "ContactsPhone");
            this.editText28.EmptyTextTip = null;
            this.editText28.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText28, true);
            this.dcmBase.SetIsUse(this.editText28, true);
            this.editText28.Location = new System.Drawing.Point(619, 290);
            this.editText28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText28.Name = "editText28";
            this.editText28.RealValue = "";
            this.editText28.Size = new System.Drawing.Size(111, 23);
            this.editText28.TabIndex = 44;
            this.dcmBase.SetTabIndex(this.editText28, 44);
            this.editText28.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText28, "");
            // 
            // editText27
            // 
            this.editText27.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText27, "ContactsAddr");
            this.editText27.EmptyTextTip = null;
            this.editText27.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText27, true);
            this.dcmBase.SetIsUse(this.editText27, true);
            this.editText27.Location = new System.Drawing.Point(405, 290);
            this.editText27.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText27.Name = "editText27";
            this.editText27.RealValue = "";
            this.editText27.Size = new System.Drawing.Size(160, 23);
            this.editText27.TabIndex = 43;
            this.dcmBase.SetTabIndex(this.editText27, 43);
            this.editText27.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText27, "");
            // 
            // txtContactsRelation
            // 
            this.txtContactsRelation.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtContactsRelation, "ContactsRelationName");
            this.txtContactsRelation.EmptyTextTip = "回车检索";
            this.txtContactsRelation.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtContactsRelation, false);
            this.dcmBase.SetIsUse(this.txtContactsRelation, true);
            this.txtContactsRelation.Location = new System.Drawing.Point(252, 290);
            this.txtContactsRelation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContactsRelation.Name = "txtContactsRelation";
            this.txtContactsRelation.RealValue = "";
            this.txtContactsRelation.Size = new System.Drawing.Size(103, 23);
            this.txtContactsRelation.TabIndex = 42;
            this.dcmBase.SetTabIndex(this.txtContactsRelation, 42);
            this.txtContactsRelation.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtContactsRelation, "ContactsRelationCode");
            // 
            // editText34
            // 
            this.editText34.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText34, "OutBedName");
            this.editText34.EmptyTextTip = null;
            this.editText34.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText34, true);
            this.dcmBase.SetIsUse(this.editText34, true);
            this.editText34.Location = new System.Drawing.Point(489, 368);
            this.editText34.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText34.Name = "editText34";
            this.editText34.RealValue = "";
            this.editText34.Size = new System.Drawing.Size(68, 23);
            this.editText34.TabIndex = 57;
            this.dcmBase.SetTabIndex(this.editText34, 57);
            this.editText34.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText34, "");
            // 
            // txtTransferDept
            // 
            this.txtTransferDept.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtTransferDept, "TransferDeptName");
            this.txtTransferDept.EmptyTextTip = "回车检索";
            this.txtTransferDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtTransferDept, false);
            this.dcmBase.SetIsUse(this.txtTransferDept, true);
            this.txtTransferDept.Location = new System.Drawing.Point(650, 342);
            this.txtTransferDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransferDept.Name = "txtTransferDept";
            this.txtTransferDept.RealValue = "";
            this.txtTransferDept.Size = new System.Drawing.Size(104, 23);
            this.txtTransferDept.TabIndex = 54;
            this.dcmBase.SetTabIndex(this.txtTransferDept, 54);
            this.txtTransferDept.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtTransferDept, "TransferDeptId");
            // 
            // editText32
            // 
            this.editText32.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText32, "InBedName");
            this.editText32.EmptyTextTip = null;
            this.editText32.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText32, true);
            this.dcmBase.SetIsUse(this.editText32, true);
            this.editText32.Location = new System.Drawing.Point(489, 342);
            this.editText32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText32.Name = "editText32";
            this.editText32.RealValue = "";
            this.editText32.Size = new System.Drawing.Size(68, 23);
            this.editText32.TabIndex = 53;
            this.dcmBase.SetTabIndex(this.editText32, 53);
            this.editText32.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText32, "");
            // 
            // txtOutDept
            // 
            this.txtOutDept.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtOutDept, "OutDeptName");
            this.txtOutDept.EmptyTextTip = "回车检索";
            this.txtOutDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtOutDept, false);
            this.dcmBase.SetIsUse(this.txtOutDept, true);
            this.txtOutDept.Location = new System.Drawing.Point(342, 368);
            this.txtOutDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutDept.Name = "txtOutDept";
            this.txtOutDept.RealValue = "";
            this.txtOutDept.Size = new System.Drawing.Size(98, 23);
            this.txtOutDept.TabIndex = 56;
            this.dcmBase.SetTabIndex(this.txtOutDept, 56);
            this.txtOutDept.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtOutDept, "OutDeptId");
            // 
            // txtInDept
            // 
            this.txtInDept.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtInDept, "InDeptName");
            this.txtInDept.EmptyTextTip = "回车检索";
            this.txtInDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtInDept, false);
            this.dcmBase.SetIsUse(this.txtInDept, true);
            this.txtInDept.Location = new System.Drawing.Point(342, 342);
            this.txtInDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtInDept.Name = "txtInDept";
            this.txtInDept.RealValue = "";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
