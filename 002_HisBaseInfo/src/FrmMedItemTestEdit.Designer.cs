namespace His.BaseInfo
{
    partial class FrmMedItemTestEdit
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
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.editCheckBox7 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtGroupName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.coBoxTestTube = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxSpecimen = new EvtaVia.Win.Controls.EditComboBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGroupNamePY = new EvtaVia.Win.Controls.EditText();
            this.coBoxExecDept = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 341);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(399, 31);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(247, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 27);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(321, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "GroupNo");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(95, 29);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(227, 23);
            this.editText1.TabIndex = 1;
            this.dcm.SetTabIndex(this.editText1, 1);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 17;
            this.label1.Text = "编号：";
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsFree");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(201, 273);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox4, 0);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "免费项目";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 18;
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
            this.editCheckBox7.Location = new System.Drawing.Point(200, 300);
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
            // txtGroupName
            // 
            this.txtGroupName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtGroupName, "GroupName");
            this.txtGroupName.EmptyTextTip = null;
            this.txtGroupName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtGroupName, true);
            this.dcm.SetIsUse(this.txtGroupName, true);
            this.txtGroupName.Location = new System.Drawing.Point(95, 59);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.RealValue = "";
            this.txtGroupName.Size = new System.Drawing.Size(227, 23);
            this.txtGroupName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtGroupName, 2);
            this.txtGroupName.ValueItem = null;
            this.dcm.SetValueMember(this.txtGroupName, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "类别：";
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
            this.editCheckBox5.Location = new System.Drawing.Point(96, 300);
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
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsInpatient");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(96, 273);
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "标本：";
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsOutside");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(200, 245);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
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
            this.editCheckBox1.Location = new System.Drawing.Point(95, 245);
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 211);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 22;
            this.label8.Text = "执行科室：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.coBoxExecDept);
            this.groupBox2.Controls.Add(this.coBoxTestTube);
            this.groupBox2.Controls.Add(this.coBoxCategory);
            this.groupBox2.Controls.Add(this.coBoxSpecimen);
            this.groupBox2.Controls.Add(this.editText1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.editCheckBox6);
            this.groupBox2.Controls.Add(this.editCheckBox1);
            this.groupBox2.Controls.Add(this.editCheckBox4);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.editCheckBox2);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.editCheckBox7);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtGroupNamePY);
            this.groupBox2.Controls.Add(this.txtGroupName);
            this.groupBox2.Controls.Add(this.editCheckBox3);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.editCheckBox5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(399, 341);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "项目信息";
            // 
            // coBoxTestTube
            // 
            this.coBoxTestTube.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxTestTube, "TestTubeName");
            this.coBoxTestTube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxTestTube, true);
            this.coBoxTestTube.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxTestTube, true);
            this.coBoxTestTube.Location = new System.Drawing.Point(95, 177);
            this.coBoxTestTube.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxTestTube.Name = "coBoxTestTube";
            this.coBoxTestTube.Size = new System.Drawing.Size(227, 22);
            this.coBoxTestTube.TabIndex = 6;
            this.dcm.SetTabIndex(this.coBoxTestTube, 6);
            this.coBoxTestTube.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxTestTube, "TestTubeCode");
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCategory, "CategoryName");
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCategory, true);
            this.coBoxCategory.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCategory, true);
            this.coBoxCategory.Location = new System.Drawing.Point(95, 119);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(227, 22);
            this.coBoxCategory.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxCategory, 4);
            this.coBoxCategory.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCategory, "CategoryCode");
            // 
            // coBoxSpecimen
            // 
            this.coBoxSpecimen.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxSpecimen, "SpecimenName");
            this.coBoxSpecimen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxSpecimen, true);
            this.coBoxSpecimen.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxSpecimen, true);
            this.coBoxSpecimen.Location = new System.Drawing.Point(95, 148);
            this.coBoxSpecimen.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxSpecimen.Name = "coBoxSpecimen";
            this.coBoxSpecimen.Size = new System.Drawing.Size(227, 22);
            this.coBoxSpecimen.TabIndex = 5;
            this.dcm.SetTabIndex(this.coBoxSpecimen, 5);
            this.coBoxSpecimen.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxSpecimen, "SpecimenCode");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.Checked = true;
            this.editCheckBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox6.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox6, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(291, 245);
            this.editCheckBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox6.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox6, 0);
            this.editCheckBox6.TabStop = false;
            this.editCheckBox6.Text = "是否有效";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox6, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "助记码：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(43, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 21;
            this.label11.Text = "试管：";
            // 
            // txtGroupNamePY
            // 
            this.txtGroupNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtGroupNamePY, "GroupNamePY");
            this.txtGroupNamePY.EmptyTextTip = null;
            this.txtGroupNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtGroupNamePY, true);
            this.dcm.SetIsUse(this.txtGroupNamePY, true);
            this.txtGroupNamePY.Location = new System.Drawing.Point(95, 89);
            this.txtGroupNamePY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGroupNamePY.Name = "txtGroupNamePY";
            this.txtGroupNamePY.RealValue = "";
            this.txtGroupNamePY.Size = new System.Drawing.Size(227, 23);
            this.txtGroupNamePY.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtGroupNamePY, 3);
            this.txtGroupNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtGroupNamePY, "");
            // 
            // coBoxExecDept
            // 
            this.coBoxExecDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxExecDept, "ExecDeptName");
            this.coBoxExecDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxExecDept, true);
            this.coBoxExecDept.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxExecDept, true);
            this.coBoxExecDept.Location = new System.Drawing.Point(95, 208);
            this.coBoxExecDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxExecDept.Name = "coBoxExecDept";
            this.coBoxExecDept.Size = new System.Drawing.Size(227, 22);
            this.coBoxExecDept.TabIndex = 8;
            this.dcm.SetTabIndex(this.coBoxExecDept, 8);
            this.coBoxExecDept.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxExecDept, "ExecDeptId");
            // 
            // FrmMedItemTestEdit
            // 
            this.AutoInitGridView = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 372);
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmMedItemTestEdit";
            this.Text = "检验项目";
            this.Load += new System.EventHandler(this.FrmMedItemTestEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox7;
        private EvtaVia.Win.Controls.EditText txtGroupName;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtGroupNamePY;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditComboBox coBoxSpecimen;
        private EvtaVia.Win.Controls.EditComboBox coBoxTestTube;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        private EvtaVia.Win.Controls.EditComboBox coBoxExecDept;
    }
}
