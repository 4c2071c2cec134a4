namespace His.BaseInfo
{
    partial class FrmMedHerbsEdit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnSearchMI = new System.Windows.Forms.Button();
            this.txtValidityPeriod = new EvtaVia.Win.Controls.EditNumber();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.coBoxItemGrade = new EvtaVia.Win.Controls.EditComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.coBoxDrugType = new EvtaVia.Win.Controls.EditComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsBindMI = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtPackUnit = new EvtaVia.Win.Controls.EditText();
            this.txtUnit = new EvtaVia.Win.Controls.EditText();
            this.txtFeeType = new EvtaVia.Win.Controls.EditText();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDosageForm = new EvtaVia.Win.Controls.EditText();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrugCode = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMICode = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.coBoxDrugQuality = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 354);
            this.panel1.Size = new System.Drawing.Size(687, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(533, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(608, 0);
            // 
            // btnSearchMI
            // 
            this.btnSearchMI.Location = new System.Drawing.Point(432, 163);
            this.btnSearchMI.Name = "btnSearchMI";
            this.btnSearchMI.Size = new System.Drawing.Size(86, 26);
            this.btnSearchMI.TabIndex = 148;
            this.btnSearchMI.Text = "医保同步";
            this.btnSearchMI.UseVisualStyleBackColor = true;
            this.btnSearchMI.Click += new System.EventHandler(this.btnSearchMI_Click);
            // 
            // txtValidityPeriod
            // 
            this.txtValidityPeriod.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtValidityPeriod, "ValidityPeriod");
            this.txtValidityPeriod.EmptyTextTip = null;
            this.txtValidityPeriod.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtValidityPeriod, true);
            this.txtValidityPeriod.FormatString = "#,##0";
            this.dcm.SetIsUse(this.txtValidityPeriod, true);
            this.txtValidityPeriod.Location = new System.Drawing.Point(116, 309);
            this.txtValidityPeriod.Name = "txtValidityPeriod";
            this.txtValidityPeriod.PrefixSign = "";
            this.txtValidityPeriod.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtValidityPeriod.Size = new System.Drawing.Size(111, 23);
            this.txtValidityPeriod.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtValidityPeriod, 11);
            this.txtValidityPeriod.Text = "0";
            this.txtValidityPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValidityPeriod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtValidityPeriod.ValueItem = null;
            this.dcm.SetValueMember(this.txtValidityPeriod, "");
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label33.Location = new System.Drawing.Point(50, 314);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 14);
            this.label33.TabIndex = 147;
            this.label33.Text = "有效期：";
            // 
            // txtPackCount
            // 
            this.txtPackCount.DisplayItem = new decimal(new int[] { 1, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "#,##0";
            this.dcm.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(116, 194);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.RealValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPackCount.Size = new System.Drawing.Size(95, 23);
            this.txtPackCount.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtPackCount, 7);
            this.txtPackCount.Text = "1";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPackCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackCount, "");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(36, 199);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 145;
            this.label15.Text = "包装数量：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(36, 169);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 146;
            this.label16.Text = "包装单位：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "OriginArea");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(432, 79);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(218, 23);
            this.editText2.TabIndex = 13;
            this.dcm.SetTabIndex(this.editText2, 13);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // coBoxItemGrade
            // 
            this.coBoxItemGrade.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxItemGrade, "ItemGradeName");
            this.coBoxItemGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxItemGrade, true);
            this.coBoxItemGrade.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxItemGrade, true);
            this.coBoxItemGrade.Items.AddRange(new object[] {
            "0：停用",
            "1：有效",
            "2：作废"});
            this.coBoxItemGrade.Location = new System.Drawing.Point(116, 108);
            this.coBoxItemGrade.Name = "coBoxItemGrade";
            this.coBoxItemGrade.Size = new System.Drawing.Size(203, 22);
            this.coBoxItemGrade.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxItemGrade, 4);
            this.coBoxItemGrade.TabStop = false;
            this.coBoxItemGrade.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxItemGrade, "ItemGradeCode");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(36, 112);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 144;
            this.label14.Text = "项目等级：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(379, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 143;
            this.label13.Text = "产地：";
            // 
            // coBoxDrugType
            // 
            this.coBoxDrugType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDrugType, "DrugTypeName");
            this.coBoxDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDrugType, true);
            this.coBoxDrugType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDrugType, true);
            this.coBoxDrugType.Location = new System.Drawing.Point(116, 223);
            this.coBoxDrugType.Name = "coBoxDrugType";
            this.coBoxDrugType.Size = new System.Drawing.Size(203, 22);
            this.coBoxDrugType.TabIndex = 8;
            this.dcm.SetTabIndex(this.coBoxDrugType, 8);
            this.coBoxDrugType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDrugType, "DrugType");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(36, 227);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 142;
            this.label12.Text = "药品类别：";
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.Checked = true;
            this.editCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(432, 286);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 16;
            this.dcm.SetTabIndex(this.editCheckBox2, 16);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "是否有效";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // chBoxIsBindMI
            // 
            this.chBoxIsBindMI.AutoSize = true;
            this.chBoxIsBindMI.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsBindMI, "IsBindMI");
            this.dcm.SetEnterIsTab(this.chBoxIsBindMI, true);
            this.dcm.SetIsUse(this.chBoxIsBindMI, true);
            this.chBoxIsBindMI.Location = new System.Drawing.Point(532, 168);
            this.chBoxIsBindMI.Name = "chBoxIsBindMI";
            this.chBoxIsBindMI.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsBindMI.TabIndex = 17;
            this.dcm.SetTabIndex(this.chBoxIsBindMI, 17);
            this.chBoxIsBindMI.TabStop = false;
            this.chBoxIsBindMI.Text = "绑定医保";
            this.chBoxIsBindMI.UseVisualStyleBackColor = true;
            this.chBoxIsBindMI.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsBindMI, "");
            // 
            // txtPackUnit
            // 
            this.txtPackUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPackUnit, "PackUnit");
            this.txtPackUnit.EmptyTextTip = "回车选择";
            this.txtPackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPackUnit, false);
            this.dcm.SetIsUse(this.txtPackUnit, true);
            this.txtPackUnit.Location = new System.Drawing.Point(116, 165);
            this.txtPackUnit.Name = "txtPackUnit";
            this.txtPackUnit.RealValue = "";
            this.txtPackUnit.Size = new System.Drawing.Size(203, 23);
            this.txtPackUnit.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtPackUnit, 6);
            this.txtPackUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackUnit, "");
            // 
            // txtUnit
            // 
            this.txtUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtUnit, "MinUnit");
            this.txtUnit.EmptyTextTip = "回车选择";
            this.txtUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtUnit, false);
            this.dcm.SetIsUse(this.txtUnit, true);
            this.txtUnit.Location = new System.Drawing.Point(116, 136);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.RealValue = "";
            this.txtUnit.Size = new System.Drawing.Size(203, 23);
            this.txtUnit.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtUnit, 5);
            this.txtUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtUnit, "");
            // 
            // txtFeeType
            // 
            this.txtFeeType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType, "FeeTypeName");
            this.txtFeeType.EmptyTextTip = "回车选择";
            this.txtFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtFeeType, false);
            this.dcm.SetIsUse(this.txtFeeType, true);
            this.txtFeeType.Location = new System.Drawing.Point(432, 108);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.RealValue = "";
            this.txtFeeType.Size = new System.Drawing.Size(218, 23);
            this.txtFeeType.TabIndex = 14;
            this.dcm.SetTabIndex(this.txtFeeType, 14);
            this.txtFeeType.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType, "FeeTypeCode");
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = "回车选择";
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtFactory, false);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(432, 50);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(218, 23);
            this.txtFactory.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtFactory, 12);
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "FactoryId");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(379, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 117;
            this.label11.Text = "备注：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(351, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 115;
            this.label5.Text = "费用类别：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(351, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 114;
            this.label9.Text = "生产厂家：";
            // 
            // txtDosageForm
            // 
            this.txtDosageForm.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDosageForm, "DosageFormName");
            this.txtDosageForm.EmptyTextTip = "回车选择";
            this.txtDosageForm.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDosageForm, false);
            this.dcm.SetIsUse(this.txtDosageForm, true);
            this.txtDosageForm.Location = new System.Drawing.Point(116, 251);
            this.txtDosageForm.Name = "txtDosageForm";
            this.txtDosageForm.RealValue = "";
            this.txtDosageForm.Size = new System.Drawing.Size(203, 23);
            this.txtDosageForm.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtDosageForm, 9);
            this.txtDosageForm.ValueItem = null;
            this.dcm.SetValueMember(this.txtDosageForm, "DosageFormCode");
            // 
            // txtSpecs
            // 
            this.txtSpecs.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSpecs, "Specs");
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtSpecs, true);
            this.dcm.SetIsUse(this.txtSpecs, true);
            this.txtSpecs.Location = new System.Drawing.Point(116, 280);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(203, 23);
            this.txtSpecs.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtSpecs, 10);
            this.txtSpecs.ValueItem = null;
            this.dcm.SetValueMember(this.txtSpecs, "");
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "DrugNamePY");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(116, 79);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(203, 23);
            this.txtEasyCode.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtEasyCode, 3);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(64, 256);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 120;
            this.label4.Text = "剂型：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(64, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 118;
            this.label7.Text = "单位：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(64, 284);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 119;
            this.label6.Text = "规格：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(50, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 121;
            this.label3.Text = "助记码：";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtRemark, true);
            this.dcm.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(432, 195);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(218, 80);
            this.txtRemark.TabIndex = 50;
            this.dcm.SetTabIndex(this.txtRemark, 50);
            this.txtRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtRemark, "");
            // 
            // txtDrugName
            // 
            this.txtDrugName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugName, "DrugName");
            this.txtDrugName.EmptyTextTip = null;
            this.txtDrugName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDrugName, true);
            this.dcm.SetIsUse(this.txtDrugName, true);
            this.txtDrugName.Location = new System.Drawing.Point(116, 50);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.RealValue = "";
            this.txtDrugName.Size = new System.Drawing.Size(203, 23);
            this.txtDrugName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDrugName, 2);
            this.txtDrugName.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugName, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(36, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 123;
            this.label2.Text = "药品名称：";
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugCode, "DrugCode");
            this.txtDrugCode.EmptyTextTip = null;
            this.txtDrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDrugCode, true);
            this.dcm.SetIsUse(this.txtDrugCode, true);
            this.txtDrugCode.Location = new System.Drawing.Point(116, 21);
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.RealValue = "";
            this.txtDrugCode.Size = new System.Drawing.Size(203, 23);
            this.txtDrugCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtDrugCode, 1);
            this.txtDrugCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugCode, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(36, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 113;
            this.label1.Text = "药品编码：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(365, 143);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 14);
            this.label28.TabIndex = 159;
            this.label28.Text = "医保号：";
            // 
            // txtMICode
            // 
            this.txtMICode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMICode, "MICode");
            this.txtMICode.EmptyTextTip = null;
            this.txtMICode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtMICode, true);
            this.dcm.SetIsUse(this.txtMICode, true);
            this.txtMICode.Location = new System.Drawing.Point(432, 137);
            this.txtMICode.Name = "txtMICode";
            this.txtMICode.RealValue = "";
            this.txtMICode.Size = new System.Drawing.Size(218, 23);
            this.txtMICode.TabIndex = 56;
            this.dcm.SetTabIndex(this.txtMICode, 56);
            this.txtMICode.ValueItem = null;
            this.dcm.SetValueMember(this.txtMICode, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(379, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 114;
            this.label10.Text = "性质：";
            // 
            // coBoxDrugQuality
            // 
            this.coBoxDrugQuality.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDrugQuality, "DrugQualityName");
            this.coBoxDrugQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDrugQuality, true);
            this.coBoxDrugQuality.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDrugQuality, true);
            this.coBoxDrugQuality.Location = new System.Drawing.Point(432, 22);
            this.coBoxDrugQuality.Name = "coBoxDrugQuality";
            this.coBoxDrugQuality.Size = new System.Drawing.Size(218, 22);
            this.coBoxDrugQuality.TabIndex = 0;
            this.dcm.SetTabIndex(this.coBoxDrugQuality, 0);
            this.coBoxDrugQuality.TabStop = false;
            this.coBoxDrugQuality.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDrugQuality, "DrugQualityCode");
            // 
            // FrmMedHerbsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 389);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtMICode);
            this.Controls.Add(this.btnSearchMI);
            this.Controls.Add(this.txtValidityPeriod);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txtPackCount);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.coBoxItemGrade);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.coBoxDrugQuality);
            this.Controls.Add(this.coBoxDrugType);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.chBoxIsBindMI);
            this.Controls.Add(this.txtPackUnit);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtFeeType);
            this.Controls.Add(this.txtFactory);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtDosageForm);
            this.Controls.Add(this.txtSpecs);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtDrugName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDrugCode);
            this.Controls.Add(this.label1);
            this.Name = "FrmMedHerbsEdit";
            this.Text = "草药";
            this.Load += new System.EventHandler(this.FrmMedHerbsEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDrugCode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDrugName, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.txtSpecs, 0);
            this.Controls.SetChildIndex(this.txtDosageForm, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtFactory, 0);
            this.Controls.SetChildIndex(this.txtFeeType, 0);
            this.Controls.SetChildIndex(this.txtUnit, 0);
            this.Controls.SetChildIndex(this.txtPackUnit, 0);
            this.Controls.SetChildIndex(this.chBoxIsBindMI, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.coBoxDrugType, 0);
            this.Controls.SetChildIndex(this.coBoxDrugQuality, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.coBoxItemGrade, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txtPackCount, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtValidityPeriod, 0);
            this.Controls.SetChildIndex(this.btnSearchMI, 0);
            this.Controls.SetChildIndex(this.txtMICode, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSearchMI;
        private EvtaVia.Win.Controls.EditNumber txtValidityPeriod;
        private System.Windows.Forms.Label label33;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private EvtaVia.Win.Controls.EditText editText2;
        private EvtaVia.Win.Controls.EditComboBox coBoxItemGrade;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private EvtaVia.Win.Controls.EditComboBox coBoxDrugType;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsBindMI;
        private EvtaVia.Win.Controls.EditText txtPackUnit;
        private EvtaVia.Win.Controls.EditText txtUnit;
        private EvtaVia.Win.Controls.EditText txtFeeType;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtDosageForm;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDrugCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label28;
        private EvtaVia.Win.Controls.EditText txtMICode;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditComboBox coBoxDrugQuality;
    }
}
