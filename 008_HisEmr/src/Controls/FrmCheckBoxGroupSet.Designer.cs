namespace His.Emr.Controls
{
    partial class FrmCheckBoxGroupSet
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
            this.txtCheckTextList = new EvtaVia.Win.Controls.EditText();
            this.btnOK = new System.Windows.Forms.Button();
            this.chBoxSingle = new EvtaVia.Win.Controls.EditCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chBoxNoSave = new EvtaVia.Win.Controls.EditCheckBox();
            this.SuspendLayout();
            // 
            // txtItemName
            // 
            this.txtItemName.DisplayItem = "";
            this.txtItemName.EmptyTextTip = null;
            this.txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtItemName.Location = new System.Drawing.Point(107, 46);
            this.txtItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.RealValue = "";
            this.txtItemName.Size = new System.Drawing.Size(212, 23);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.ValueItem = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 20;
            this.label2.Text = "元素名称：";
            // 
            // txtItemIndex
            // 
            this.txtItemIndex.DisplayItem = "";
            this.txtItemIndex.EmptyTextTip = null;
            this.txtItemIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtItemIndex.Location = new System.Drawing.Point(107, 15);
            this.txtItemIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemIndex.Name = "txtItemIndex";
            this.txtItemIndex.RealValue = "";
            this.txtItemIndex.Size = new System.Drawing.Size(212, 23);
            this.txtItemIndex.TabIndex = 1;
            this.txtItemIndex.TabStop = false;
            this.txtItemIndex.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 21;
            this.label1.Text = "元素编码：";
            // 
            // txtCheckTextList
            // 
            this.txtCheckTextList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCheckTextList.DisplayItem = "";
            this.txtCheckTextList.EmptyTextTip = "每个项目用英文逗号（,）隔开";
            this.txtCheckTextList.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtCheckTextList.Location = new System.Drawing.Point(107, 105);
            this.txtCheckTextList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCheckTextList.Multiline = true;
            this.txtCheckTextList.Name = "txtCheckTextList";
            this.txtCheckTextList.RealValue = "";
            this.txtCheckTextList.Size = new System.Drawing.Size(212, 150);
            this.txtCheckTextList.TabIndex = 3;
            this.txtCheckTextList.ValueItem = null;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(281, 263);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 35);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chBoxSingle
            // 
            this.chBoxSingle.AutoSize = true;
            this.chBoxSingle.DisplayItem = false;
            this.chBoxSingle.Location = new System.Drawing.Point(107, 77);
            this.chBoxSingle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxSingle.Name = "chBoxSingle";
            this.chBoxSingle.Size = new System.Drawing.Size(82, 18);
            this.chBoxSingle.TabIndex = 23;
            this.chBoxSingle.TabStop = false;
            this.chBoxSingle.Text = "是否单选";
            this.chBoxSingle.UseVisualStyleBackColor = true;
            this.chBoxSingle.ValueItem = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "选项内容：";
            // 
            // chBoxNoSave
            // 
            this.chBoxNoSave.AutoSize = true;
            this.chBoxNoSave.DisplayItem = false;
            this.chBoxNoSave.Location = new System.Drawing.Point(210, 77);
            this.chBoxNoSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxNoSave.Name = "chBoxNoSave";
            this.chBoxNoSave.Size = new System.Drawing.Size(96, 18);
            this.chBoxNoSave.TabIndex = 24;
            this.chBoxNoSave.Text = "不保存结构";
            this.chBoxNoSave.UseVisualStyleBackColor = true;
            this.chBoxNoSave.ValueItem = null;
            // 
            // FrmCheckBoxGroupSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 303);
            this.Controls.Add(this.chBoxNoSave);
            this.Controls.Add(this.chBoxSingle);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtCheckTextList);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemIndex);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmCheckBoxGroupSet";
            this.Text = "复选框多个";
            this.Load += new System.EventHandler(this.FrmCheckBoxGroupProperty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private EvtaVia.Win.Controls.EditText txtItemName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtItemIndex;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtCheckTextList;
        private System.Windows.Forms.Button btnOK;
        private EvtaVia.Win.Controls.EditCheckBox chBoxSingle;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditCheckBox chBoxNoSave;
    }
}
