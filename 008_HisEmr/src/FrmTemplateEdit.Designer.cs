namespace His.Emr
{
    partial class FrmTemplateEdit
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
            this.txtTplDetails = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsOutpatient = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsInpatient = new EvtaVia.Win.Controls.EditCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsTree = new EvtaVia.Win.Controls.EditCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsVaild = new EvtaVia.Win.Controls.EditCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.coBoxTplType = new EvtaVia.Win.Controls.EditComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.label7 = new System.Windows.Forms.Label();
            this.coBoxTplScene = new EvtaVia.Win.Controls.EditComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSceneDept = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSceneUser = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.coBoxEmpType = new EvtaVia.Win.Controls.EditComboBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 358);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(456, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(304, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(378, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "模板名称：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "TplName");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(107, 76);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.MaxLength = 20;
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(302, 23);
            this.editText1.TabIndex = 1;
            this.dcm.SetTabIndex(this.editText1, 1);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "模板说明：";
            // 
            // txtTplDetails
            // 
            this.txtTplDetails.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTplDetails, "TplDetails");
            this.txtTplDetails.EmptyTextTip = null;
            this.txtTplDetails.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTplDetails, true);
            this.dcm.SetIsUse(this.txtTplDetails, true);
            this.txtTplDetails.Location = new System.Drawing.Point(107, 252);
            this.txtTplDetails.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTplDetails.MaxLength = 200;
            this.txtTplDetails.Multiline = true;
            this.txtTplDetails.Name = "txtTplDetails";
            this.txtTplDetails.RealValue = "";
            this.txtTplDetails.Size = new System.Drawing.Size(301, 51);
            this.txtTplDetails.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtTplDetails, 9);
            this.txtTplDetails.ValueItem = null;
            this.dcm.SetValueMember(this.txtTplDetails, "");
            // 
            // chBoxIsOutpatient
            // 
            this.chBoxIsOutpatient.AutoSize = true;
            this.chBoxIsOutpatient.Checked = true;
            this.chBoxIsOutpatient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxIsOutpatient.DisplayItem = true;
            this.dcm.SetDisplayMember(this.chBoxIsOutpatient, "IsOutpatient");
            this.dcm.SetEnterIsTab(this.chBoxIsOutpatient, true);
            this.dcm.SetIsUse(this.chBoxIsOutpatient, true);
            this.chBoxIsOutpatient.Location = new System.Drawing.Point(107, 317);
            this.chBoxIsOutpatient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsOutpatient.Name = "chBoxIsOutpatient";
            this.chBoxIsOutpatient.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsOutpatient.TabIndex = 51;
            this.dcm.SetTabIndex(this.chBoxIsOutpatient, 51);
            this.chBoxIsOutpatient.TabStop = false;
            this.chBoxIsOutpatient.Text = "门诊使用";
            this.chBoxIsOutpatient.UseVisualStyleBackColor = true;
            this.chBoxIsOutpatient.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsOutpatient, "");
            // 
            // chBoxIsInpatient
            // 
            this.chBoxIsInpatient.AutoSize = true;
            this.chBoxIsInpatient.Checked = true;
            this.chBoxIsInpatient.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxIsInpatient.DisplayItem = true;
            this.dcm.SetDisplayMember(this.chBoxIsInpatient, "IsInpatient");
            this.dcm.SetEnterIsTab(this.chBoxIsInpatient, true);
            this.dcm.SetIsUse(this.chBoxIsInpatient, true);
            this.chBoxIsInpatient.Location = new System.Drawing.Point(205, 317);
            this.chBoxIsInpatient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsInpatient.Name = "chBoxIsInpatient";
            this.chBoxIsInpatient.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsInpatient.TabIndex = 52;
            this.dcm.SetTabIndex(this.chBoxIsInpatient, 52);
            this.chBoxIsInpatient.TabStop = false;
            this.chBoxIsInpatient.Text = "住院使用";
            this.chBoxIsInpatient.UseVisualStyleBackColor = true;
            this.chBoxIsInpatient.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsInpatient, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "上级：";
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "PName");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(107, 21);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.MaxLength = 20;
            this.editText3.Name = "editText3";
            this.editText3.ReadOnly = true;
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(302, 23);
            this.editText3.TabIndex = 1;
            this.dcm.SetTabIndex(this.editText3, 1);
            this.editText3.TabStop = false;
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // chBoxIsTree
            // 
            this.chBoxIsTree.AutoSize = true;
            this.chBoxIsTree.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsTree, "IsTree");
            this.dcm.SetEnterIsTab(this.chBoxIsTree, true);
            this.dcm.SetIsUse(this.chBoxIsTree, true);
            this.chBoxIsTree.Location = new System.Drawing.Point(107, 52);
            this.chBoxIsTree.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsTree.Name = "chBoxIsTree";
            this.chBoxIsTree.Size = new System.Drawing.Size(68, 18);
            this.chBoxIsTree.TabIndex = 2;
            this.dcm.SetTabIndex(this.chBoxIsTree, 2);
            this.chBoxIsTree.TabStop = false;
            this.chBoxIsTree.Text = "结构树";
            this.chBoxIsTree.UseVisualStyleBackColor = true;
            this.chBoxIsTree.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsTree, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 198);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "引入参数源：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "ImpDataSource");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(107, 194);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.MaxLength = 20;
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(301, 23);
            this.editText2.TabIndex = 7;
            this.dcm.SetTabIndex(this.editText2, 7);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // chBoxIsVaild
            // 
            this.chBoxIsVaild.AutoSize = true;
            this.chBoxIsVaild.Checked = true;
            this.chBoxIsVaild.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxIsVaild.DisplayItem = true;
            this.dcm.SetDisplayMember(this.chBoxIsVaild, "IsValid");
            this.dcm.SetEnterIsTab(this.chBoxIsVaild, true);
            this.dcm.SetIsUse(this.chBoxIsVaild, true);
            this.chBoxIsVaild.Location = new System.Drawing.Point(303, 317);
            this.chBoxIsVaild.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsVaild.Name = "chBoxIsVaild";
            this.chBoxIsVaild.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsVaild.TabIndex = 53;
            this.dcm.SetTabIndex(this.chBoxIsVaild, 53);
            this.chBoxIsVaild.TabStop = false;
            this.chBoxIsVaild.Text = "是否有效";
            this.chBoxIsVaild.UseVisualStyleBackColor = true;
            this.chBoxIsVaild.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsVaild, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = "模板类别：";
            // 
            // coBoxTplType
            // 
            this.coBoxTplType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxTplType, "TplTypeName");
            this.coBoxTplType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxTplType, true);
            this.coBoxTplType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxTplType, true);
            this.coBoxTplType.Location = new System.Drawing.Point(107, 106);
            this.coBoxTplType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxTplType.Name = "coBoxTplType";
            this.coBoxTplType.Size = new System.Drawing.Size(106, 22);
            this.coBoxTplType.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxTplType, 2);
            this.coBoxTplType.TabStop = false;
            this.coBoxTplType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxTplType, "TplType");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(256, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "排序：";
            // 
            // txtSortNo
            // 
            this.txtSortNo.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtSortNo, "SortNo");
            this.txtSortNo.EmptyTextTip = null;
            this.txtSortNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSortNo, true);
            this.txtSortNo.FormatString = "0";
            this.dcm.SetIsUse(this.txtSortNo, true);
            this.txtSortNo.Location = new System.Drawing.Point(308, 48);
            this.txtSortNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.Size = new System.Drawing.Size(102, 23);
            this.dcm.SetTabIndex(this.txtSortNo, 2);
            this.txtSortNo.TabIndex = 2;
            this.txtSortNo.TabStop = false;
            this.txtSortNo.Text = "0";
            this.txtSortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtSortNo, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(219, 110);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "使用场景：";
            // 
            // coBoxTplScene
            // 
            this.coBoxTplScene.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxTplScene, "TplSceneName");
            this.coBoxTplScene.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxTplScene, true);
            this.coBoxTplScene.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxTplScene, true);
            this.coBoxTplScene.Location = new System.Drawing.Point(289, 106);
            this.coBoxTplScene.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxTplScene.Name = "coBoxTplScene";
            this.coBoxTplScene.Size = new System.Drawing.Size(120, 22);
            this.coBoxTplScene.TabIndex = 3;
            this.dcm.SetTabIndex(this.coBoxTplScene, 3);
            this.coBoxTplScene.TabStop = false;
            this.coBoxTplScene.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxTplScene, "TplScene");
            this.coBoxTplScene.SelectedIndexChanged += new System.EventHandler(this.coBoxTplScene_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "所属科室：";
            // 
            // txtSceneDept
            // 
            this.txtSceneDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSceneDept, "TplSceneDeptName");
            this.txtSceneDept.EmptyTextTip = null;
            this.txtSceneDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSceneDept, false);
            this.dcm.SetIsUse(this.txtSceneDept, true);
            this.txtSceneDept.Location = new System.Drawing.Point(107, 135);
            this.txtSceneDept.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSceneDept.MaxLength = 20;
            this.txtSceneDept.Name = "txtSceneDept";
            this.txtSceneDept.RealValue = "";
            this.txtSceneDept.Size = new System.Drawing.Size(105, 23);
            this.txtSceneDept.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtSceneDept, 4);
            this.txtSceneDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtSceneDept, "TplSceneDeptId");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(219, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "所属用户：";
            // 
            // txtSceneUser
            // 
            this.txtSceneUser.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtSceneUser, "TplSceneUserName");
            this.txtSceneUser.EmptyTextTip = null;
            this.txtSceneUser.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtSceneUser, false);
            this.dcm.SetIsUse(this.txtSceneUser, true);
            this.txtSceneUser.Location = new System.Drawing.Point(289, 133);
            this.txtSceneUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSceneUser.MaxLength = 20;
            this.txtSceneUser.Name = "txtSceneUser";
            this.txtSceneUser.RealValue = "";
            this.txtSceneUser.Size = new System.Drawing.Size(119, 23);
            this.txtSceneUser.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtSceneUser, 5);
            this.txtSceneUser.ValueItem = null;
            this.dcm.SetValueMember(this.txtSceneUser, "TplSceneUserId");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "人员类型：";
            // 
            // coBoxEmpType
            // 
            this.coBoxEmpType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxEmpType, "EmpTypeName");
            this.coBoxEmpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxEmpType, true);
            this.coBoxEmpType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxEmpType, true);
            this.coBoxEmpType.Location = new System.Drawing.Point(107, 165);
            this.coBoxEmpType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxEmpType.Name = "coBoxEmpType";
            this.coBoxEmpType.Size = new System.Drawing.Size(106, 22);
            this.coBoxEmpType.TabIndex = 6;
            this.dcm.SetTabIndex(this.coBoxEmpType, 6);
            this.coBoxEmpType.TabStop = false;
            this.coBoxEmpType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxEmpType, "EmpType");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsOnlyOne");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(239, 166);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(124, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "仅创建一个病历";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(27, 226);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "单参数源：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "ImpItemValueProc");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(107, 223);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.MaxLength = 20;
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(301, 23);
            this.editText4.TabIndex = 8;
            this.dcm.SetTabIndex(this.editText4, 8);
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // FrmTemplateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 393);
            this.Controls.Add(this.coBoxTplScene);
            this.Controls.Add(this.txtSortNo);
            this.Controls.Add(this.coBoxEmpType);
            this.Controls.Add(this.coBoxTplType);
            this.Controls.Add(this.chBoxIsTree);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chBoxIsVaild);
            this.Controls.Add(this.chBoxIsInpatient);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.chBoxIsOutpatient);
            this.Controls.Add(this.txtTplDetails);
            this.Controls.Add(this.editText3);
            this.Controls.Add(this.txtSceneUser);
            this.Controls.Add(this.txtSceneDept);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmTemplateEdit";
            this.Text = "模板编辑";
            this.Load += new System.EventHandler(this.FrmTemplateEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.txtSceneDept, 0);
            this.Controls.SetChildIndex(this.txtSceneUser, 0);
            this.Controls.SetChildIndex(this.editText3, 0);
            this.Controls.SetChildIndex(this.txtTplDetails, 0);
            this.Controls.SetChildIndex(this.chBoxIsOutpatient, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.chBoxIsInpatient, 0);
            this.Controls.SetChildIndex(this.chBoxIsVaild, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.chBoxIsTree, 0);
            this.Controls.SetChildIndex(this.coBoxTplType, 0);
            this.Controls.SetChildIndex(this.coBoxEmpType, 0);
            this.Controls.SetChildIndex(this.txtSortNo, 0);
            this.Controls.SetChildIndex(this.coBoxTplScene, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtTplDetails;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsOutpatient;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsInpatient;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText editText3;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsTree;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText editText2;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsVaild;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditComboBox coBoxTplType;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditComboBox coBoxTplScene;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtSceneDept;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtSceneUser;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditComboBox coBoxEmpType;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText editText4;
    }
}
