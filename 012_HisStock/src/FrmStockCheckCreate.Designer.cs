namespace His.Stock
{
    partial class FrmStockCheckCreate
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCaption = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.chBoxIsZeroStock = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxDrugQuality = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chBoxDrugType = new System.Windows.Forms.CheckedListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chBoxIsAllStock = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsEmptyCheck = new EvtaVia.Win.Controls.EditCheckBox();
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.SuspendLayout();
            // 
            // txtCaption
            // 
            this.txtCaption.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.txtCaption, "Caption");
            this.txtCaption.EmptyTextTip = null;
            this.txtCaption.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm1.SetEnterIsTab(this.txtCaption, true);
            this.dcm1.SetIsUse(this.txtCaption, true);
            this.txtCaption.Location = new System.Drawing.Point(106, 20);
            this.txtCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCaption.MaxLength = 200;
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.RealValue = "";
            this.txtCaption.Size = new System.Drawing.Size(293, 23);
            this.txtCaption.TabIndex = 1;
            this.dcm1.SetTabIndex(this.txtCaption, 1);
            this.txtCaption.ValueItem = null;
            this.dcm1.SetValueMember(this.txtCaption, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 25;
            this.label1.Text = "盘点说明：";
            // 
            // chBoxIsZeroStock
            // 
            this.chBoxIsZeroStock.AutoSize = true;
            this.chBoxIsZeroStock.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsZeroStock, "IsZeroStock");
            this.dcm1.SetEnterIsTab(this.chBoxIsZeroStock, true);
            this.dcm1.SetIsUse(this.chBoxIsZeroStock, true);
            this.chBoxIsZeroStock.Location = new System.Drawing.Point(313, 56);
            this.chBoxIsZeroStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsZeroStock.Name = "chBoxIsZeroStock";
            this.chBoxIsZeroStock.Size = new System.Drawing.Size(96, 18);
            this.chBoxIsZeroStock.TabIndex = 4;
            this.dcm1.SetTabIndex(this.chBoxIsZeroStock, 4);
            this.chBoxIsZeroStock.Text = "零库存盘点";
            this.chBoxIsZeroStock.UseVisualStyleBackColor = true;
            this.chBoxIsZeroStock.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsZeroStock, "");
            // 
            // chBoxDrugQuality
            // 
            this.chBoxDrugQuality.CheckOnClick = true;
            this.chBoxDrugQuality.ColumnWidth = 8;
            this.chBoxDrugQuality.FormattingEnabled = true;
            this.chBoxDrugQuality.Items.AddRange(new object[] {
            "精一",
            "精二",
            "啥的"});
            this.chBoxDrugQuality.Location = new System.Drawing.Point(294, 87);
            this.chBoxDrugQuality.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxDrugQuality.Name = "chBoxDrugQuality";
            this.chBoxDrugQuality.Size = new System.Drawing.Size(106, 130);
            this.chBoxDrugQuality.TabIndex = 6;
            this.chBoxDrugQuality.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(219, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 28;
            this.label6.Text = "药品性质：";
            // 
            // chBoxDrugType
            // 
            this.chBoxDrugType.CheckOnClick = true;
            this.chBoxDrugType.ColumnWidth = 7;
            this.chBoxDrugType.FormattingEnabled = true;
            this.chBoxDrugType.Items.AddRange(new object[] {
            "西药",
            "中药",
            "材料"});
            this.chBoxDrugType.Location = new System.Drawing.Point(106, 87);
            this.chBoxDrugType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxDrugType.Name = "chBoxDrugType";
            this.chBoxDrugType.Size = new System.Drawing.Size(106, 130);
            this.chBoxDrugType.TabIndex = 5;
            this.chBoxDrugType.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 29;
            this.label5.Text = "药品类别：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(106, 233);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 33);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 233);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 33);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chBoxIsAllStock
            // 
            this.chBoxIsAllStock.AutoSize = true;
            this.chBoxIsAllStock.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsAllStock, "IsAllStock");
            this.dcm1.SetEnterIsTab(this.chBoxIsAllStock, true);
            this.dcm1.SetIsUse(this.chBoxIsAllStock, true);
            this.chBoxIsAllStock.Location = new System.Drawing.Point(203, 56);
            this.chBoxIsAllStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsAllStock.Name = "chBoxIsAllStock";
            this.chBoxIsAllStock.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsAllStock.TabIndex = 3;
            this.dcm1.SetTabIndex(this.chBoxIsAllStock, 3);
            this.chBoxIsAllStock.Text = "全部库存";
            this.chBoxIsAllStock.UseVisualStyleBackColor = true;
            this.chBoxIsAllStock.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsAllStock, "");
            this.chBoxIsAllStock.CheckedChanged += new System.EventHandler(this.chBoxIsAllStock_CheckedChanged);
            // 
            // chBoxIsEmptyCheck
            // 
            this.chBoxIsEmptyCheck.AutoSize = true;
            this.chBoxIsEmptyCheck.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.chBoxIsEmptyCheck, "IsEmptyDetail");
            this.dcm1.SetEnterIsTab(this.chBoxIsEmptyCheck, true);
            this.dcm1.SetIsUse(this.chBoxIsEmptyCheck, true);
            this.chBoxIsEmptyCheck.Location = new System.Drawing.Point(106, 56);
            this.chBoxIsEmptyCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsEmptyCheck.Name = "chBoxIsEmptyCheck";
            this.chBoxIsEmptyCheck.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsEmptyCheck.TabIndex = 2;
            this.dcm1.SetTabIndex(this.chBoxIsEmptyCheck, 2);
            this.chBoxIsEmptyCheck.Text = "空盘点单";
            this.chBoxIsEmptyCheck.UseVisualStyleBackColor = true;
            this.chBoxIsEmptyCheck.ValueItem = null;
            this.dcm1.SetValueMember(this.chBoxIsEmptyCheck, "");
            this.chBoxIsEmptyCheck.CheckedChanged += new System.EventHandler(this.chBoxIsEmptyCheck_CheckedChanged);
            // 
            // FrmStockCheckCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 286);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chBoxDrugQuality);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chBoxDrugType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chBoxIsEmptyCheck);
            this.Controls.Add(this.chBoxIsAllStock);
            this.Controls.Add(this.chBoxIsZeroStock);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmStockCheckCreate";
            this.Text = "创建盘点单";
            this.Load += new System.EventHandler(this.FrmStockCheckCreate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EvtaVia.Win.Controls.EditText txtCaption;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsZeroStock;
        private System.Windows.Forms.CheckedListBox chBoxDrugQuality;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckedListBox chBoxDrugType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsAllStock;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsEmptyCheck;
        private EvtaVia.Win.Extend.DCM dcm1;
    }
}
