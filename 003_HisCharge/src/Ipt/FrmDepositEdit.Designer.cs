namespace His.Charge.Ipt
{
    partial class FrmDepositEdit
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.coBoxPayType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtPayMode = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 186);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(473, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(319, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(394, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "住院号：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "IptNo");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(94, 18);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.ReadOnly = true;
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(112, 23);
            this.editText1.TabIndex = 1;
            this.dcm.SetTabIndex(this.editText1, 1);
            this.editText1.TabStop = false;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(42, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "床号：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "BedName");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(94, 47);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.ReadOnly = true;
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(112, 23);
            this.editText2.TabIndex = 2;
            this.dcm.SetTabIndex(this.editText2, 2);
            this.editText2.TabStop = false;
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "姓名：";
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "PatName");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(94, 76);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.ReadOnly = true;
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(112, 23);
            this.editText3.TabIndex = 3;
            this.dcm.SetTabIndex(this.editText3, 3);
            this.editText3.TabStop = false;
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(42, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "性别：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "SexName");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(94, 105);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.ReadOnly = true;
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(112, 23);
            this.editText4.TabIndex = 4;
            this.dcm.SetTabIndex(this.editText4, 4);
            this.editText4.TabStop = false;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "金额：";
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = 0.00M;
            this.dcm.SetDisplayMember(this.editNumber1, "Amount");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(302, 47);
            this.editNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "￥";
            this.editNumber1.RealValue = 0.00M;
            this.editNumber1.Size = new System.Drawing.Size(112, 23);
            this.editNumber1.TabIndex = 21;
            this.dcm.SetTabIndex(this.editNumber1, 21);
            this.editNumber1.Text = "￥0.00";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber1.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = 0.00M;
            this.dcm.SetDisplayMember(this.editNumber2, "Balance");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "#,##0.00";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(302, 18);
            this.editNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "￥";
            this.editNumber2.ReadOnly = true;
            this.editNumber2.RealValue = 0.00M;
            this.editNumber2.Size = new System.Drawing.Size(112, 23);
            this.editNumber2.TabIndex = 7;
            this.dcm.SetTabIndex(this.editNumber2, 7);
            this.editNumber2.TabStop = false;
            this.editNumber2.Text = "￥0.00";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber2.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(222, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "押金余额：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "年龄：";
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "AgeCaption");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(94, 134);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.ReadOnly = true;
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(112, 23);
            this.editText5.TabIndex = 6;
            this.dcm.SetTabIndex(this.editText5, 6);
            this.editText5.TabStop = false;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRemark, true);
            this.dcm.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(302, 104);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(112, 23);
            this.txtRemark.TabIndex = 23;
            this.dcm.SetTabIndex(this.txtRemark, 23);
            this.txtRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtRemark, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(222, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "支付方式：";
            // 
            // coBoxPayType
            // 
            this.coBoxPayType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxPayType, "PayName");
            this.coBoxPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxPayType, true);
            this.coBoxPayType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxPayType, true);
            this.coBoxPayType.Location = new System.Drawing.Point(302, 139);
            this.coBoxPayType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxPayType.Name = "coBoxPayType";
            this.coBoxPayType.Size = new System.Drawing.Size(112, 22);
            this.coBoxPayType.TabIndex = 22;
            this.dcm.SetTabIndex(this.coBoxPayType, 22);
            this.coBoxPayType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxPayType, "PayCode");
            // 
            // txtPayMode
            // 
            this.txtPayMode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPayMode, "PayName");
            this.txtPayMode.EmptyTextTip = "回车选择";
            this.txtPayMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPayMode, true);
            this.dcm.SetIsUse(this.txtPayMode, true);
            this.txtPayMode.Location = new System.Drawing.Point(302, 76);
            this.txtPayMode.Name = "txtPayMode";
            this.txtPayMode.RealValue = "";
            this.txtPayMode.Size = new System.Drawing.Size(112, 23);
            this.txtPayMode.TabIndex = 22;
            this.dcm.SetTabIndex(this.txtPayMode, 22);
            this.txtPayMode.ValueItem = null;
            this.dcm.SetValueMember(this.txtPayMode, "PayCode");
            // 
            // FrmDepositEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 221);
            this.Controls.Add(this.txtPayMode);
            this.Controls.Add(this.coBoxPayType);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.editText3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.label1);
            this.Name = "FrmDepositEdit";
            this.Text = "押金缴款";
            this.Load += new System.EventHandler(this.FrmDepositEdit_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.editText3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.editText5, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.coBoxPayType, 0);
            this.Controls.SetChildIndex(this.txtPayMode, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText editText2;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText editText3;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText editText4;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private EvtaVia.Win.Controls.EditNumber editNumber2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText editText5;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtRemark;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditComboBox coBoxPayType;
        private EvtaVia.Win.Controls.EditText txtPayMode;

    }
}
