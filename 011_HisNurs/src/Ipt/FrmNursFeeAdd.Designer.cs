namespace His.Nurs.Ipt
{
    partial class FrmNursFeeAdd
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtItemName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUnit = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFeeTypeName = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSellPrice = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCount = new EvtaVia.Win.Controls.EditNumber();
            this.label7 = new System.Windows.Forms.Label();
            this.txtItemNo = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFrequencyCode = new EvtaVia.Win.Controls.EditText();
            this.txtFrequencyName = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFirstCount = new EvtaVia.Win.Controls.EditNumber();
            this.dtpFeeTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.coBoxItemType = new EvtaVia.Win.Controls.EditComboBox();
            this.chBoxOnlyMaterial = new EvtaVia.Win.Controls.EditCheckBox();
            this.btnSelectMedItem = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 326);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(428, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(274, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "项目名称：";
            // 
            // txtItemName
            // 
            this.txtItemName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItemName, "ItemName");
            this.txtItemName.EmptyTextTip = "回车检索";
            this.txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItemName, false);
            this.dcm.SetIsUse(this.txtItemName, true);
            this.txtItemName.Location = new System.Drawing.Point(105, 81);
            this.txtItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.RealValue = "";
            this.txtItemName.Size = new System.Drawing.Size(245, 23);
            this.txtItemName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtItemName, 2);
            this.txtItemName.ValueItem = null;
            this.dcm.SetValueMember(this.txtItemName, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(54, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "规格：";
            // 
            // txtSpecs
            // 
            this.txtSpecs.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSpecs, "Specs");
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSpecs, true);
            this.dcm.SetIsUse(this.txtSpecs, false);
            this.txtSpecs.Location = new System.Drawing.Point(105, 139);
            this.txtSpecs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.ReadOnly = true;
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(245, 23);
            this.txtSpecs.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtSpecs, 4);
            this.txtSpecs.TabStop = false;
            this.txtSpecs.ValueItem = null;
            this.dcm.SetValueMember(this.txtSpecs, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 173);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "单位：";
            // 
            // txtUnit
            // 
            this.txtUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtUnit, "Unit");
            this.txtUnit.EmptyTextTip = null;
            this.txtUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtUnit, true);
            this.dcm.SetIsUse(this.txtUnit, false);
            this.txtUnit.Location = new System.Drawing.Point(105, 168);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.RealValue = "";
            this.txtUnit.Size = new System.Drawing.Size(98, 23);
            this.txtUnit.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtUnit, 5);
            this.txtUnit.TabStop = false;
            this.txtUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtUnit, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "费用类别：";
            // 
            // txtFeeTypeName
            // 
            this.txtFeeTypeName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeTypeName, "FeeTypeName");
            this.txtFeeTypeName.EmptyTextTip = null;
            this.txtFeeTypeName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeTypeName, true);
            this.dcm.SetIsUse(this.txtFeeTypeName, false);
            this.txtFeeTypeName.Location = new System.Drawing.Point(105, 197);
            this.txtFeeTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFeeTypeName.Name = "txtFeeTypeName";
            this.txtFeeTypeName.ReadOnly = true;
            this.txtFeeTypeName.RealValue = "";
            this.txtFeeTypeName.Size = new System.Drawing.Size(245, 23);
            this.txtFeeTypeName.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtFeeTypeName, 7);
            this.txtFeeTypeName.TabStop = false;
            this.txtFeeTypeName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeTypeName, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(218, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "价格：";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm.SetDisplayMember(this.txtSellPrice, "");
            this.txtSellPrice.EmptyTextTip = null;
            this.txtSellPrice.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSellPrice, true);
            this.txtSellPrice.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.txtSellPrice, false);
            this.txtSellPrice.Location = new System.Drawing.Point(262, 168);
            this.txtSellPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.PrefixSign = "￥";
            this.txtSellPrice.ReadOnly = true;
            this.txtSellPrice.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSellPrice.Size = new System.Drawing.Size(89, 23);
            this.txtSellPrice.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtSellPrice, 6);
            this.txtSellPrice.TabStop = false;
            this.txtSellPrice.Text = "￥0.00";
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellPrice.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtSellPrice.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellPrice, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(26, 260);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "单次数量：";
            // 
            // txtCount
            // 
            this.txtCount.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtCount, "Count");
            this.txtCount.EmptyTextTip = null;
            this.txtCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCount, true);
            this.txtCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtCount, true);
            this.txtCount.Location = new System.Drawing.Point(105, 255);
            this.txtCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCount.Name = "txtCount";
            this.txtCount.PrefixSign = "";
            this.txtCount.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCount.Size = new System.Drawing.Size(84, 23);
            this.txtCount.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtCount, 10);
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtCount, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "项目编号：";
            // 
            // txtItemNo
            // 
            this.txtItemNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItemNo, "");
            this.txtItemNo.EmptyTextTip = null;
            this.txtItemNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItemNo, true);
            this.dcm.SetIsUse(this.txtItemNo, true);
            this.txtItemNo.Location = new System.Drawing.Point(105, 110);
            this.txtItemNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.ReadOnly = true;
            this.txtItemNo.RealValue = "";
            this.txtItemNo.Size = new System.Drawing.Size(245, 23);
            this.txtItemNo.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtItemNo, 3);
            this.txtItemNo.TabStop = false;
            this.txtItemNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtItemNo, "ItemId");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(54, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "频次：";
            // 
            // txtFrequencyCode
            // 
            this.txtFrequencyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFrequencyCode, "FrequencyCode");
            this.txtFrequencyCode.EmptyTextTip = "回车检索";
            this.txtFrequencyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFrequencyCode, false);
            this.dcm.SetIsUse(this.txtFrequencyCode, true);
            this.txtFrequencyCode.Location = new System.Drawing.Point(105, 226);
            this.txtFrequencyCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFrequencyCode.Name = "txtFrequencyCode";
            this.txtFrequencyCode.RealValue = "";
            this.txtFrequencyCode.Size = new System.Drawing.Size(84, 23);
            this.txtFrequencyCode.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtFrequencyCode, 8);
            this.txtFrequencyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtFrequencyCode, "");
            // 
            // txtFrequencyName
            // 
            this.txtFrequencyName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFrequencyName, "");
            this.txtFrequencyName.EmptyTextTip = null;
            this.txtFrequencyName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFrequencyName, true);
            this.dcm.SetIsUse(this.txtFrequencyName, false);
            this.txtFrequencyName.Location = new System.Drawing.Point(193, 226);
            this.txtFrequencyName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFrequencyName.Name = "txtFrequencyName";
            this.txtFrequencyName.ReadOnly = true;
            this.txtFrequencyName.RealValue = "";
            this.txtFrequencyName.Size = new System.Drawing.Size(157, 23);
            this.txtFrequencyName.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtFrequencyName, 9);
            this.txtFrequencyName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFrequencyName, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(26, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "费用时间：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(190, 259);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "首日次数：";
            // 
            // txtFirstCount
            // 
            this.txtFirstCount.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtFirstCount, "FirstCount");
            this.txtFirstCount.EmptyTextTip = null;
            this.txtFirstCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFirstCount, true);
            this.txtFirstCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtFirstCount, true);
            this.txtFirstCount.Location = new System.Drawing.Point(261, 255);
            this.txtFirstCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFirstCount.Name = "txtFirstCount";
            this.txtFirstCount.PrefixSign = "";
            this.txtFirstCount.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFirstCount.Size = new System.Drawing.Size(90, 23);
            this.txtFirstCount.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtFirstCount, 11);
            this.txtFirstCount.Text = "1";
            this.txtFirstCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFirstCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtFirstCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtFirstCount, "");
            // 
            // dtpFeeTime
            // 
            this.dtpFeeTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpFeeTime.DisplayItem = new System.DateTime(2023, 9, 25, 10, 24, 33, 0);
            this.dcm.SetDisplayMember(this.dtpFeeTime, "FeeTime");
            this.dcm.SetEnterIsTab(this.dtpFeeTime, true);
            this.dtpFeeTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm.SetIsUse(this.dtpFeeTime, true);
            this.dtpFeeTime.Location = new System.Drawing.Point(105, 24);
            this.dtpFeeTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpFeeTime.Name = "dtpFeeTime";
            this.dtpFeeTime.Size = new System.Drawing.Size(246, 23);
            this.dtpFeeTime.TabIndex = 0;
            this.dcm.SetTabIndex(this.dtpFeeTime, 0);
            this.dtpFeeTime.TabStop = false;
            this.dtpFeeTime.Value = new System.DateTime(2023, 9, 25, 10, 24, 33, 0);
            this.dtpFeeTime.ValueItem = true;
            this.dcm.SetValueMember(this.dtpFeeTime, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 56);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "搜索条件：";
            // 
            // coBoxItemType
            // 
            this.coBoxItemType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxItemType, "");
            this.coBoxItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxItemType, true);
            this.coBoxItemType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxItemType, true);
            this.coBoxItemType.Location = new System.Drawing.Point(105, 53);
            this.coBoxItemType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxItemType.Name = "coBoxItemType";
            this.coBoxItemType.Size = new System.Drawing.Size(106, 22);
            this.coBoxItemType.TabIndex = 0;
            this.dcm.SetTabIndex(this.coBoxItemType, 0);
            this.coBoxItemType.TabStop = false;
            this.coBoxItemType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxItemType, "");
            // 
            // chBoxOnlyMaterial
            // 
            this.chBoxOnlyMaterial.AutoSize = true;
            this.chBoxOnlyMaterial.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxOnlyMaterial, "");
            this.dcm.SetEnterIsTab(this.chBoxOnlyMaterial, true);
            this.dcm.SetIsUse(this.chBoxOnlyMaterial, true);
            this.chBoxOnlyMaterial.Location = new System.Drawing.Point(232, 55);
            this.chBoxOnlyMaterial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxOnlyMaterial.Name = "chBoxOnlyMaterial";
            this.chBoxOnlyMaterial.Size = new System.Drawing.Size(68, 18);
            this.chBoxOnlyMaterial.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxOnlyMaterial, 0);
            this.chBoxOnlyMaterial.TabStop = false;
            this.chBoxOnlyMaterial.Text = "仅材料";
            this.chBoxOnlyMaterial.UseVisualStyleBackColor = true;
            this.chBoxOnlyMaterial.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxOnlyMaterial, "");
            // 
            // btnSelectMedItem
            // 
            this.btnSelectMedItem.Location = new System.Drawing.Point(360, 80);
            this.btnSelectMedItem.Name = "btnSelectMedItem";
            this.btnSelectMedItem.Size = new System.Drawing.Size(40, 23);
            this.btnSelectMedItem.TabIndex = 12;
            this.btnSelectMedItem.Text = "选";
            this.btnSelectMedItem.UseVisualStyleBackColor = true;
            this.btnSelectMedItem.Click += new System.EventHandler(this.btnSelectMedItem_Click);
            // 
            // FrmNursFeeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 361);
            this.Controls.Add(this.btnSelectMedItem);
            this.Controls.Add(this.chBoxOnlyMaterial);
            this.Controls.Add(this.coBoxItemType);
            this.Controls.Add(this.dtpFeeTime);
            this.Controls.Add(this.txtFirstCount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSellPrice);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFeeTypeName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUnit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSpecs);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.txtFrequencyName);
            this.Controls.Add(this.txtFrequencyCode);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label1);
            this.Name = "FrmNursFeeAdd";
            this.Text = "护士账单新增";
            this.Load += new System.EventHandler(this.FrmNursFeeAdd_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtItemName, 0);
            this.Controls.SetChildIndex(this.txtFrequencyCode, 0);
            this.Controls.SetChildIndex(this.txtFrequencyName, 0);
            this.Controls.SetChildIndex(this.txtItemNo, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtSpecs, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtUnit, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtFeeTypeName, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtSellPrice, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtCount, 0);
            this.Controls.SetChildIndex(this.txtFirstCount, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dtpFeeTime, 0);
            this.Controls.SetChildIndex(this.coBoxItemType, 0);
            this.Controls.SetChildIndex(this.chBoxOnlyMaterial, 0);
            this.Controls.SetChildIndex(this.btnSelectMedItem, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
