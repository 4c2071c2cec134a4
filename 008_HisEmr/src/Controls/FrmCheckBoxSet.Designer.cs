namespace His.Emr.Controls
{
    partial class FrmCheckBoxSet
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
            this.txtItemName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtItemIndex = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.chBoxNoSave = new EvtaVia.Win.Controls.EditCheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWidth = new EvtaVia.Win.Controls.EditNumber();
            this.label4 = new System.Windows.Forms.Label();
            this.txtText = new EvtaVia.Win.Controls.EditText();
            this.chBoxCheckSingle = new EvtaVia.Win.Controls.EditCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLinkIndex = new EvtaVia.Win.Controls.EditText();
            this.SuspendLayout();
            // 
            // txtItemName
            // 
            this.txtItemName.DisplayItem = "";
            this.txtItemName.EmptyTextTip = null;
            this.txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtItemName.Location = new System.Drawing.Point(103, 44);
            this.txtItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.RealValue = "";
            this.txtItemName.Size = new System.Drawing.Size(208, 23);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.ValueItem = null;
            this.txtItemName.Leave += new System.EventHandler(this.txtItemName_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "元素名称：";
            // 
            // txtItemIndex
            // 
            this.txtItemIndex.DisplayItem = "";
            this.txtItemIndex.EmptyTextTip = null;
            this.txtItemIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtItemIndex.Location = new System.Drawing.Point(103, 15);
            this.txtItemIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemIndex.Name = "txtItemIndex";
            this.txtItemIndex.RealValue = "";
            this.txtItemIndex.Size = new System.Drawing.Size(208, 23);
            this.txtItemIndex.TabIndex = 1;
            this.txtItemIndex.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "元素编码：";
            // 
            // chBoxNoSave
            // 
            this.chBoxNoSave.AutoSize = true;
            this.chBoxNoSave.DisplayItem = false;
            this.chBoxNoSave.Location = new System.Drawing.Point(103, 131);
            this.chBoxNoSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxNoSave.Name = "chBoxNoSave";
            this.chBoxNoSave.Size = new System.Drawing.Size(96, 18);
            this.chBoxNoSave.TabIndex = 5;
            this.chBoxNoSave.Text = "不保存结构";
            this.chBoxNoSave.UseVisualStyleBackColor = true;
            this.chBoxNoSave.ValueItem = null;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(288, 205);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 30);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "控件长度：";
            // 
            // txtWidth
            // 
            this.txtWidth.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.EmptyTextTip = null;
            this.txtWidth.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtWidth.FormatString = "0";
            this.txtWidth.Location = new System.Drawing.Point(103, 102);
            this.txtWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.PrefixSign = "";
            this.txtWidth.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.Size = new System.Drawing.Size(88, 23);
            this.txtWidth.TabIndex = 4;
            this.txtWidth.Text = "0";
            this.txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtWidth.ValueItem = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "文本内容：";
            // 
            // txtText
            // 
            this.txtText.DisplayItem = "";
            this.txtText.EmptyTextTip = null;
            this.txtText.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtText.Location = new System.Drawing.Point(103, 73);
            this.txtText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtText.Name = "txtText";
            this.txtText.RealValue = "";
            this.txtText.Size = new System.Drawing.Size(208, 23);
            this.txtText.TabIndex = 3;
            this.txtText.ValueItem = null;
            // 
            // chBoxCheckSingle
            // 
            this.chBoxCheckSingle.AutoSize = true;
            this.chBoxCheckSingle.DisplayItem = false;
            this.chBoxCheckSingle.Location = new System.Drawing.Point(218, 131);
            this.chBoxCheckSingle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxCheckSingle.Name = "chBoxCheckSingle";
            this.chBoxCheckSingle.Size = new System.Drawing.Size(82, 18);
            this.chBoxCheckSingle.TabIndex = 5;
            this.chBoxCheckSingle.Text = "分组单选";
            this.chBoxCheckSingle.UseVisualStyleBackColor = true;
            this.chBoxCheckSingle.ValueItem = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 19;
            this.label5.Text = "联动元素：";
            // 
            // txtLinkIndex
            // 
            this.txtLinkIndex.DisplayItem = "";
            this.txtLinkIndex.EmptyTextTip = null;
            this.txtLinkIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtLinkIndex.Location = new System.Drawing.Point(103, 155);
            this.txtLinkIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLinkIndex.Name = "txtLinkIndex";
            this.txtLinkIndex.RealValue = "";
            this.txtLinkIndex.Size = new System.Drawing.Size(208, 23);
            this.txtLinkIndex.TabIndex = 3;
            this.txtLinkIndex.ValueItem = null;
            // 
            // FrmCheckBoxSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 244);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtLinkIndex);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemIndex);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chBoxCheckSingle);
            this.Controls.Add(this.chBoxNoSave);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmCheckBoxSet";
            this.Text = "复选框";
            this.Load += new System.EventHandler(this.FrmCheckBoxProperty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EvtaVia.Win.Controls.EditText txtItemName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtItemIndex;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxNoSave;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditNumber txtWidth;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txtText;
        private EvtaVia.Win.Controls.EditCheckBox chBoxCheckSingle;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtLinkIndex;
    }
}
