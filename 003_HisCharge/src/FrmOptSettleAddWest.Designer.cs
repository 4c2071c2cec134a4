namespace His.Charge
{
    partial class FrmOptSettleAddWest
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public FrmOptSettleAddWest()
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDrug = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSellPrice = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSellCount = new EvtaVia.Win.Controls.EditNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFactory = new EvtaVia.Win.Controls.EditText();
            this.coBoxPharmacy = new EvtaVia.Win.Controls.EditComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSellUnit = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsMinUnit = new EvtaVia.Win.Controls.EditCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAmount = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSpecs = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDosageForm = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFeeType = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDrugCode = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 326);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(489, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(337, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(411, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "药品名称：";
            // 
            // txtDrug
            // 
            this.txtDrug.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrug, "DrugName");
            this.txtDrug.EmptyTextTip = "回车检索";
            this.txtDrug.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrug, false);
            this.dcm.SetIsUse(this.txtDrug, true);
            this.txtDrug.Location = new System.Drawing.Point(109, 56);
            this.txtDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.RealValue = "";
            this.txtDrug.Size = new System.Drawing.Size(294, 23);
            this.txtDrug.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDrug, 2);
            this.txtDrug.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrug, "StockMainId");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "单价：";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSellPrice, "SellPrice");
            this.txtSellPrice.EmptyTextTip = null;
            this.txtSellPrice.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSellPrice, true);
            this.dcm.SetIsUse(this.txtSellPrice, true);
            this.txtSellPrice.Location = new System.Drawing.Point(292, 231);
            this.txtSellPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.ReadOnly = true;
            this.txtSellPrice.RealValue = "";
            this.txtSellPrice.Size = new System.Drawing.Size(110, 23);
            this.txtSellPrice.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtSellPrice, 5);
            this.txtSellPrice.TabStop = false;
            this.txtSellPrice.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellPrice, "");
            this.txtSellPrice.TextChanged += new System.EventHandler(this.txtSellPrice_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(56, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "数量：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(57, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "药房：";
            // 
            // txtSellCount
            // 
            this.txtSellCount.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtSellCount, "ChargeCount");
            this.txtSellCount.EmptyTextTip = null;
            this.txtSellCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSellCount, true);
            this.txtSellCount.FormatString = "0";
            this.dcm.SetIsUse(this.txtSellCount, true);
            this.txtSellCount.Location = new System.Drawing.Point(109, 266);
            this.txtSellCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSellCount.Name = "txtSellCount";
            this.txtSellCount.PrefixSign = "";
            this.txtSellCount.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSellCount.Size = new System.Drawing.Size(63, 23);
            this.txtSellCount.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtSellCount, 7);
            this.txtSellCount.Text = "0";
            this.txtSellCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSellCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSellCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellCount, "");
            this.txtSellCount.TextChanged += new System.EventHandler(this.txtSellCount_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(56, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "厂家：";
            // 
            // txtFactory
            // 
            this.txtFactory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactory, "FactoryName");
            this.txtFactory.EmptyTextTip = null;
            this.txtFactory.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFactory, true);
            this.dcm.SetIsUse(this.txtFactory, true);
            this.txtFactory.Location = new System.Drawing.Point(109, 161);
            this.txtFactory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.RealValue = "";
            this.txtFactory.Size = new System.Drawing.Size(294, 23);
            this.txtFactory.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtFactory, 3);
            this.txtFactory.TabStop = false;
            this.txtFactory.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactory, "");
            // 
            // coBoxPharmacy
            // 
            this.coBoxPharmacy.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxPharmacy, "ExecDeptName");
            this.coBoxPharmacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxPharmacy, true);
            this.coBoxPharmacy.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxPharmacy, true);
            this.coBoxPharmacy.ItemHeight = 14;
            this.coBoxPharmacy.Location = new System.Drawing.Point(109, 22);
            this.coBoxPharmacy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxPharmacy.Name = "coBoxPharmacy";
            this.coBoxPharmacy.Size = new System.Drawing.Size(294, 22);
            this.coBoxPharmacy.TabIndex = 1;
            this.dcm.SetTabIndex(this.coBoxPharmacy, 1);
            this.coBoxPharmacy.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxPharmacy, "ExecDeptId");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 235);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "单位：";
            // 
            // txtSellUnit
            // 
            this.txtSellUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSellUnit, "");
            this.txtSellUnit.EmptyTextTip = null;
            this.txtSellUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSellUnit, true);
            this.dcm.SetIsUse(this.txtSellUnit, true);
            this.txtSellUnit.Location = new System.Drawing.Point(109, 231);
            this.txtSellUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSellUnit.Name = "txtSellUnit";
            this.txtSellUnit.ReadOnly = true;
            this.txtSellUnit.RealValue = "";
            this.txtSellUnit.Size = new System.Drawing.Size(63, 23);
            this.txtSellUnit.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtSellUnit, 4);
            this.txtSellUnit.TabStop = false;
            this.txtSellUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtSellUnit, "");
            // 
            // chBoxIsMinUnit
            // 
            this.chBoxIsMinUnit.AutoSize = true;
            this.chBoxIsMinUnit.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsMinUnit, "IsMinUnit");
            this.dcm.SetEnterIsTab(this.chBoxIsMinUnit, true);
            this.dcm.SetIsUse(this.chBoxIsMinUnit, true);
            this.chBoxIsMinUnit.Location = new System.Drawing.Point(181, 234);
            this.chBoxIsMinUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsMinUnit.Name = "chBoxIsMinUnit";
            this.chBoxIsMinUnit.Size = new System.Drawing.Size(54, 18);
            this.dcm.SetTabIndex(this.chBoxIsMinUnit, 0);
            this.chBoxIsMinUnit.TabIndex = 0;
            this.chBoxIsMinUnit.TabStop = false;
            this.chBoxIsMinUnit.Text = "拆零";
            this.chBoxIsMinUnit.UseVisualStyleBackColor = true;
            this.chBoxIsMinUnit.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMinUnit, "");
            this.chBoxIsMinUnit.CheckedChanged += new System.EventHandler(this.chBoxIsMinUnit_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(241, 271);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "金额：";
            // 
            // txtAmount
            // 
            this.txtAmount.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAmount, "");
            this.txtAmount.EmptyTextTip = null;
            this.txtAmount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAmount, true);
            this.dcm.SetIsUse(this.txtAmount, true);
            this.txtAmount.Location = new System.Drawing.Point(292, 266);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.RealValue = "";
            this.txtAmount.Size = new System.Drawing.Size(110, 23);
            this.txtAmount.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtAmount, 0);
            this.txtAmount.TabStop = false;
            this.txtAmount.ValueItem = null;
            this.dcm.SetValueMember(this.txtAmount, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(56, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "规格：";
            // 
            // txtSpecs
            // 
            this.txtSpecs.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSpecs, "Specs");
            this.txtSpecs.EmptyTextTip = null;
            this.txtSpecs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSpecs, true);
            this.dcm.SetIsUse(this.txtSpecs, true);
            this.txtSpecs.Location = new System.Drawing.Point(109, 126);
            this.txtSpecs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSpecs.Name = "txtSpecs";
            this.txtSpecs.ReadOnly = true;
            this.txtSpecs.RealValue = "";
            this.txtSpecs.Size = new System.Drawing.Size(294, 23);
            this.txtSpecs.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtSpecs, 0);
            this.txtSpecs.TabStop = false;
            this.txtSpecs.ValueItem = null;
            this.dcm.SetValueMember(this.txtSpecs, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(56, 200);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "剂型：";
            // 
            // txtDosageForm
            // 
            this.txtDosageForm.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDosageForm, "DosageFormName");
            this.txtDosageForm.EmptyTextTip = null;
            this.txtDosageForm.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDosageForm, true);
            this.dcm.SetIsUse(this.txtDosageForm, true);
            this.txtDosageForm.Location = new System.Drawing.Point(109, 196);
            this.txtDosageForm.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDosageForm.Name = "txtDosageForm";
            this.txtDosageForm.ReadOnly = true;
            this.txtDosageForm.RealValue = "";
            this.txtDosageForm.Size = new System.Drawing.Size(100, 23);
            this.txtDosageForm.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtDosageForm, 0);
            this.txtDosageForm.TabStop = false;
            this.txtDosageForm.ValueItem = null;
            this.dcm.SetValueMember(this.txtDosageForm, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(213, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "费用类别：";
            // 
            // txtFeeType
            // 
            this.txtFeeType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeType, "FeeTypeName");
            this.txtFeeType.EmptyTextTip = null;
            this.txtFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeType, true);
            this.dcm.SetIsUse(this.txtFeeType, true);
            this.txtFeeType.Location = new System.Drawing.Point(291, 196);
            this.txtFeeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFeeType.Name = "txtFeeType";
            this.txtFeeType.ReadOnly = true;
            this.txtFeeType.RealValue = "";
            this.txtFeeType.Size = new System.Drawing.Size(111, 23);
            this.txtFeeType.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtFeeType, 0);
            this.txtFeeType.TabStop = false;
            this.txtFeeType.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeType, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(56, 95);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "编码：";
            // 
            // txtDrugCode
            // 
            this.txtDrugCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugCode, "DrugCode");
            this.txtDrugCode.EmptyTextTip = null;
            this.txtDrugCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDrugCode, true);
            this.dcm.SetIsUse(this.txtDrugCode, true);
            this.txtDrugCode.Location = new System.Drawing.Point(109, 91);
            this.txtDrugCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDrugCode.Name = "txtDrugCode";
            this.txtDrugCode.ReadOnly = true;
            this.txtDrugCode.RealValue = "";
            this.txtDrugCode.Size = new System.Drawing.Size(294, 23);
            this.txtDrugCode.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtDrugCode, 0);
            this.txtDrugCode.TabStop = false;
            this.txtDrugCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugCode, "");
            // 
            // FrmOptSettleAddWest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 361);
            this.Controls.Add(this.chBoxIsMinUnit);
            this.Controls.Add(this.coBoxPharmacy);
            this.Controls.Add(this.txtSellCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtSellPrice);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFeeType);
            this.Controls.Add(this.txtDosageForm);
            this.Controls.Add(this.txtSellUnit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDrugCode);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSpecs);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtFactory);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDrug);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmOptSettleAddWest";
            this.Text = "附加费用-西药";
            this.Load += new System.EventHandler(this.FrmOrderFeeAddWest_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDrug, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtFactory, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtSpecs, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtDrugCode, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtSellUnit, 0);
            this.Controls.SetChildIndex(this.txtDosageForm, 0);
            this.Controls.SetChildIndex(this.txtFeeType, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtSellPrice, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSellCount, 0);
            this.Controls.SetChildIndex(this.coBoxPharmacy, 0);
            this.Controls.SetChildIndex(this.chBoxIsMinUnit, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtDrug;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtSellPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditNumber txtSellCount;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtFactory;
        private EvtaVia.Win.Controls.EditComboBox coBoxPharmacy;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtSellUnit;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMinUnit;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtAmount;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtSpecs;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txtDosageForm;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtFeeType;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtDrugCode;
    }
}
