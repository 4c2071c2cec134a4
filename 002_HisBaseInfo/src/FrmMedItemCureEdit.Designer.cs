namespace His.BaseInfo
{
    partial class FrmMedItemCureEdit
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
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.editCheckBox7 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtGroupNamePY = new EvtaVia.Win.Controls.EditText();
            this.txtGroupName = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtExecDept = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 273);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(370, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(218, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(292, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "GroupNo");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(98, 18);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(215, 23);
            this.dcm.SetTabIndex(this.editText1, 1);
            this.editText1.TabIndex = 1;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 26;
            this.label1.Text = "编号：";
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
            this.editCheckBox1.Location = new System.Drawing.Point(98, 198);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "门诊使用";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 81);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 27;
            this.label10.Text = "助记码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 28;
            this.label2.Text = "名称：";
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
            this.editCheckBox7.Location = new System.Drawing.Point(210, 227);
            this.editCheckBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox7.Name = "editCheckBox7";
            this.editCheckBox7.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox7.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox7, 0);
            this.editCheckBox7.TabStop = false;
            this.editCheckBox7.Text = "长期医嘱";
            this.editCheckBox7.UseVisualStyleBackColor = true;
            this.editCheckBox7.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox7, "");
            // 
            // txtGroupNamePY
            // 
            this.txtGroupNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtGroupNamePY, "GroupNamePY");
            this.txtGroupNamePY.EmptyTextTip = null;
            this.txtGroupNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtGroupNamePY, true);
            this.dcm.SetIsUse(this.txtGroupNamePY, true);
            this.txtGroupNamePY.Location = new System.Drawing.Point(98, 76);
            this.txtGroupNamePY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroupNamePY.Name = "txtGroupNamePY";
            this.txtGroupNamePY.RealValue = "";
            this.txtGroupNamePY.Size = new System.Drawing.Size(215, 23);
            this.dcm.SetTabIndex(this.txtGroupNamePY, 3);
            this.txtGroupNamePY.TabIndex = 3;
            this.txtGroupNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtGroupNamePY, "");
            // 
            // txtGroupName
            // 
            this.txtGroupName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtGroupName, "GroupName");
            this.txtGroupName.EmptyTextTip = null;
            this.txtGroupName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtGroupName, true);
            this.dcm.SetIsUse(this.txtGroupName, true);
            this.txtGroupName.Location = new System.Drawing.Point(98, 47);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.RealValue = "";
            this.txtGroupName.Size = new System.Drawing.Size(215, 23);
            this.dcm.SetTabIndex(this.txtGroupName, 2);
            this.txtGroupName.TabIndex = 2;
            this.txtGroupName.ValueItem = null;
            this.dcm.SetValueMember(this.txtGroupName, "");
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
            this.editCheckBox3.Location = new System.Drawing.Point(210, 198);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "住院使用";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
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
            this.editCheckBox5.Location = new System.Drawing.Point(98, 227);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox5.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "临时医嘱";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCategory, "CategoryName");
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCategory, true);
            this.coBoxCategory.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCategory, true);
            this.coBoxCategory.Location = new System.Drawing.Point(98, 105);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(215, 22);
            this.coBoxCategory.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxCategory, 4);
            this.coBoxCategory.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCategory, "CategoryCode");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 32;
            this.label4.Text = "类别：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 32;
            this.label3.Text = "默认科室：";
            // 
            // txtExecDept
            // 
            this.txtExecDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtExecDept, "ExecDeptName");
            this.txtExecDept.EmptyTextTip = "回车选择";
            this.txtExecDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtExecDept, true);
            this.dcm.SetIsUse(this.txtExecDept, true);
            this.txtExecDept.Location = new System.Drawing.Point(98, 133);
            this.txtExecDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtExecDept.Name = "txtExecDept";
            this.txtExecDept.RealValue = "";
            this.txtExecDept.Size = new System.Drawing.Size(215, 23);
            this.dcm.SetTabIndex(this.txtExecDept, 5);
            this.txtExecDept.TabIndex = 5;
            this.txtExecDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtExecDept, "ExecDeptId");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.Checked = true;
            this.editCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsExecDeptByAdd");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(98, 169);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(138, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "默认开单科室执行";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // FrmMedItemCureEdit
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 308);
            this.Controls.Add(this.coBoxCategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.editCheckBox7);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtGroupNamePY);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.txtExecDept);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtGroupName);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmMedItemCureEdit";
            this.Text = "治疗项目";
            this.Load += new System.EventHandler(this.FrmMedItemCureEdit_Load);
            this.Controls.SetChildIndex(this.txtGroupName, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.txtExecDept, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.txtGroupNamePY, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox7, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.coBoxCategory, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox7;
        private EvtaVia.Win.Controls.EditText txtGroupNamePY;
        private EvtaVia.Win.Controls.EditText txtGroupName;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtExecDept;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
    }
}
