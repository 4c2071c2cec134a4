namespace His.Emr.Controls
{
    partial class FrmTableInsert
    {
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditNumber txtRowCount;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditNumber txtColCount;
        private System.Windows.Forms.Button btnOK;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtRowCount = new EvtaVia.Win.Controls.EditNumber();
            this.label2 = new System.Windows.Forms.Label();
            this.txtColCount = new EvtaVia.Win.Controls.EditNumber();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "行：";
            // 
            // txtRowCount
            // 
            this.txtRowCount.DisplayItem = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtRowCount.EmptyTextTip = null;
            this.txtRowCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtRowCount.FormatString = "0";
            this.txtRowCount.Location = new System.Drawing.Point(54, 23);
            this.txtRowCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRowCount.Name = "txtRowCount";
            this.txtRowCount.PrefixSign = "";
            this.txtRowCount.RealValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtRowCount.Size = new System.Drawing.Size(50, 23);
            this.txtRowCount.TabIndex = 1;
            this.txtRowCount.Text = "2";
            this.txtRowCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRowCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtRowCount.ValueItem = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "列：";
            // 
            // txtColCount
            // 
            this.txtColCount.DisplayItem = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtColCount.EmptyTextTip = null;
            this.txtColCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.txtColCount.FormatString = "0";
            this.txtColCount.Location = new System.Drawing.Point(151, 23);
            this.txtColCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtColCount.Name = "txtColCount";
            this.txtColCount.PrefixSign = "";
            this.txtColCount.RealValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtColCount.Size = new System.Drawing.Size(50, 23);
            this.txtColCount.TabIndex = 2;
            this.txtColCount.Text = "4";
            this.txtColCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtColCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.txtColCount.ValueItem = null;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(163, 59);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 33);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmTableInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 103);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtColCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRowCount);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmTableInsert";
            this.Text = "插入表";
            this.Load += new System.EventHandler(this.FrmTable_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
