namespace His.BaseInfo
{
    partial class FrmDeptEdit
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.coBoxDeptType = new EvtaVia.Win.Controls.EditComboBox();
            this.chBoxIsUse = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsIpt = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsOpt = new EvtaVia.Win.Controls.EditCheckBox();
            this.checkBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.zcTextBox6 = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDeptEasyCode = new EvtaVia.Win.Controls.EditText();
            this.txtDeptName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDeptNo = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMICode = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 266);
            this.panel1.Size = new System.Drawing.Size(575, 40);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(421, 0);
            this.btnSave.Size = new System.Drawing.Size(75, 36);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(496, 0);
            this.btnCancel.Size = new System.Drawing.Size(75, 36);
            // 
            // coBoxDeptType
            // 
            this.coBoxDeptType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDeptType, "DeptTypeName");
            this.coBoxDeptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDeptType, true);
            this.coBoxDeptType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDeptType, true);
            this.coBoxDeptType.Location = new System.Drawing.Point(107, 20);
            this.coBoxDeptType.Name = "coBoxDeptType";
            this.coBoxDeptType.Size = new System.Drawing.Size(155, 22);
            this.coBoxDeptType.TabIndex = 1;
            this.dcm.SetTabIndex(this.coBoxDeptType, 1);
            this.coBoxDeptType.TabStop = false;
            this.coBoxDeptType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDeptType, "DeptType");
            // 
            // chBoxIsUse
            // 
            this.chBoxIsUse.AutoSize = true;
            this.chBoxIsUse.Checked = true;
            this.chBoxIsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxIsUse.DisplayItem = true;
            this.dcm.SetDisplayMember(this.chBoxIsUse, "IsValid");
            this.dcm.SetEnterIsTab(this.chBoxIsUse, true);
            this.dcm.SetIsUse(this.chBoxIsUse, true);
            this.chBoxIsUse.Location = new System.Drawing.Point(373, 182);
            this.chBoxIsUse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chBoxIsUse.Name = "chBoxIsUse";
            this.chBoxIsUse.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsUse.TabIndex = 13;
            this.dcm.SetTabIndex(this.chBoxIsUse, 13);
            this.chBoxIsUse.Text = "是否可用";
            this.chBoxIsUse.UseVisualStyleBackColor = true;
            this.chBoxIsUse.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsUse, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsExecDept");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(373, 150);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 12;
            this.dcm.SetTabIndex(this.editCheckBox4, 12);
            this.editCheckBox4.Text = "执行科室";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox2, "IsTatDept");
            this.dcm.SetEnterIsTab(this.checkBox2, true);
            this.dcm.SetIsUse(this.checkBox2, true);
            this.checkBox2.Location = new System.Drawing.Point(244, 150);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(82, 18);
            this.checkBox2.TabIndex = 11;
            this.dcm.SetTabIndex(this.checkBox2, 11);
            this.checkBox2.Text = "核算科室";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsCureDept");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(373, 118);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 9;
            this.dcm.SetTabIndex(this.editCheckBox3, 9);
            this.editCheckBox3.Text = "治疗科室";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsCheckDept");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(244, 118);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 8;
            this.dcm.SetTabIndex(this.editCheckBox2, 8);
            this.editCheckBox2.Text = "检查科室";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsTestDept");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(109, 118);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 7;
            this.dcm.SetTabIndex(this.editCheckBox1, 7);
            this.editCheckBox1.Text = "检验科室";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // chBoxIsIpt
            // 
            this.chBoxIsIpt.AutoSize = true;
            this.chBoxIsIpt.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsIpt, "IsIpt");
            this.dcm.SetEnterIsTab(this.chBoxIsIpt, true);
            this.dcm.SetIsUse(this.chBoxIsIpt, true);
            this.chBoxIsIpt.Location = new System.Drawing.Point(244, 182);
            this.chBoxIsIpt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chBoxIsIpt.Name = "chBoxIsIpt";
            this.chBoxIsIpt.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsIpt.TabIndex = 14;
            this.dcm.SetTabIndex(this.chBoxIsIpt, 14);
            this.chBoxIsIpt.Text = "住院使用";
            this.chBoxIsIpt.UseVisualStyleBackColor = true;
            this.chBoxIsIpt.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsIpt, "");
            // 
            // chBoxIsOpt
            // 
            this.chBoxIsOpt.AutoSize = true;
            this.chBoxIsOpt.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsOpt, "IsOpt");
            this.dcm.SetEnterIsTab(this.chBoxIsOpt, true);
            this.dcm.SetIsUse(this.chBoxIsOpt, true);
            this.chBoxIsOpt.Location = new System.Drawing.Point(109, 182);
            this.chBoxIsOpt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chBoxIsOpt.Name = "chBoxIsOpt";
            this.chBoxIsOpt.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsOpt.TabIndex = 13;
            this.dcm.SetTabIndex(this.chBoxIsOpt, 13);
            this.chBoxIsOpt.Text = "门诊使用";
            this.chBoxIsOpt.UseVisualStyleBackColor = true;
            this.chBoxIsOpt.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsOpt, "");
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.checkBox1, "IsRegDept");
            this.dcm.SetEnterIsTab(this.checkBox1, true);
            this.dcm.SetIsUse(this.checkBox1, true);
            this.checkBox1.Location = new System.Drawing.Point(109, 150);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(82, 18);
            this.checkBox1.TabIndex = 10;
            this.dcm.SetTabIndex(this.checkBox1, 10);
            this.checkBox1.Text = "挂号科室";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox1, "");
            // 
            // zcTextBox6
            // 
            this.zcTextBox6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox6, "Remark");
            this.zcTextBox6.EmptyTextTip = null;
            this.zcTextBox6.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.zcTextBox6, true);
            this.dcm.SetIsUse(this.zcTextBox6, true);
            this.zcTextBox6.Location = new System.Drawing.Point(107, 208);
            this.zcTextBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.zcTextBox6.MaxLength = 100;
            this.zcTextBox6.Name = "zcTextBox6";
            this.zcTextBox6.RealValue = "";
            this.zcTextBox6.Size = new System.Drawing.Size(436, 23);
            this.zcTextBox6.TabIndex = 20;
            this.dcm.SetTabIndex(this.zcTextBox6, 20);
            this.zcTextBox6.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox6, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(56, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 31;
            this.label7.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(28, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 30;
            this.label6.Text = "科室类型：";
            // 
            // txtDeptEasyCode
            // 
            this.txtDeptEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDeptEasyCode, "EasyCode");
            this.txtDeptEasyCode.EmptyTextTip = null;
            this.txtDeptEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDeptEasyCode, true);
            this.dcm.SetIsUse(this.txtDeptEasyCode, true);
            this.txtDeptEasyCode.Location = new System.Drawing.Point(384, 48);
            this.txtDeptEasyCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeptEasyCode.Name = "txtDeptEasyCode";
            this.txtDeptEasyCode.RealValue = "";
            this.txtDeptEasyCode.Size = new System.Drawing.Size(155, 23);
            this.txtDeptEasyCode.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtDeptEasyCode, 4);
            this.txtDeptEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDeptEasyCode, "");
            // 
            // txtDeptName
            // 
            this.txtDeptName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDeptName, "DeptName");
            this.txtDeptName.EmptyTextTip = null;
            this.txtDeptName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDeptName, true);
            this.dcm.SetIsUse(this.txtDeptName, true);
            this.txtDeptName.Location = new System.Drawing.Point(107, 48);
            this.txtDeptName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.RealValue = "";
            this.txtDeptName.Size = new System.Drawing.Size(155, 23);
            this.txtDeptName.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtDeptName, 3);
            this.txtDeptName.ValueItem = null;
            this.dcm.SetValueMember(this.txtDeptName, null);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(315, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "助记码：";
            // 
            // txtDeptNo
            // 
            this.txtDeptNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDeptNo, "DeptNo");
            this.txtDeptNo.EmptyTextTip = null;
            this.txtDeptNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDeptNo, true);
            this.dcm.SetIsUse(this.txtDeptNo, true);
            this.txtDeptNo.Location = new System.Drawing.Point(386, 20);
            this.txtDeptNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeptNo.Name = "txtDeptNo";
            this.txtDeptNo.RealValue = "";
            this.txtDeptNo.Size = new System.Drawing.Size(155, 23);
            this.txtDeptNo.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDeptNo, 2);
            this.txtDeptNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtDeptNo, "Id");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(28, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "科室名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(301, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "科室编号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 31;
            this.label4.Text = "医保编码：";
            // 
            // txtMICode
            // 
            this.txtMICode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMICode, "MICode");
            this.txtMICode.EmptyTextTip = null;
            this.txtMICode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtMICode, true);
            this.dcm.SetIsUse(this.txtMICode, true);
            this.txtMICode.Location = new System.Drawing.Point(107, 79);
            this.txtMICode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMICode.Name = "txtMICode";
            this.txtMICode.RealValue = "";
            this.txtMICode.Size = new System.Drawing.Size(155, 23);
            this.txtMICode.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtMICode, 5);
            this.txtMICode.ValueItem = null;
            this.dcm.SetValueMember(this.txtMICode, "");
            // 
            // FrmDeptEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 306);
            this.Controls.Add(this.coBoxDeptType);
            this.Controls.Add(this.chBoxIsUse);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.chBoxIsIpt);
            this.Controls.Add(this.chBoxIsOpt);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.zcTextBox6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDeptEasyCode);
            this.Controls.Add(this.txtMICode);
            this.Controls.Add(this.txtDeptName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDeptNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmDeptEdit";
            this.Text = "科室编辑";
            this.Load += new System.EventHandler(this.FrmDeptEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDeptNo, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtDeptName, 0);
            this.Controls.SetChildIndex(this.txtMICode, 0);
            this.Controls.SetChildIndex(this.txtDeptEasyCode, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.zcTextBox6, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.chBoxIsOpt, 0);
            this.Controls.SetChildIndex(this.chBoxIsIpt, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.checkBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.chBoxIsUse, 0);
            this.Controls.SetChildIndex(this.coBoxDeptType, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private EvtaVia.Win.Controls.EditComboBox coBoxDeptType;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsUse;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox checkBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsIpt;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsOpt;
        private EvtaVia.Win.Controls.EditCheckBox checkBox1;
        private EvtaVia.Win.Controls.EditText zcTextBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtDeptEasyCode;
        private EvtaVia.Win.Controls.EditText txtDeptName;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtDeptNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txtMICode;
    }
}
