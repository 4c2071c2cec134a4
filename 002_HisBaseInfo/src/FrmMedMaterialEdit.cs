/*
 * Edits one material record on a base edit form whose dcm component gives each input a display
 * member naming a record property, plus a value member for lookup fields. InitializeComponent lays
 * out the controls and hooks the Load handler. On load, the form attaches lookup grids to the
 * factory and fee-type boxes, pairs the name box with the easy-code box, and fills the type,
 * quality and unit combo boxes from dictionaries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Tools;
using His.Com.Enums;
using His.Com.Win;

namespace His.BaseInfo
{
    public class FrmMedMaterialEdit : EvtaVia.Win.FrmBaseEdit
    {
        private EvtaVia.Win.Controls.EditComboBox coBoxUnit;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditText editText7;
        private EvtaVia.Win.Controls.EditText editText6;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText editText4;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtMatName;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditComboBox coBoxMatType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText editText2;
        private EvtaVia.Win.Controls.EditCheckBox txtIsBindMI;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtFeeType;
        private EvtaVia.Win.Controls.EditNumber txtValidityPeriod;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditComboBox coBoxDrugQuality;
        private System.ComponentModel.IContainer components = null;

        public FrmMedMaterialEdit()
        {
            InitializeComponent();

        }
        private void FrmMedMaterialEdit_Load(object sender, EventArgs e)
        {
            // The factory lookup is restricted to material entries. The box shows FactoryName and
            // binds FactoryId as its value member.
            this.SetFactoryCoGrid(this.txtFactory, p =>
            {
                p.IsMaterial = true;
            });
            // The name box is paired with txtEasyCode, whose display member is DrugNamePY.
            EvtaVia.Win.EasyCode.SetEasyCode(this.txtMatName, this.txtEasyCode, null);
            this.coBoxMatType.BindDict(EmDictType.Mat_Type);
            this.coBoxDrugQuality.BindDict(EmDictType.Drug_Quality);
            this.coBoxUnit.BindDict(EmDictType.Mat_Unit);
            // The fee-type lookup is filtered to the default classification and to entries flagged
            // as material and medical item. A pick shows FeeTypeName and stores FeeTypeCode.
            this.SetFeeTypeCoGrid(this.txtFeeType, p =>
            {
                p.Classify = (int)EmFeeTypeClassify.默认费别;
                p.IsMaterial = true;
                p.IsMedItem = true;
            });
            // Keeps the unit box editable, so a unit can be typed as text, unlike the DropDownList
            // type and quality boxes.
            coBoxUnit.DropDownStyle = ComboBoxStyle.DropDown;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only when it exists and disposal comes from
            // Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.coBoxUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMatName = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.coBoxMatType = new EvtaVia.Win.Controls.EditComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.txtIsBindMI = new EvtaVia.Win.Controls.EditCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFeeType = new EvtaVia.Win.Controls.EditText();
            this.txtValidityPeriod = new EvtaVia.Win.Controls.EditNumber();
            this.label33 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.coBoxDrugQuality = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 403);
            this.panel1.Size = new System.Drawing.Size(529, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(375, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(450, 0);
            // 
            // coBoxUnit
            // 
            this.coBoxUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxUnit, "MinUnit");
            this.dcm.SetEnterIsTab(this.coBoxUnit, true);
            this.coBoxUnit.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxUnit, true);
            this.coBoxUnit.Location = new System.Drawing.Point(98, 168);
            this.coBoxUnit.Name = "coBoxUnit";
            this.coBoxUnit.Size = new System.Drawing.Size(122, 22);
            this.coBoxUnit.TabIndex = 6;
            this.dcm.SetTabIndex(this.coBoxUnit, 6);
            this.coBoxUnit.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxUnit, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(46, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "备注：";
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(100, 352);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 13;
            this.dcm.SetTabIndex(this.editCheckBox1, 13);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "是否有效";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "Remark");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(98, 315);
            this.editText7.Multiline = true;
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(388, 26);
            this.editText7.TabIndex = 20;
            this.dcm.SetTabIndex(this.editText7, 20);
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "NMPN");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(98, 225);
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(388, 23);
            this.editText6.TabIndex = 9;
            this.dcm.SetTabIndex(this.editText6, 9);
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = "回车选择";
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFactory, true);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(98, 196);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(388, 23);
            this.txtFactory.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtFactory, 8);
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "FactoryId");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 229);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 18;
            this.label8.Text = "准字号：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(46, 201);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 19;
            this.label7.Text = "厂家：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "Specs");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(98, 139);
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(388, 23);
            this.editText4.TabIndex = 5;
            this.dcm.SetTabIndex(this.editText4, 5);
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(46, 172);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "单位：";
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "DrugNamePY");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(98, 110);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(388, 23);
            this.txtEasyCode.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtEasyCode, 4);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 22;
            this.label5.Text = "规格：";
            // 
            // txtMatName
            // 
            this.txtMatName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMatName, "DrugName");
            this.txtMatName.EmptyTextTip = null;
            this.txtMatName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMatName, true);
            this.dcm.SetIsUse(this.txtMatName, true);
            this.txtMatName.Location = new System.Drawing.Point(98, 81);
            this.txtMatName.Name = "txtMatName";
            this.txtMatName.RealValue = "";
            this.txtMatName.Size = new System.Drawing.Size(388, 23);
            this.txtMatName.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtMatName, 3);
            this.txtMatName.ValueItem = null;
            this.dcm.SetValueMember(this.txtMatName, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "助记码：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "DrugCode");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(98, 52);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(146, 23);
            this.editText1.TabIndex = 2;
            this.dcm.SetTabIndex(this.editText1, 2);
            this.editText1.TabStop = false;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "Id");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 17;
            this.label3.Text = "材料名称：";
            // 
            // coBoxMatType
            // 
            this.coBoxMatType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxMatType, "DrugTypeName");
            this.coBoxMatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxMatType, true);
            this.coBoxMatType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxMatType, true);
            this.coBoxMatType.Location = new System.Drawing.Point(98, 24);
            this.coBoxMatType.Name = "coBoxMatType";
            this.coBoxMatType.Size = new System.Drawing.Size(146, 22);
            this.coBoxMatType.TabIndex = 1;
            this.dcm.SetTabIndex(this.coBoxMatType, 1);
            this.coBoxMatType.TabStop = false;
            this.coBoxMatType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxMatType, "DrugTypeCode");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "材料编号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "类别：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "医保编码：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "MICode");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(98, 254);
            this.editText2.Multiline = true;
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(388, 26);
            this.editText2.TabIndex = 10;
            this.dcm.SetTabIndex(this.editText2, 10);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // txtIsBindMI
            // 
            this.txtIsBindMI.AutoSize = true;
            this.txtIsBindMI.DisplayItem = false;
            this.dcm.SetDisplayMember(this.txtIsBindMI, "IsBindMI");
            this.dcm.SetEnterIsTab(this.txtIsBindMI, true);
            this.dcm.SetIsUse(this.txtIsBindMI, true);
            this.txtIsBindMI.Location = new System.Drawing.Point(404, 284);
            this.txtIsBindMI.Name = "txtIsBindMI";
            this.txtIsBindMI.Size = new System.Drawing.Size(82, 18);
            this.txtIsBindMI.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtIsBindMI, 12);
            this.txtIsBindMI.TabStop = false;
            this.txtIsBindMI.Text = "绑定医保";
            this.txtIsBindMI.UseVisualStyleBackColor = true;
            this.txtIsBindMI.ValueItem = null;
            this.dcm.SetValueMember(this.txtIsBindMI, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(236, 172);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 21;
            this.label11.Text = "费用类别：";
            // 
            // txtFeeType
            // 
            this.txtFeeType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType, "FeeTypeName");
            this.txtFeeType.EmptyTextTip = "回车选择";
            this.txtFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType, true);
            this.dcm.SetIsUse(this.txtFeeType, true);
            this.txtFeeType.Location = new System.Drawing.Point(317, 168);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.RealValue = "";
            this.txtFeeType.Size = new System.Drawing.Size(169, 23);
            this.txtFeeType.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtFeeType, 7);
            this.txtFeeType.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType, "FeeTypeCode");
            // 
            // txtValidityPeriod
            // 
            this.txtValidityPeriod.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtValidityPeriod, "ValidityPeriod");
            this.txtValidityPeriod.EmptyTextTip = null;
            this.txtValidityPeriod.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtValidityPeriod, true);
            this.txtValidityPeriod.FormatString = "#,##0";
            this.dcm.SetIsUse(this.txtValidityPeriod, true);
            this.txtValidityPeriod.Location = new System.Drawing.Point(98, 286);
            this.txtValidityPeriod.Name = "txtValidityPeriod";
            this.txtValidityPeriod.PrefixSign = "";
            this.txtValidityPeriod.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValidityPeriod.Size = new System.Drawing.Size(111, 23);
            this.txtValidityPeriod.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtValidityPeriod, 11);
            this.txtValidityPeriod.Text = "0";
            this.txtValidityPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValidityPeriod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValidityPeriod.ValueItem = null;
            this.dcm.SetValueMember(this.txtValidityPeriod, "");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(32, 290);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 14);
            this.label33.TabIndex = 149;
            this.label33.Text = "有效期：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(288, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 16;
            this.label12.Text = "性质：";
            // 
            // coBoxDrugQuality
            // 
            this.coBoxDrugQuality.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDrugQuality, "DrugQualityName");
            this.coBoxDrugQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDrugQuality, true);
            this.coBoxDrugQuality.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDrugQuality, true);
            this.coBoxDrugQuality.Location = new System.Drawing.Point(340, 27);
            this.coBoxDrugQuality.Name = "coBoxDrugQuality";
            this.coBoxDrugQuality.Size = new System.Drawing.Size(146, 22);
            this.coBoxDrugQuality.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxDrugQuality, 2);
            this.coBoxDrugQuality.TabStop = false;
            this.coBoxDrugQuality.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDrugQuality, "DrugQualityCode");
            // 
            // FrmMedMaterialEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 438);
            this.Controls.Add(this.txtValidityPeriod);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtIsBindMI);
            this.Controls.Add(this.coBoxUnit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.editText7);
            this.Controls.Add(this.editText6);
            this.Controls.Add(this.txtFeeType);
            this.Controls.Add(this.txtFactory);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMatName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.coBoxDrugQuality);
            this.Controls.Add(this.coBoxMatType);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmMedMaterialEdit";
            this.Text = "材料维护";
            this.Load += new System.EventHandler(this.FrmMedMaterialEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.coBoxMatType, 0);
            this.Controls.SetChildIndex(this.coBoxDrugQuality, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtMatName, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtFactory, 0);
            this.Controls.SetChildIndex(this.txtFeeType, 0);
            this.Controls.SetChildIndex(this.editText6, 0);
            this.Controls.SetChildIndex(this.editText7, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.coBoxUnit, 0);
            this.Controls.SetChildIndex(this.txtIsBindMI, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtValidityPeriod, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
