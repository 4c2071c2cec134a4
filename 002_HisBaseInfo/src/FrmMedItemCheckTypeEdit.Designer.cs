namespace His.BaseInfo
{
    partial class FrmMedItemCheckTypeEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox7 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTypeName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.coBoxExecDept = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 164);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(564, 31);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(412, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 27);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(486, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsFree");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(448, 57);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 14;
            this.dcm.SetTabIndex(this.editCheckBox4, 14);
            this.editCheckBox4.Text = "免费项目";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox7
            // 
            this.editCheckBox7.AutoSize = true;
            this.editCheckBox7.Checked = true;
            this.editCheckBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox7.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox7, "IsLongOrder");
            this.dcm.SetEnterIsTab(this.editCheckBox7, true);
            this.dcm.SetIsUse(this.editCheckBox7, true);
            this.editCheckBox7.Location = new System.Drawing.Point(448, 86);
            this.editCheckBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox7.Name = "editCheckBox7";
            this.editCheckBox7.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox7.TabIndex = 16;
            this.dcm.SetTabIndex(this.editCheckBox7, 16);
            this.editCheckBox7.Text = "长期医嘱";
            this.editCheckBox7.UseVisualStyleBackColor = true;
            this.editCheckBox7.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox7, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.Checked = true;
            this.editCheckBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox5.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox5, "IsShortOrder");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(343, 85);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox5.TabIndex = 15;
            this.dcm.SetTabIndex(this.editCheckBox5, 15);
            this.editCheckBox5.Text = "临时医嘱";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsInpatient");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(343, 57);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 13;
            this.dcm.SetTabIndex(this.editCheckBox3, 13);
            this.editCheckBox3.Text = "住院使用";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsOutside");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(448, 28);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 12;
            this.dcm.SetTabIndex(this.editCheckBox2, 12);
            this.editCheckBox2.Text = "外检项目";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.Checked = true;
            this.editCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox1.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsOutpatient");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(343, 28);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 11;
            this.dcm.SetTabIndex(this.editCheckBox1, 11);
            this.editCheckBox1.Text = "门诊使用";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 24;
            this.label8.Text = "执行科室：";
            // 
            // txtTypeName
            // 
            this.txtTypeName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTypeName, "TypeName");
            this.txtTypeName.EmptyTextTip = null;
            this.txtTypeName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTypeName, true);
            this.dcm.SetIsUse(this.txtTypeName, true);
            this.txtTypeName.Location = new System.Drawing.Point(114, 84);
            this.txtTypeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.RealValue = "";
            this.txtTypeName.Size = new System.Drawing.Size(211, 23);
            this.txtTypeName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtTypeName, 2);
            this.txtTypeName.ValueItem = null;
            this.dcm.SetValueMember(this.txtTypeName, "Id");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "大类名称：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "检查类别：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(48, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "助记码：";
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "EasyCode");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(114, 115);
            this.txtEasyCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(211, 23);
            this.txtEasyCode.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtEasyCode, 3);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // coBoxExecDept
            // 
            this.coBoxExecDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxExecDept, "ExecDeptName");
            this.coBoxExecDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxExecDept, true);
            this.coBoxExecDept.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxExecDept, true);
            this.coBoxExecDept.Location = new System.Drawing.Point(114, 54);
            this.coBoxExecDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxExecDept.Name = "coBoxExecDept";
            this.coBoxExecDept.Size = new System.Drawing.Size(211, 22);
            this.coBoxExecDept.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxExecDept, 2);
            this.coBoxExecDept.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxExecDept, "ExecDeptId");
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCategory, "CategoryName");
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCategory, true);
            this.coBoxCategory.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCategory, true);
            this.coBoxCategory.Location = new System.Drawing.Point(114, 24);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(211, 22);
            this.coBoxCategory.TabIndex = 1;
            this.dcm.SetTabIndex(this.coBoxCategory, 1);
            this.coBoxCategory.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCategory, "CategoryCode");
            // 
            // FrmMedItemCheckTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 195);
            this.Controls.Add(this.coBoxCategory);
            this.Controls.Add(this.coBoxExecDept);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox7);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTypeName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmMedItemCheckTypeEdit";
            this.Text = "检查项目大类";
            this.Load += new System.EventHandler(this.FrmMedItemCheckTypeEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtTypeName, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox7, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.coBoxExecDept, 0);
            this.Controls.SetChildIndex(this.coBoxCategory, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox7;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtTypeName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private EvtaVia.Win.Controls.EditComboBox coBoxExecDept;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
    }
}
