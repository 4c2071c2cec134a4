namespace His.Emr.Controls
{
    partial class FrmTableBorder
    {
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditComboBox coBoxRang;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        private System.Windows.Forms.Button btnSelectColor;
        private System.Windows.Forms.Panel pnlBackColor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOK;
        private EvtaVia.Win.Extend.DCM dcm1;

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
            this.label1 = new System.Windows.Forms.Label();
            this.coBoxRang = new EvtaVia.Win.Controls.EditComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.pnlBackColor = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.dcm1 = new EvtaVia.Win.Extend.DCM(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "应用于：";
            // 
            // coBoxRang
            // 
            this.coBoxRang.DisplayItem = "";
            this.dcm1.SetDisplayMember(this.coBoxRang, "");
            this.coBoxRang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm1.SetEnterIsTab(this.coBoxRang, true);
            this.coBoxRang.FormattingEnabled = true;
            this.dcm1.SetIsUse(this.coBoxRang, true);
            this.coBoxRang.Items.AddRange(new object[] {
            "单元格",
            "整个表格"});
            this.coBoxRang.Location = new System.Drawing.Point(96, 23);
            this.coBoxRang.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxRang.Name = "coBoxRang";
            this.coBoxRang.Size = new System.Drawing.Size(162, 22);
            this.coBoxRang.TabIndex = 0;
            this.dcm1.SetTabIndex(this.coBoxRang, 0);
            this.coBoxRang.ValueItem = -1;
            this.dcm1.SetValueMember(this.coBoxRang, "");
            this.coBoxRang.SelectedIndexChanged += new System.EventHandler(this.coBoxRang_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "边框：";
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox1, "LeftBorder");
            this.dcm1.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm1.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(98, 56);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(40, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.Text = "左";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox2, "TopBorder");
            this.dcm1.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm1.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(140, 56);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(40, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.Text = "上";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox3, "RightBorder");
            this.dcm1.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm1.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(182, 56);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(40, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.Text = "右";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox4, "BottomBorder");
            this.dcm1.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm1.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(224, 56);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(40, 18);
            this.editCheckBox4.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox4, 0);
            this.editCheckBox4.Text = "下";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox5, "LTRB");
            this.dcm1.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm1.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(98, 81);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(117, 18);
            this.editCheckBox5.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.Text = "左上-右下斜线";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox5, "");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.DisplayItem = false;
            this.dcm1.SetDisplayMember(this.editCheckBox6, "RTLB");
            this.dcm1.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm1.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(98, 107);
            this.editCheckBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(117, 18);
            this.editCheckBox6.TabIndex = 0;
            this.dcm1.SetTabIndex(this.editCheckBox6, 0);
            this.editCheckBox6.Text = "右上-左下斜线";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm1.SetValueMember(this.editCheckBox6, "");
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Location = new System.Drawing.Point(224, 136);
            this.btnSelectColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(51, 23);
            this.btnSelectColor.TabIndex = 24;
            this.btnSelectColor.Text = "...";
            this.btnSelectColor.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // pnlBackColor
            // 
            this.pnlBackColor.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBackColor.Location = new System.Drawing.Point(98, 136);
            this.pnlBackColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBackColor.Name = "pnlBackColor";
            this.pnlBackColor.Size = new System.Drawing.Size(121, 23);
            this.pnlBackColor.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "背景色：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(234, 175);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(66, 27);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmTableBorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 213);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSelectColor);
            this.Controls.Add(this.pnlBackColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox6);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.coBoxRang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmTableBorder";
            this.Text = "表格 - 边框及背景色";
            this.Load += new System.EventHandler(this.FrmTableBorder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
