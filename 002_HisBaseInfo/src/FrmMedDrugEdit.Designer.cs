namespace His.BaseInfo
{
    partial class FrmMedDrugEdit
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnViewMIDetail = new System.Windows.Forms.Button();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtValidityPeriod = new EvtaVia.Win.Controls.EditNumber();
            this.label33 = new System.Windows.Forms.Label();
            this.lb_FeeType3 = new System.Windows.Forms.Label();
            this.txtFeeType3Name = new EvtaVia.Win.Controls.EditText();
            this.lb_FeeType2 = new System.Windows.Forms.Label();
            this.txtFeeType2Name = new EvtaVia.Win.Controls.EditText();
            this.lb_FeeType1 = new System.Windows.Forms.Label();
            this.txtFeeType1Name = new EvtaVia.Win.Controls.EditText();
            this.txtOnceDose = new EvtaVia.Win.Controls.EditNumber();
            this.txtMinDose = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.txtPackCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtFrequency = new EvtaVia.Win.Controls.EditText();
            this.txtDrugQuality = new EvtaVia.Win.Controls.EditText();
            this.txtDrugType = new EvtaVia.Win.Controls.EditText();
            this.txtDoseUnit = new EvtaVia.Win.Controls.EditText();
            this.txtMinUnit = new EvtaVia.Win.Controls.EditText();
            this.txtDoseName = new EvtaVia.Win.Controls.EditText();
            this.txtPackUnit = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUsage = new EvtaVia.Win.Controls.EditText();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.coBoxAntibioticLv = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxItemGrade = new EvtaVia.Win.Controls.EditComboBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtTradeNamePY = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.zcTextBox28 = new EvtaVia.Win.Controls.EditText();
            this.txtMICode = new EvtaVia.Win.Controls.EditText();
            this.txtBarCode = new EvtaVia.Win.Controls.EditText();
            this.zcTextBox24 = new EvtaVia.Win.Controls.EditText();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.txtFeeType = new EvtaVia.Win.Controls.EditText();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.txtNMPN = new EvtaVia.Win.Controls.EditText();
            this.zcTextBox22 = new EvtaVia.Win.Controls.EditText();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lb_specs = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRegularNamePY = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRegularName = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDrugName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrugCode = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIsBindMI = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.txtTraceCode = new EvtaVia.Win.Controls.EditText();
            this.label32 = new System.Windows.Forms.Label();
            this.btnTraceCodeToDrugInfo = new System.Windows.Forms.Button();
            this.btnSmartQuery = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.label9 = new System.Windows.Forms.Label();
            this.editNumber3 = new EvtaVia.Win.Controls.EditNumber();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 504);
            this.panel1.Size = new System.Drawing.Size(1090, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(936, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1011, 0);
            // 
            // btnViewMIDetail
            // 
            this.btnViewMIDetail.Location = new System.Drawing.Point(921, 242);
            this.btnViewMIDetail.Name = "btnViewMIDetail";
            this.btnViewMIDetail.Size = new System.Drawing.Size(76, 25);
            this.btnViewMIDetail.TabIndex = 186;
            this.btnViewMIDetail.TabStop = false;
            this.btnViewMIDetail.Text = "医保详情";
            this.btnViewMIDetail.UseVisualStyleBackColor = true;
            this.btnViewMIDetail.Click += new System.EventHandler(this.btnViewMIDetail_Click);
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
            this.editCheckBox2.Location = new System.Drawing.Point(73, 457);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox2, 16);
            this.editCheckBox2.TabIndex = 16;
            this.editCheckBox2.Text = "是否有效";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // txtValidityPeriod
            // 
            this.txtValidityPeriod.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.txtValidityPeriod, "ValidityPeriod");
            this.txtValidityPeriod.EmptyTextTip = null;
            this.txtValidityPeriod.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtValidityPeriod, true);
            this.txtValidityPeriod.FormatString = "#,##0";
            this.dcm.SetIsUse(this.txtValidityPeriod, true);
            this.txtValidityPeriod.Location = new System.Drawing.Point(477, 251);
            this.txtValidityPeriod.Name = "txtValidityPeriod";
            this.txtValidityPeriod.PrefixSign = "";
            this.txtValidityPeriod.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtValidityPeriod.Size = new System.Drawing.Size(111, 23);
            this.dcm.SetTabIndex(this.txtValidityPeriod, 38);
            this.txtValidityPeriod.TabIndex = 38;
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
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Location = new System.Drawing.Point(409, 254);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(63, 14);
            this.label33.TabIndex = 185;
            this.label33.Text = "有效期：";
            // 
            // lb_FeeType3
            // 
            this.lb_FeeType3.Location = new System.Drawing.Point(10, 389);
            this.lb_FeeType3.Name = "lb_FeeType3";
            this.lb_FeeType3.Size = new System.Drawing.Size(110, 20);
            this.lb_FeeType3.TabIndex = 184;
            this.lb_FeeType3.Text = "费用类型3：";
            this.lb_FeeType3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFeeType3Name
            // 
            this.txtFeeType3Name.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType3Name, "FeeType3Name");
            this.txtFeeType3Name.EmptyTextTip = "回车选择";
            this.txtFeeType3Name.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType3Name, false);
            this.dcm.SetIsUse(this.txtFeeType3Name, true);
            this.txtFeeType3Name.Location = new System.Drawing.Point(121, 386);
            this.txtFeeType3Name.Name = "txtFeeType3Name";
            this.txtFeeType3Name.RealValue = "";
            this.txtFeeType3Name.Size = new System.Drawing.Size(253, 23);
            this.dcm.SetTabIndex(this.txtFeeType3Name, 27);
            this.txtFeeType3Name.TabIndex = 27;
            this.txtFeeType3Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType3Name, "FeeType3Id");
            // 
            // lb_FeeType2
            // 
            this.lb_FeeType2.Location = new System.Drawing.Point(10, 356);
            this.lb_FeeType2.Name = "lb_FeeType2";
            this.lb_FeeType2.Size = new System.Drawing.Size(110, 20);
            this.lb_FeeType2.TabIndex = 183;
            this.lb_FeeType2.Text = "费用类型2：";
            this.lb_FeeType2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFeeType2Name
            // 
            this.txtFeeType2Name.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType2Name, "FeeType2Name");
            this.txtFeeType2Name.EmptyTextTip = "回车选择";
            this.txtFeeType2Name.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType2Name, false);
            this.dcm.SetIsUse(this.txtFeeType2Name, true);
            this.txtFeeType2Name.Location = new System.Drawing.Point(122, 353);
            this.txtFeeType2Name.Name = "txtFeeType2Name";
            this.txtFeeType2Name.RealValue = "";
            this.txtFeeType2Name.Size = new System.Drawing.Size(253, 23);
            this.dcm.SetTabIndex(this.txtFeeType2Name, 26);
            this.txtFeeType2Name.TabIndex = 26;
            this.txtFeeType2Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType2Name, "FeeType2Id");
            // 
            // lb_FeeType1
            // 
            this.lb_FeeType1.Location = new System.Drawing.Point(10, 323);
            this.lb_FeeType1.Name = "lb_FeeType1";
            this.lb_FeeType1.Size = new System.Drawing.Size(110, 20);
            this.lb_FeeType1.TabIndex = 182;
            this.lb_FeeType1.Text = "费用类型1：";
            this.lb_FeeType1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFeeType1Name
            // 
            this.txtFeeType1Name.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType1Name, "FeeType1Name");
            this.txtFeeType1Name.EmptyTextTip = "回车选择";
            this.txtFeeType1Name.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType1Name, false);
            this.dcm.SetIsUse(this.txtFeeType1Name, true);
            this.txtFeeType1Name.Location = new System.Drawing.Point(122, 320);
            this.txtFeeType1Name.Name = "txtFeeType1Name";
            this.txtFeeType1Name.RealValue = "";
            this.txtFeeType1Name.Size = new System.Drawing.Size(253, 23);
            this.dcm.SetTabIndex(this.txtFeeType1Name, 25);
            this.txtFeeType1Name.TabIndex = 25;
            this.txtFeeType1Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType1Name, "FeeType1Id");
            // 
            // txtOnceDose
            // 
            this.txtOnceDose.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            262144})));
            this.dcm.SetDisplayMember(this.txtOnceDose, "OnceDosage");
            this.txtOnceDose.EmptyTextTip = null;
            this.txtOnceDose.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOnceDose, true);
            this.txtOnceDose.FormatString = "0.0000";
            this.dcm.SetIsUse(this.txtOnceDose, true);
            this.txtOnceDose.Location = new System.Drawing.Point(477, 287);
            this.txtOnceDose.Name = "txtOnceDose";
            this.txtOnceDose.PrefixSign = "";
            this.txtOnceDose.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            262144})));
            this.txtOnceDose.Size = new System.Drawing.Size(82, 23);
            this.dcm.SetTabIndex(this.txtOnceDose, 39);
            this.txtOnceDose.TabIndex = 39;
            this.txtOnceDose.Text = "0.0000";
            this.txtOnceDose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOnceDose.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtOnceDose.ValueItem = null;
            this.dcm.SetValueMember(this.txtOnceDose, "");
            // 
            // txtMinDose
            // 
            this.txtMinDose.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            262144})));
            this.dcm.SetDisplayMember(this.txtMinDose, "MinDosage");
            this.txtMinDose.EmptyTextTip = null;
            this.txtMinDose.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMinDose, true);
            this.txtMinDose.FormatString = "0.0000";
            this.dcm.SetIsUse(this.txtMinDose, true);
            this.txtMinDose.Location = new System.Drawing.Point(477, 153);
            this.txtMinDose.Name = "txtMinDose";
            this.txtMinDose.PrefixSign = "";
            this.txtMinDose.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            262144})));
            this.txtMinDose.Size = new System.Drawing.Size(95, 23);
            this.dcm.SetTabIndex(this.txtMinDose, 35);
            this.txtMinDose.TabIndex = 35;
            this.txtMinDose.Text = "0.0000";
            this.txtMinDose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMinDose.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtMinDose.ValueItem = null;
            this.dcm.SetValueMember(this.txtMinDose, "");
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.editNumber1, "StockWarnPhaVal");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "#,##0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(980, 272);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.editNumber1.Size = new System.Drawing.Size(77, 23);
            this.dcm.SetTabIndex(this.editNumber1, 59);
            this.editNumber1.TabIndex = 59;
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            // 
            // txtPackCount
            // 
            this.txtPackCount.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.txtPackCount, "PackCount");
            this.txtPackCount.EmptyTextTip = null;
            this.txtPackCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPackCount, true);
            this.txtPackCount.FormatString = "#,##0";
            this.dcm.SetIsUse(this.txtPackCount, true);
            this.txtPackCount.Location = new System.Drawing.Point(477, 54);
            this.txtPackCount.Name = "txtPackCount";
            this.txtPackCount.PrefixSign = "";
            this.txtPackCount.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtPackCount.Size = new System.Drawing.Size(95, 23);
            this.dcm.SetTabIndex(this.txtPackCount, 32);
            this.txtPackCount.TabIndex = 32;
            this.txtPackCount.Text = "0";
            this.txtPackCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPackCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPackCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackCount, "");
            // 
            // txtFrequency
            // 
            this.txtFrequency.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFrequency, "FrequencyName");
            this.txtFrequency.EmptyTextTip = "回车选择";
            this.txtFrequency.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFrequency, false);
            this.dcm.SetIsUse(this.txtFrequency, true);
            this.txtFrequency.Location = new System.Drawing.Point(477, 353);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.RealValue = "";
            this.txtFrequency.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtFrequency, 41);
            this.txtFrequency.TabIndex = 41;
            this.txtFrequency.ValueItem = null;
            this.dcm.SetValueMember(this.txtFrequency, "FrequencyCode");
            // 
            // txtDrugQuality
            // 
            this.txtDrugQuality.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugQuality, "DrugQualityName");
            this.txtDrugQuality.EmptyTextTip = "回车选择";
            this.txtDrugQuality.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugQuality, false);
            this.dcm.SetIsUse(this.txtDrugQuality, true);
            this.txtDrugQuality.Location = new System.Drawing.Point(122, 219);
            this.txtDrugQuality.Name = "txtDrugQuality";
            this.txtDrugQuality.RealValue = "";
            this.txtDrugQuality.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtDrugQuality, 11);
            this.txtDrugQuality.TabIndex = 11;
            this.txtDrugQuality.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugQuality, "DrugQualityCode");
            // 
            // txtDrugType
            // 
            this.txtDrugType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugType, "DrugTypeName");
            this.txtDrugType.EmptyTextTip = "回车选择";
            this.txtDrugType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugType, false);
            this.dcm.SetIsUse(this.txtDrugType, true);
            this.txtDrugType.Location = new System.Drawing.Point(122, 186);
            this.txtDrugType.Name = "txtDrugType";
            this.txtDrugType.RealValue = "";
            this.txtDrugType.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtDrugType, 10);
            this.txtDrugType.TabIndex = 10;
            this.txtDrugType.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugType, "DrugTypeCode");
            // 
            // txtDoseUnit
            // 
            this.txtDoseUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDoseUnit, "DosageUnit");
            this.txtDoseUnit.EmptyTextTip = "回车选择";
            this.txtDoseUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDoseUnit, false);
            this.dcm.SetIsUse(this.txtDoseUnit, true);
            this.txtDoseUnit.Location = new System.Drawing.Point(477, 186);
            this.txtDoseUnit.Name = "txtDoseUnit";
            this.txtDoseUnit.RealValue = "";
            this.txtDoseUnit.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtDoseUnit, 36);
            this.txtDoseUnit.TabIndex = 36;
            this.txtDoseUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtDoseUnit, "");
            // 
            // txtMinUnit
            // 
            this.txtMinUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMinUnit, "MinUnit");
            this.txtMinUnit.EmptyTextTip = "回车选择";
            this.txtMinUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMinUnit, false);
            this.dcm.SetIsUse(this.txtMinUnit, true);
            this.txtMinUnit.Location = new System.Drawing.Point(477, 87);
            this.txtMinUnit.Name = "txtMinUnit";
            this.txtMinUnit.RealValue = "";
            this.txtMinUnit.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtMinUnit, 33);
            this.txtMinUnit.TabIndex = 33;
            this.txtMinUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtMinUnit, "");
            // 
            // txtDoseName
            // 
            this.txtDoseName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDoseName, "DosageFormName");
            this.txtDoseName.EmptyTextTip = "回车选择";
            this.txtDoseName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDoseName, false);
            this.dcm.SetIsUse(this.txtDoseName, true);
            this.txtDoseName.Location = new System.Drawing.Point(477, 120);
            this.txtDoseName.Name = "txtDoseName";
            this.txtDoseName.RealValue = "";
            this.txtDoseName.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtDoseName, 34);
            this.txtDoseName.TabIndex = 34;
            this.txtDoseName.ValueItem = null;
            this.dcm.SetValueMember(this.txtDoseName, "DosageFormCode");
            // 
            // txtPackUnit
            // 
            this.txtPackUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPackUnit, "PackUnit");
            this.txtPackUnit.EmptyTextTip = "回车选择";
            this.txtPackUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPackUnit, false);
            this.dcm.SetIsUse(this.txtPackUnit, true);
            this.txtPackUnit.Location = new System.Drawing.Point(477, 21);
            this.txtPackUnit.Name = "txtPackUnit";
            this.txtPackUnit.RealValue = "";
            this.txtPackUnit.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtPackUnit, 31);
            this.txtPackUnit.TabIndex = 31;
            this.txtPackUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtPackUnit, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(900, 276);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 154;
            this.label8.Text = "低警告值：";
            // 
            // txtUsage
            // 
            this.txtUsage.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtUsage, "UsageName");
            this.txtUsage.EmptyTextTip = "回车选择";
            this.txtUsage.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtUsage, false);
            this.dcm.SetIsUse(this.txtUsage, true);
            this.txtUsage.Location = new System.Drawing.Point(477, 320);
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.RealValue = "";
            this.txtUsage.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtUsage, 40);
            this.txtUsage.TabIndex = 40;
            this.txtUsage.ValueItem = null;
            this.dcm.SetValueMember(this.txtUsage, "UsageCode");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(752, 342);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(49, 14);
            this.label29.TabIndex = 156;
            this.label29.Text = "备注：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(736, 218);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 14);
            this.label28.TabIndex = 157;
            this.label28.Text = "医保号：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(736, 121);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(63, 14);
            this.label26.TabIndex = 153;
            this.label26.Text = "条码号：";
            // 
            // coBoxAntibioticLv
            // 
            this.coBoxAntibioticLv.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxAntibioticLv, "AntibioticLvName");
            this.coBoxAntibioticLv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxAntibioticLv, true);
            this.coBoxAntibioticLv.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxAntibioticLv, true);
            this.coBoxAntibioticLv.Items.AddRange(new object[] {
            "0：停用",
            "1：有效",
            "2：作废"});
            this.coBoxAntibioticLv.Location = new System.Drawing.Point(477, 386);
            this.coBoxAntibioticLv.Name = "coBoxAntibioticLv";
            this.coBoxAntibioticLv.Size = new System.Drawing.Size(175, 22);
            this.dcm.SetTabIndex(this.coBoxAntibioticLv, 42);
            this.coBoxAntibioticLv.TabIndex = 42;
            this.coBoxAntibioticLv.TabStop = false;
            this.coBoxAntibioticLv.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxAntibioticLv, "AntibioticLv");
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
            this.coBoxItemGrade.Location = new System.Drawing.Point(122, 252);
            this.coBoxItemGrade.Name = "coBoxItemGrade";
            this.coBoxItemGrade.Size = new System.Drawing.Size(252, 22);
            this.dcm.SetTabIndex(this.coBoxItemGrade, 22);
            this.coBoxItemGrade.TabIndex = 22;
            this.coBoxItemGrade.TabStop = false;
            this.coBoxItemGrade.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxItemGrade, "ItemGradeCode");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox5, "IsUnifyBuy");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(516, 457);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.TabIndex = 0;
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "国家集采";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsAntibiotic");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(398, 420);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox4, 0);
            this.editCheckBox4.TabIndex = 0;
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "抗菌药物";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsBase");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(398, 457);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(110, 18);
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabIndex = 0;
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "国家基本药物";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "SplitByOpt");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(249, 457);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabIndex = 0;
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "门诊拆零";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.DisplayItem = true;
            this.dcm.SetDisplayMember(this.checkBox6, "SplitByIpt");
            this.dcm.SetEnterIsTab(this.checkBox6, true);
            this.dcm.SetIsUse(this.checkBox6, true);
            this.checkBox6.Location = new System.Drawing.Point(161, 457);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.checkBox6, 0);
            this.checkBox6.TabIndex = 0;
            this.checkBox6.TabStop = false;
            this.checkBox6.Text = "住院拆零";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox6, "");
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox5, "IsTest");
            this.dcm.SetEnterIsTab(this.checkBox5, true);
            this.dcm.SetIsUse(this.checkBox5, true);
            this.checkBox5.Location = new System.Drawing.Point(486, 423);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(54, 18);
            this.dcm.SetTabIndex(this.checkBox5, 0);
            this.checkBox5.TabIndex = 0;
            this.checkBox5.TabStop = false;
            this.checkBox5.Text = "皮试";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox5, "");
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox4, "IsNew");
            this.dcm.SetEnterIsTab(this.checkBox4, true);
            this.dcm.SetIsUse(this.checkBox4, true);
            this.checkBox4.Location = new System.Drawing.Point(622, 423);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(54, 18);
            this.dcm.SetTabIndex(this.checkBox4, 0);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.TabStop = false;
            this.checkBox4.Text = "新药";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox4, "");
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox3, "IsGMP");
            this.dcm.SetEnterIsTab(this.checkBox3, true);
            this.dcm.SetIsUse(this.checkBox3, true);
            this.checkBox3.Location = new System.Drawing.Point(684, 423);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(47, 18);
            this.dcm.SetTabIndex(this.checkBox3, 0);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.TabStop = false;
            this.checkBox3.Text = "GMP";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox3, "");
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.checkBox2, "IsOCT");
            this.dcm.SetEnterIsTab(this.checkBox2, true);
            this.dcm.SetIsUse(this.checkBox2, true);
            this.checkBox2.Location = new System.Drawing.Point(605, 457);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(47, 18);
            this.dcm.SetTabIndex(this.checkBox2, 0);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.TabStop = false;
            this.checkBox2.Text = "OTC";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox2, "");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox1, "IsSelf");
            this.dcm.SetEnterIsTab(this.checkBox1, true);
            this.dcm.SetIsUse(this.checkBox1, true);
            this.checkBox1.Location = new System.Drawing.Point(546, 423);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(68, 18);
            this.dcm.SetTabIndex(this.checkBox1, 0);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "自制药";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox1, "");
            // 
            // txtTradeNamePY
            // 
            this.txtTradeNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTradeNamePY, "DrugNamePY");
            this.txtTradeNamePY.EmptyTextTip = null;
            this.txtTradeNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTradeNamePY, true);
            this.dcm.SetIsUse(this.txtTradeNamePY, true);
            this.txtTradeNamePY.Location = new System.Drawing.Point(122, 87);
            this.txtTradeNamePY.Name = "txtTradeNamePY";
            this.txtTradeNamePY.RealValue = "";
            this.txtTradeNamePY.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtTradeNamePY, 3);
            this.txtTradeNamePY.TabIndex = 3;
            this.txtTradeNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtTradeNamePY, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 129;
            this.label3.Text = "名称助记码：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(395, 290);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 131;
            this.label21.Text = "一次用量：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(395, 356);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 142;
            this.label20.Text = "默认频次：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(381, 390);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(91, 14);
            this.label25.TabIndex = 132;
            this.label25.Text = "抗生素等级：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(423, 323);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 14);
            this.label19.TabIndex = 133;
            this.label19.Text = "用法：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(395, 190);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 134;
            this.label18.Text = "剂量单位：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(395, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 14);
            this.label17.TabIndex = 135;
            this.label17.Text = "最小剂量：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(395, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 143;
            this.label16.Text = "最小单位：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(423, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 137;
            this.label15.Text = "剂型：";
            // 
            // zcTextBox28
            // 
            this.zcTextBox28.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox28, "Remark");
            this.zcTextBox28.EmptyTextTip = null;
            this.zcTextBox28.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox28, true);
            this.dcm.SetIsUse(this.zcTextBox28, true);
            this.zcTextBox28.Location = new System.Drawing.Point(803, 337);
            this.zcTextBox28.MaxLength = 500;
            this.zcTextBox28.Multiline = true;
            this.zcTextBox28.Name = "zcTextBox28";
            this.zcTextBox28.RealValue = "";
            this.zcTextBox28.Size = new System.Drawing.Size(254, 59);
            this.dcm.SetTabIndex(this.zcTextBox28, 99);
            this.zcTextBox28.TabIndex = 99;
            this.zcTextBox28.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox28, "");
            // 
            // txtMICode
            // 
            this.txtMICode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMICode, "MICode");
            this.txtMICode.EmptyTextTip = null;
            this.txtMICode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMICode, true);
            this.dcm.SetIsUse(this.txtMICode, true);
            this.txtMICode.Location = new System.Drawing.Point(801, 213);
            this.txtMICode.Name = "txtMICode";
            this.txtMICode.RealValue = "";
            this.txtMICode.Size = new System.Drawing.Size(254, 23);
            this.dcm.SetTabIndex(this.txtMICode, 58);
            this.txtMICode.TabIndex = 58;
            this.txtMICode.ValueItem = null;
            this.dcm.SetValueMember(this.txtMICode, "");
            // 
            // txtBarCode
            // 
            this.txtBarCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBarCode, "BarCode");
            this.txtBarCode.EmptyTextTip = null;
            this.txtBarCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtBarCode, true);
            this.dcm.SetIsUse(this.txtBarCode, true);
            this.txtBarCode.Location = new System.Drawing.Point(801, 117);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.RealValue = "";
            this.txtBarCode.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtBarCode, 55);
            this.txtBarCode.TabIndex = 55;
            this.txtBarCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtBarCode, "");
            // 
            // zcTextBox24
            // 
            this.zcTextBox24.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox24, "Label");
            this.zcTextBox24.EmptyTextTip = null;
            this.zcTextBox24.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox24, true);
            this.dcm.SetIsUse(this.zcTextBox24, true);
            this.zcTextBox24.Location = new System.Drawing.Point(801, 85);
            this.zcTextBox24.Name = "zcTextBox24";
            this.zcTextBox24.RealValue = "";
            this.zcTextBox24.Size = new System.Drawing.Size(254, 23);
            this.dcm.SetTabIndex(this.zcTextBox24, 54);
            this.zcTextBox24.TabIndex = 54;
            this.zcTextBox24.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox24, "");
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = "回车选择";
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFactory, false);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(121, 418);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(254, 23);
            this.dcm.SetTabIndex(this.txtFactory, 28);
            this.txtFactory.TabIndex = 28;
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "FactoryId");
            // 
            // txtFeeType
            // 
            this.txtFeeType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType, "FeeTypeName");
            this.txtFeeType.EmptyTextTip = "回车选择";
            this.txtFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType, false);
            this.dcm.SetIsUse(this.txtFeeType, true);
            this.txtFeeType.Location = new System.Drawing.Point(122, 287);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.RealValue = "";
            this.txtFeeType.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtFeeType, 23);
            this.txtFeeType.TabIndex = 23;
            this.txtFeeType.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType, "FeeTypeCode");
            // 
            // txtSpecs
            // 
            this.txtSpecs.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSpecs, "Specs");
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSpecs, true);
            this.dcm.SetIsUse(this.txtSpecs, true);
            this.txtSpecs.Location = new System.Drawing.Point(477, 219);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtSpecs, 37);
            this.txtSpecs.TabIndex = 37;
            this.txtSpecs.ValueItem = null;
            this.dcm.SetValueMember(this.txtSpecs, "");
            this.txtSpecs.Enter += new System.EventHandler(this.txtSpecs_Enter);
            // 
            // txtNMPN
            // 
            this.txtNMPN.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNMPN, "NMPN");
            this.txtNMPN.EmptyTextTip = null;
            this.txtNMPN.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNMPN, true);
            this.dcm.SetIsUse(this.txtNMPN, true);
            this.txtNMPN.Location = new System.Drawing.Point(801, 21);
            this.txtNMPN.Name = "txtNMPN";
            this.txtNMPN.RealValue = "";
            this.txtNMPN.Size = new System.Drawing.Size(254, 23);
            this.dcm.SetTabIndex(this.txtNMPN, 52);
            this.txtNMPN.TabIndex = 52;
            this.txtNMPN.ValueItem = null;
            this.dcm.SetValueMember(this.txtNMPN, "");
            // 
            // zcTextBox22
            // 
            this.zcTextBox22.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox22, "OriginArea");
            this.zcTextBox22.EmptyTextTip = null;
            this.zcTextBox22.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox22, true);
            this.dcm.SetIsUse(this.zcTextBox22, true);
            this.zcTextBox22.Location = new System.Drawing.Point(801, 53);
            this.zcTextBox22.Name = "zcTextBox22";
            this.zcTextBox22.RealValue = "";
            this.zcTextBox22.Size = new System.Drawing.Size(254, 23);
            this.dcm.SetTabIndex(this.zcTextBox22, 53);
            this.zcTextBox22.TabIndex = 53;
            this.zcTextBox22.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox22, "");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(750, 89);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 14);
            this.label24.TabIndex = 138;
            this.label24.Text = "商标：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Blue;
            this.label30.Location = new System.Drawing.Point(41, 288);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 14);
            this.label30.TabIndex = 139;
            this.label30.Text = "费用类别：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(68, 421);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 14);
            this.label23.TabIndex = 140;
            this.label23.Text = "厂家：";
            // 
            // lb_specs
            // 
            this.lb_specs.AutoSize = true;
            this.lb_specs.ForeColor = System.Drawing.Color.Blue;
            this.lb_specs.Location = new System.Drawing.Point(423, 222);
            this.lb_specs.Name = "lb_specs";
            this.lb_specs.Size = new System.Drawing.Size(49, 14);
            this.lb_specs.TabIndex = 141;
            this.lb_specs.Text = "规格：";
            this.lb_specs.DoubleClick += new System.EventHandler(this.lb_Specs_DoubleClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(395, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 120;
            this.label14.Text = "包装数量：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(708, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 14);
            this.label6.TabIndex = 130;
            this.label6.Text = "国药准字号：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(750, 58);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 14);
            this.label22.TabIndex = 136;
            this.label22.Text = "产地：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(395, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 128;
            this.label13.Text = "包装单位：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(41, 255);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 127;
            this.label12.Text = "项目等级：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(41, 222);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 126;
            this.label11.Text = "药品性质：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(41, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 125;
            this.label10.Text = "药品类别：";
            // 
            // txtRegularNamePY
            // 
            this.txtRegularNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRegularNamePY, "DrugName2PY");
            this.txtRegularNamePY.EmptyTextTip = null;
            this.txtRegularNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRegularNamePY, true);
            this.dcm.SetIsUse(this.txtRegularNamePY, true);
            this.txtRegularNamePY.Location = new System.Drawing.Point(122, 153);
            this.txtRegularNamePY.Name = "txtRegularNamePY";
            this.txtRegularNamePY.RealValue = "";
            this.txtRegularNamePY.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtRegularNamePY, 5);
            this.txtRegularNamePY.TabIndex = 5;
            this.txtRegularNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtRegularNamePY, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 14);
            this.label5.TabIndex = 124;
            this.label5.Text = "通用助记码：";
            // 
            // txtRegularName
            // 
            this.txtRegularName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRegularName, "DrugName2");
            this.txtRegularName.EmptyTextTip = null;
            this.txtRegularName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRegularName, true);
            this.dcm.SetIsUse(this.txtRegularName, true);
            this.txtRegularName.Location = new System.Drawing.Point(122, 120);
            this.txtRegularName.Name = "txtRegularName";
            this.txtRegularName.RealValue = "";
            this.txtRegularName.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtRegularName, 4);
            this.txtRegularName.TabIndex = 4;
            this.txtRegularName.ValueItem = null;
            this.dcm.SetValueMember(this.txtRegularName, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(41, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 123;
            this.label4.Text = "通用名称：";
            // 
            // txtDrugName
            // 
            this.txtDrugName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugName, "DrugName");
            this.txtDrugName.EmptyTextTip = null;
            this.txtDrugName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugName, true);
            this.dcm.SetIsUse(this.txtDrugName, true);
            this.txtDrugName.Location = new System.Drawing.Point(122, 54);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.RealValue = "";
            this.txtDrugName.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtDrugName, 2);
            this.txtDrugName.TabIndex = 2;
            this.txtDrugName.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugName, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(41, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 121;
            this.label2.Text = "药品名称：";
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugCode, "DrugCode");
            this.txtDrugCode.EmptyTextTip = null;
            this.txtDrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugCode, true);
            this.dcm.SetIsUse(this.txtDrugCode, true);
            this.txtDrugCode.Location = new System.Drawing.Point(122, 21);
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.RealValue = "";
            this.txtDrugCode.Size = new System.Drawing.Size(252, 23);
            this.dcm.SetTabIndex(this.txtDrugCode, 1);
            this.txtDrugCode.TabIndex = 1;
            this.txtDrugCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugCode, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(69, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 144;
            this.label1.Text = "编码：";
            // 
            // txtIsBindMI
            // 
            this.txtIsBindMI.AutoSize = true;
            this.txtIsBindMI.DisplayItem = false;
            this.dcm.SetDisplayMember(this.txtIsBindMI, "IsBindMI");
            this.dcm.SetEnterIsTab(this.txtIsBindMI, true);
            this.dcm.SetIsUse(this.txtIsBindMI, true);
            this.txtIsBindMI.Location = new System.Drawing.Point(801, 245);
            this.txtIsBindMI.Name = "txtIsBindMI";
            this.txtIsBindMI.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.txtIsBindMI, 59);
            this.txtIsBindMI.TabIndex = 59;
            this.txtIsBindMI.TabStop = false;
            this.txtIsBindMI.Text = "绑定医保";
            this.txtIsBindMI.UseVisualStyleBackColor = true;
            this.txtIsBindMI.ValueItem = null;
            this.dcm.SetValueMember(this.txtIsBindMI, "");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox6, "OnceCountUnit");
            this.dcm.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(566, 288);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox6, 0);
            this.editCheckBox6.TabIndex = 0;
            this.editCheckBox6.TabStop = false;
            this.editCheckBox6.Text = "数量开立";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox6, "");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(708, 276);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 14);
            this.label31.TabIndex = 154;
            this.label31.Text = "默认库位号：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "LocName");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(801, 273);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(77, 23);
            this.dcm.SetTabIndex(this.editText1, 60);
            this.editText1.TabIndex = 60;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // txtTraceCode
            // 
            this.txtTraceCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTraceCode, "TraceCode");
            this.txtTraceCode.EmptyTextTip = null;
            this.txtTraceCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTraceCode, true);
            this.dcm.SetIsUse(this.txtTraceCode, true);
            this.txtTraceCode.Location = new System.Drawing.Point(801, 149);
            this.txtTraceCode.Name = "txtTraceCode";
            this.txtTraceCode.RealValue = "";
            this.txtTraceCode.Size = new System.Drawing.Size(172, 23);
            this.dcm.SetTabIndex(this.txtTraceCode, 56);
            this.txtTraceCode.TabIndex = 56;
            this.txtTraceCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtTraceCode, "");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(708, 153);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 14);
            this.label32.TabIndex = 153;
            this.label32.Text = "追溯码标识：";
            // 
            // btnTraceCodeToDrugInfo
            // 
            this.btnTraceCodeToDrugInfo.Location = new System.Drawing.Point(981, 148);
            this.btnTraceCodeToDrugInfo.Name = "btnTraceCodeToDrugInfo";
            this.btnTraceCodeToDrugInfo.Size = new System.Drawing.Size(76, 25);
            this.btnTraceCodeToDrugInfo.TabIndex = 188;
            this.btnTraceCodeToDrugInfo.Text = "医保同步";
            this.btnTraceCodeToDrugInfo.UseVisualStyleBackColor = true;
            this.btnTraceCodeToDrugInfo.Click += new System.EventHandler(this.btnTraceCodeToDrugInfo_Click);
            // 
            // btnSmartQuery
            // 
            this.btnSmartQuery.Location = new System.Drawing.Point(981, 116);
            this.btnSmartQuery.Name = "btnSmartQuery";
            this.btnSmartQuery.Size = new System.Drawing.Size(76, 25);
            this.btnSmartQuery.TabIndex = 187;
            this.btnSmartQuery.Text = "智能同步";
            this.btnSmartQuery.UseVisualStyleBackColor = true;
            this.btnSmartQuery.Visible = false;
            this.btnSmartQuery.Click += new System.EventHandler(this.btnSmartQuery_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(708, 185);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 14);
            this.label7.TabIndex = 153;
            this.label7.Text = "追溯码拆零：";
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.editNumber2, "TraceCodeSplit");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "#,##0";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(801, 181);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.editNumber2.Size = new System.Drawing.Size(77, 23);
            this.dcm.SetTabIndex(this.editNumber2, 57);
            this.editNumber2.TabIndex = 57;
            this.editNumber2.Text = "1";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(694, 308);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 14);
            this.label9.TabIndex = 154;
            this.label9.Text = "效期警告(天)：";
            // 
            // editNumber3
            // 
            this.editNumber3.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.editNumber3, "StockValidWarnVal");
            this.editNumber3.EmptyTextTip = null;
            this.editNumber3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber3, true);
            this.editNumber3.FormatString = "#,##0";
            this.dcm.SetIsUse(this.editNumber3, true);
            this.editNumber3.Location = new System.Drawing.Point(802, 304);
            this.editNumber3.Name = "editNumber3";
            this.editNumber3.PrefixSign = "";
            this.editNumber3.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.editNumber3.Size = new System.Drawing.Size(77, 23);
            this.dcm.SetTabIndex(this.editNumber3, 60);
            this.editNumber3.TabIndex = 60;
            this.editNumber3.Text = "0";
            this.editNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber3.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber3, "");
            // 
            // FrmMedDrugEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1090, 539);
            this.Controls.Add(this.btnTraceCodeToDrugInfo);
            this.Controls.Add(this.btnSmartQuery);
            this.Controls.Add(this.editCheckBox6);
            this.Controls.Add(this.txtIsBindMI);
            this.Controls.Add(this.btnViewMIDetail);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.txtValidityPeriod);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.lb_FeeType3);
            this.Controls.Add(this.txtFeeType3Name);
            this.Controls.Add(this.lb_FeeType2);
            this.Controls.Add(this.txtFeeType2Name);
            this.Controls.Add(this.lb_FeeType1);
            this.Controls.Add(this.txtFeeType1Name);
            this.Controls.Add(this.txtOnceDose);
            this.Controls.Add(this.txtMinDose);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.editNumber3);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.txtPackCount);
            this.Controls.Add(this.txtFrequency);
            this.Controls.Add(this.txtDrugQuality);
            this.Controls.Add(this.txtDrugType);
            this.Controls.Add(this.txtDoseUnit);
            this.Controls.Add(this.txtMinUnit);
            this.Controls.Add(this.txtDoseName);
            this.Controls.Add(this.txtPackUnit);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtUsage);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.coBoxAntibioticLv);
            this.Controls.Add(this.coBoxItemGrade);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtTradeNamePY);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.zcTextBox28);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.txtMICode);
            this.Controls.Add(this.txtTraceCode);
            this.Controls.Add(this.txtBarCode);
            this.Controls.Add(this.zcTextBox24);
            this.Controls.Add(this.txtFactory);
            this.Controls.Add(this.txtFeeType);
            this.Controls.Add(this.txtSpecs);
            this.Controls.Add(this.txtNMPN);
            this.Controls.Add(this.zcTextBox22);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lb_specs);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtRegularNamePY);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRegularName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDrugName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDrugCode);
            this.Controls.Add(this.label1);
            this.Name = "FrmMedDrugEdit";
            this.Text = "西(成)药维护";
            this.Load += new System.EventHandler(this.FrmMedDrugEdit_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDrugCode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDrugName, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtRegularName, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtRegularNamePY, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label22, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.lb_specs, 0);
            this.Controls.SetChildIndex(this.label23, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.label24, 0);
            this.Controls.SetChildIndex(this.zcTextBox22, 0);
            this.Controls.SetChildIndex(this.txtNMPN, 0);
            this.Controls.SetChildIndex(this.txtSpecs, 0);
            this.Controls.SetChildIndex(this.txtFeeType, 0);
            this.Controls.SetChildIndex(this.txtFactory, 0);
            this.Controls.SetChildIndex(this.zcTextBox24, 0);
            this.Controls.SetChildIndex(this.txtBarCode, 0);
            this.Controls.SetChildIndex(this.txtTraceCode, 0);
            this.Controls.SetChildIndex(this.txtMICode, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.zcTextBox28, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtTradeNamePY, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.checkBox3, 0);
            this.Controls.SetChildIndex(this.checkBox4, 0);
            this.Controls.SetChildIndex(this.checkBox5, 0);
            this.Controls.SetChildIndex(this.checkBox6, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.coBoxItemGrade, 0);
            this.Controls.SetChildIndex(this.coBoxAntibioticLv, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.txtUsage, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.txtPackUnit, 0);
            this.Controls.SetChildIndex(this.txtDoseName, 0);
            this.Controls.SetChildIndex(this.txtMinUnit, 0);
            this.Controls.SetChildIndex(this.txtDoseUnit, 0);
            this.Controls.SetChildIndex(this.txtDrugType, 0);
            this.Controls.SetChildIndex(this.txtDrugQuality, 0);
            this.Controls.SetChildIndex(this.txtFrequency, 0);
            this.Controls.SetChildIndex(this.txtPackCount, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editNumber3, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.txtMinDose, 0);
            this.Controls.SetChildIndex(this.txtOnceDose, 0);
            this.Controls.SetChildIndex(this.txtFeeType1Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType1, 0);
            this.Controls.SetChildIndex(this.txtFeeType2Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType2, 0);
            this.Controls.SetChildIndex(this.txtFeeType3Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType3, 0);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.txtValidityPeriod, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.btnViewMIDetail, 0);
            this.Controls.SetChildIndex(this.txtIsBindMI, 0);
            this.Controls.SetChildIndex(this.editCheckBox6, 0);
            this.Controls.SetChildIndex(this.btnSmartQuery, 0);
            this.Controls.SetChildIndex(this.btnTraceCodeToDrugInfo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnViewMIDetail;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditNumber txtValidityPeriod;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lb_FeeType3;
        private EvtaVia.Win.Controls.EditText txtFeeType3Name;
        private System.Windows.Forms.Label lb_FeeType2;
        private EvtaVia.Win.Controls.EditText txtFeeType2Name;
        private System.Windows.Forms.Label lb_FeeType1;
        private EvtaVia.Win.Controls.EditText txtFeeType1Name;
        private EvtaVia.Win.Controls.EditNumber txtOnceDose;
        private EvtaVia.Win.Controls.EditNumber txtMinDose;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private EvtaVia.Win.Controls.EditNumber txtPackCount;
        private EvtaVia.Win.Controls.EditText txtFrequency;
        private EvtaVia.Win.Controls.EditText txtDrugQuality;
        private EvtaVia.Win.Controls.EditText txtDrugType;
        private EvtaVia.Win.Controls.EditText txtDoseUnit;
        private EvtaVia.Win.Controls.EditText txtMinUnit;
        private EvtaVia.Win.Controls.EditText txtDoseName;
        private EvtaVia.Win.Controls.EditText txtPackUnit;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtUsage;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label26;
        private EvtaVia.Win.Controls.EditComboBox coBoxAntibioticLv;
        private EvtaVia.Win.Controls.EditComboBox coBoxItemGrade;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox checkBox6;
        private EvtaVia.Win.Controls.EditCheckBox checkBox5;
        private EvtaVia.Win.Controls.EditCheckBox checkBox4;
        private EvtaVia.Win.Controls.EditCheckBox checkBox3;
        private EvtaVia.Win.Controls.EditCheckBox checkBox2;
        private EvtaVia.Win.Controls.EditCheckBox checkBox1;
        private EvtaVia.Win.Controls.EditText txtTradeNamePY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private EvtaVia.Win.Controls.EditText zcTextBox28;
        private EvtaVia.Win.Controls.EditText txtMICode;
        private EvtaVia.Win.Controls.EditText txtBarCode;
        private EvtaVia.Win.Controls.EditText zcTextBox24;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private EvtaVia.Win.Controls.EditText txtFeeType;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private EvtaVia.Win.Controls.EditText txtNMPN;
        private EvtaVia.Win.Controls.EditText zcTextBox22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lb_specs;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtRegularNamePY;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtRegularName;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txtDrugName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDrugCode;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditCheckBox txtIsBindMI;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        private System.Windows.Forms.Label label31;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditText txtTraceCode;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnTraceCodeToDrugInfo;
        private System.Windows.Forms.Button btnSmartQuery;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditNumber editNumber2;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditNumber editNumber3;
    }
}
