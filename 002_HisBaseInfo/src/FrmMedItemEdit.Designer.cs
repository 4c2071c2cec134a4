namespace His.BaseInfo
{
    partial class FrmMedItemEdit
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
            this.lb_FeeType3 = new System.Windows.Forms.Label();
            this.txtFeeType3Name = new EvtaVia.Win.Controls.EditText();
            this.lb_FeeType2 = new System.Windows.Forms.Label();
            this.txtFeeType2Name = new EvtaVia.Win.Controls.EditText();
            this.lb_FeeType1 = new System.Windows.Forms.Label();
            this.txtFeeType1Name = new EvtaVia.Win.Controls.EditText();
            this.coBoxItemGrade = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxItemType = new EvtaVia.Win.Controls.EditComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.zcTextBox12 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtSellPrice = new EvtaVia.Win.Controls.EditNumber();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFeeType = new EvtaVia.Win.Controls.EditText();
            this.zcTextBox8 = new EvtaVia.Win.Controls.EditText();
            this.txtUnit = new EvtaVia.Win.Controls.EditText();
            this.txtClassify3 = new EvtaVia.Win.Controls.EditText();
            this.txtClassify2 = new EvtaVia.Win.Controls.EditText();
            this.txtClassify1 = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtItemName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtItemNo = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label14 = new System.Windows.Forms.Label();
            this.txtExecDept = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 422);
            this.panel1.Size = new System.Drawing.Size(774, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(620, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(695, 0);
            // 
            // lb_FeeType3
            // 
            this.lb_FeeType3.Location = new System.Drawing.Point(9, 293);
            this.lb_FeeType3.Name = "lb_FeeType3";
            this.lb_FeeType3.Size = new System.Drawing.Size(114, 20);
            this.lb_FeeType3.TabIndex = 148;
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
            this.txtFeeType3Name.Location = new System.Drawing.Point(125, 292);
            this.txtFeeType3Name.Name = "txtFeeType3Name";
            this.txtFeeType3Name.RealValue = "";
            this.txtFeeType3Name.Size = new System.Drawing.Size(238, 23);
            this.txtFeeType3Name.TabIndex = 19;
            this.dcm.SetTabIndex(this.txtFeeType3Name, 19);
            this.txtFeeType3Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType3Name, "FeeType3Id");
            // 
            // lb_FeeType2
            // 
            this.lb_FeeType2.Location = new System.Drawing.Point(9, 263);
            this.lb_FeeType2.Name = "lb_FeeType2";
            this.lb_FeeType2.Size = new System.Drawing.Size(114, 20);
            this.lb_FeeType2.TabIndex = 147;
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
            this.txtFeeType2Name.Location = new System.Drawing.Point(125, 262);
            this.txtFeeType2Name.Name = "txtFeeType2Name";
            this.txtFeeType2Name.RealValue = "";
            this.txtFeeType2Name.Size = new System.Drawing.Size(238, 23);
            this.txtFeeType2Name.TabIndex = 18;
            this.dcm.SetTabIndex(this.txtFeeType2Name, 18);
            this.txtFeeType2Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType2Name, "FeeType2Id");
            // 
            // lb_FeeType1
            // 
            this.lb_FeeType1.Location = new System.Drawing.Point(9, 233);
            this.lb_FeeType1.Name = "lb_FeeType1";
            this.lb_FeeType1.Size = new System.Drawing.Size(114, 20);
            this.lb_FeeType1.TabIndex = 146;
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
            this.txtFeeType1Name.Location = new System.Drawing.Point(125, 232);
            this.txtFeeType1Name.Name = "txtFeeType1Name";
            this.txtFeeType1Name.RealValue = "";
            this.txtFeeType1Name.Size = new System.Drawing.Size(238, 23);
            this.txtFeeType1Name.TabIndex = 17;
            this.dcm.SetTabIndex(this.txtFeeType1Name, 17);
            this.txtFeeType1Name.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType1Name, "FeeType1Id");
            // 
            // coBoxItemGrade
            // 
            this.coBoxItemGrade.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxItemGrade, "ItemGradeName");
            this.coBoxItemGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxItemGrade, true);
            this.coBoxItemGrade.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxItemGrade, true);
            this.coBoxItemGrade.Location = new System.Drawing.Point(469, 22);
            this.coBoxItemGrade.Name = "coBoxItemGrade";
            this.coBoxItemGrade.Size = new System.Drawing.Size(238, 22);
            this.coBoxItemGrade.TabIndex = 9;
            this.dcm.SetTabIndex(this.coBoxItemGrade, 9);
            this.coBoxItemGrade.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxItemGrade, "ItemGradeCode");
            // 
            // coBoxItemType
            // 
            this.coBoxItemType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxItemType, "ItemTypeName");
            this.coBoxItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxItemType, true);
            this.coBoxItemType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxItemType, true);
            this.coBoxItemType.Location = new System.Drawing.Point(469, 52);
            this.coBoxItemType.Name = "coBoxItemType";
            this.coBoxItemType.Size = new System.Drawing.Size(238, 22);
            this.coBoxItemType.TabIndex = 10;
            this.dcm.SetTabIndex(this.coBoxItemType, 10);
            this.coBoxItemType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxItemType, "ItemTypeCode");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(46, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 143;
            this.label9.Text = "三级分类：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(46, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 144;
            this.label8.Text = "二级分类：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 145;
            this.label3.Text = "一级分类：";
            // 
            // zcTextBox12
            // 
            this.zcTextBox12.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox12, "Remark");
            this.zcTextBox12.EmptyTextTip = null;
            this.zcTextBox12.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox12, true);
            this.dcm.SetIsUse(this.zcTextBox12, true);
            this.zcTextBox12.Location = new System.Drawing.Point(469, 292);
            this.zcTextBox12.Name = "zcTextBox12";
            this.zcTextBox12.RealValue = "";
            this.zcTextBox12.Size = new System.Drawing.Size(238, 23);
            this.zcTextBox12.TabIndex = 50;
            this.dcm.SetTabIndex(this.zcTextBox12, 50);
            this.zcTextBox12.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox12, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsBindMI");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(469, 204);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "医保绑定";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsMaterial");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(125, 366);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 16;
            this.dcm.SetTabIndex(this.editCheckBox1, 16);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "是否材料";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(281, 336);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "是否有效";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.checkBox2, "IsInpatient");
            this.dcm.SetEnterIsTab(this.checkBox2, true);
            this.dcm.SetIsUse(this.checkBox2, true);
            this.checkBox2.Location = new System.Drawing.Point(202, 336);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(54, 18);
            this.checkBox2.TabIndex = 15;
            this.dcm.SetTabIndex(this.checkBox2, 15);
            this.checkBox2.TabStop = false;
            this.checkBox2.Text = "住院";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox2, "");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.DisplayItem = true;
            this.dcm.SetDisplayMember(this.checkBox1, "IsOutpatient");
            this.dcm.SetEnterIsTab(this.checkBox1, true);
            this.dcm.SetIsUse(this.checkBox1, true);
            this.checkBox1.Location = new System.Drawing.Point(125, 336);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(54, 18);
            this.checkBox1.TabIndex = 14;
            this.dcm.SetTabIndex(this.checkBox1, 14);
            this.checkBox1.TabStop = false;
            this.checkBox1.Text = "门诊";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox1, "");
            // 
            // txtSellPrice
            // 
            ((EvtaVia.Win.Controls.EditText)this.txtSellPrice).DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm.SetDisplayMember(this.txtSellPrice, "SellPrice");
            ((EvtaVia.Win.Controls.EditText)this.txtSellPrice).EmptyTextTip = null;
            ((EvtaVia.Win.Controls.EditText)this.txtSellPrice).EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSellPrice, true);
            this.txtSellPrice.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.txtSellPrice, true);
            this.txtSellPrice.Location = new System.Drawing.Point(469, 82);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.PrefixSign = "";
            ((EvtaVia.Win.Controls.EditText)this.txtSellPrice).RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSellPrice.Size = new System.Drawing.Size(82, 23);
            this.dcm.SetTabIndex(this.txtSellPrice, 11);
            this.txtSellPrice.TabIndex = 11;
            this.txtSellPrice.Text = "0.00";
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            ((EvtaVia.Win.Controls.EditText)this.txtSellPrice).ValueItem = null;
            this.dcm.SetValueMember(this.txtSellPrice, "");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(417, 295);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 115;
            this.label16.Text = "备注：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(417, 147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 124;
            this.label12.Text = "规格：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(417, 117);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 14);
            this.label10.TabIndex = 123;
            this.label10.Text = "单位：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(417, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 122;
            this.label7.Text = "价格：";
            // 
            // txtFeeType
            // 
            this.txtFeeType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType, "FeeTypeName");
            this.txtFeeType.EmptyTextTip = "回车选择";
            this.txtFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType, false);
            this.dcm.SetIsUse(this.txtFeeType, true);
            this.txtFeeType.Location = new System.Drawing.Point(125, 202);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.RealValue = "";
            this.txtFeeType.Size = new System.Drawing.Size(238, 23);
            this.txtFeeType.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtFeeType, 8);
            this.txtFeeType.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType, "FeeTypeCode");
            // 
            // zcTextBox8
            // 
            this.zcTextBox8.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox8, "Specs");
            this.zcTextBox8.EmptyTextTip = null;
            this.zcTextBox8.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox8, true);
            this.dcm.SetIsUse(this.zcTextBox8, true);
            this.zcTextBox8.Location = new System.Drawing.Point(469, 142);
            this.zcTextBox8.Name = "zcTextBox8";
            this.zcTextBox8.RealValue = "";
            this.zcTextBox8.Size = new System.Drawing.Size(238, 23);
            this.zcTextBox8.TabIndex = 13;
            this.dcm.SetTabIndex(this.zcTextBox8, 13);
            this.zcTextBox8.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox8, "");
            // 
            // txtUnit
            // 
            this.txtUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtUnit, "Unit");
            this.txtUnit.EmptyTextTip = "回车检索";
            this.txtUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtUnit, false);
            this.dcm.SetIsUse(this.txtUnit, true);
            this.txtUnit.Location = new System.Drawing.Point(469, 112);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.RealValue = "";
            this.txtUnit.Size = new System.Drawing.Size(238, 23);
            this.txtUnit.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtUnit, 12);
            this.txtUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtUnit, "");
            // 
            // txtClassify3
            // 
            this.txtClassify3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtClassify3, "Classify3Name");
            this.txtClassify3.EmptyTextTip = "回车选择";
            this.txtClassify3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtClassify3, false);
            this.dcm.SetIsUse(this.txtClassify3, true);
            this.txtClassify3.Location = new System.Drawing.Point(125, 172);
            this.txtClassify3.Name = "txtClassify3";
            this.txtClassify3.RealValue = "";
            this.txtClassify3.Size = new System.Drawing.Size(238, 23);
            this.txtClassify3.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtClassify3, 7);
            this.txtClassify3.ValueItem = null;
            this.dcm.SetValueMember(this.txtClassify3, "Classify3Id");
            // 
            // txtClassify2
            // 
            this.txtClassify2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtClassify2, "Classify2Name");
            this.txtClassify2.EmptyTextTip = "回车选择";
            this.txtClassify2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtClassify2, false);
            this.dcm.SetIsUse(this.txtClassify2, true);
            this.txtClassify2.Location = new System.Drawing.Point(125, 142);
            this.txtClassify2.Name = "txtClassify2";
            this.txtClassify2.RealValue = "";
            this.txtClassify2.Size = new System.Drawing.Size(238, 23);
            this.txtClassify2.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtClassify2, 6);
            this.txtClassify2.ValueItem = null;
            this.dcm.SetValueMember(this.txtClassify2, "Classify2Id");
            // 
            // txtClassify1
            // 
            this.txtClassify1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtClassify1, "Classify1Name");
            this.txtClassify1.EmptyTextTip = "回车选择";
            this.txtClassify1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtClassify1, false);
            this.dcm.SetIsUse(this.txtClassify1, true);
            this.txtClassify1.Location = new System.Drawing.Point(125, 112);
            this.txtClassify1.Name = "txtClassify1";
            this.txtClassify1.RealValue = "";
            this.txtClassify1.Size = new System.Drawing.Size(238, 23);
            this.txtClassify1.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtClassify1, 5);
            this.txtClassify1.ValueItem = null;
            this.dcm.SetValueMember(this.txtClassify1, "Classify1Id");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(389, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 121;
            this.label4.Text = "项目等级：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 207);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 120;
            this.label5.Text = "费用类别：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(389, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 119;
            this.label11.Text = "项目类别：";
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "EasyCode");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(125, 82);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(238, 23);
            this.txtEasyCode.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtEasyCode, 3);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(60, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 118;
            this.label6.Text = "助记码：";
            // 
            // txtItemName
            // 
            this.txtItemName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItemName, "ItemName");
            this.txtItemName.EmptyTextTip = null;
            this.txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItemName, true);
            this.dcm.SetIsUse(this.txtItemName, true);
            this.txtItemName.Location = new System.Drawing.Point(125, 52);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.RealValue = "";
            this.txtItemName.Size = new System.Drawing.Size(238, 23);
            this.txtItemName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtItemName, 2);
            this.txtItemName.ValueItem = null;
            this.dcm.SetValueMember(this.txtItemName, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 116;
            this.label2.Text = "项目名称：";
            // 
            // txtItemNo
            // 
            this.txtItemNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItemNo, "ItemNo");
            this.txtItemNo.EmptyTextTip = null;
            this.txtItemNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItemNo, true);
            this.dcm.SetIsUse(this.txtItemNo, true);
            this.txtItemNo.Location = new System.Drawing.Point(125, 22);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.RealValue = "";
            this.txtItemNo.Size = new System.Drawing.Size(238, 23);
            this.txtItemNo.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtItemNo, 1);
            this.txtItemNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtItemNo, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 125;
            this.label1.Text = "项目编号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(389, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 124;
            this.label13.Text = "医保编码：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "MICode");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(469, 172);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(238, 23);
            this.editText1.TabIndex = 14;
            this.dcm.SetTabIndex(this.editText1, 14);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(389, 233);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 14);
            this.label14.TabIndex = 124;
            this.label14.Text = "执行科室：";
            // 
            // txtExecDept
            // 
            this.txtExecDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtExecDept, "ExecDeptName");
            this.txtExecDept.EmptyTextTip = "回车选择";
            this.txtExecDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtExecDept, false);
            this.dcm.SetIsUse(this.txtExecDept, true);
            this.txtExecDept.Location = new System.Drawing.Point(469, 230);
            this.txtExecDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtExecDept.Name = "txtExecDept";
            this.txtExecDept.RealValue = "";
            this.txtExecDept.Size = new System.Drawing.Size(236, 23);
            this.txtExecDept.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtExecDept, 5);
            this.txtExecDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtExecDept, "ExecDeptId");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsExecDeptByAdd");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(469, 264);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(138, 18);
            this.editCheckBox4.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox4, 0);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "默认开单科室执行";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // FrmMedItemEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 457);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.txtExecDept);
            this.Controls.Add(this.lb_FeeType3);
            this.Controls.Add(this.txtFeeType3Name);
            this.Controls.Add(this.lb_FeeType2);
            this.Controls.Add(this.txtFeeType2Name);
            this.Controls.Add(this.lb_FeeType1);
            this.Controls.Add(this.txtFeeType1Name);
            this.Controls.Add(this.coBoxItemGrade);
            this.Controls.Add(this.coBoxItemType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.zcTextBox12);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtSellPrice);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFeeType);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.zcTextBox8);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.txtClassify3);
            this.Controls.Add(this.txtClassify2);
            this.Controls.Add(this.txtClassify1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.label1);
            this.Name = "FrmMedItemEdit";
            this.Text = "诊疗项目";
            this.Load += new System.EventHandler(this.FrmMedItemEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtItemNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtClassify1, 0);
            this.Controls.SetChildIndex(this.txtClassify2, 0);
            this.Controls.SetChildIndex(this.txtClassify3, 0);
            this.Controls.SetChildIndex(this.txtUnit, 0);
            this.Controls.SetChildIndex(this.zcTextBox8, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.txtFeeType, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.txtSellPrice, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.zcTextBox12, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.coBoxItemType, 0);
            this.Controls.SetChildIndex(this.coBoxItemGrade, 0);
            this.Controls.SetChildIndex(this.txtFeeType1Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType1, 0);
            this.Controls.SetChildIndex(this.txtFeeType2Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType2, 0);
            this.Controls.SetChildIndex(this.txtFeeType3Name, 0);
            this.Controls.SetChildIndex(this.lb_FeeType3, 0);
            this.Controls.SetChildIndex(this.txtExecDept, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_FeeType3;
        private EvtaVia.Win.Controls.EditText txtFeeType3Name;
        private System.Windows.Forms.Label lb_FeeType2;
        private EvtaVia.Win.Controls.EditText txtFeeType2Name;
        private System.Windows.Forms.Label lb_FeeType1;
        private EvtaVia.Win.Controls.EditText txtFeeType1Name;
        private EvtaVia.Win.Controls.EditComboBox coBoxItemGrade;
        private EvtaVia.Win.Controls.EditComboBox coBoxItemType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText zcTextBox12;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox checkBox2;
        private EvtaVia.Win.Controls.EditCheckBox checkBox1;
        private EvtaVia.Win.Controls.EditNumber txtSellPrice;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txtFeeType;
        private EvtaVia.Win.Controls.EditText zcTextBox8;
        private EvtaVia.Win.Controls.EditText txtUnit;
        private EvtaVia.Win.Controls.EditText txtClassify3;
        private EvtaVia.Win.Controls.EditText txtClassify2;
        private EvtaVia.Win.Controls.EditText txtClassify1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtItemName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtItemNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label14;
        private EvtaVia.Win.Controls.EditText txtExecDept;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
    }
}
