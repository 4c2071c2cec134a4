namespace EvtaVia.Win.Forms
{
    public partial class FrmCfgReportEdit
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
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFormName = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.coBoxReportType = new EvtaVia.Win.Controls.EditComboBox();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox7 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox8 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCaption = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 351);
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
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.Checked = true;
            this.editCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsSearchTxt");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(119, 149);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(96, 18);
            this.editCheckBox2.TabIndex = 5;
            this.dcm.SetTabIndex(this.editCheckBox2, 5);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "显示搜索框";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsPrint");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(223, 176);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 8;
            this.dcm.SetTabIndex(this.editCheckBox3, 8);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "显示打印";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.Checked = true;
            this.editCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox4.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsOut");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(119, 176);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 7;
            this.dcm.SetTabIndex(this.editCheckBox4, 7);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "显示导出";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox5, "IsPager");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(223, 149);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox5.TabIndex = 6;
            this.dcm.SetTabIndex(this.editCheckBox5, 6);
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "显示分页";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(50, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "过程名：";
            // 
            // txtFormName
            // 
            this.txtFormName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFormName, "FormName");
            this.txtFormName.EmptyTextTip = null;
            this.txtFormName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFormName, true);
            this.dcm.SetIsUse(this.txtFormName, true);
            this.txtFormName.Location = new System.Drawing.Point(116, 27);
            this.txtFormName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.RealValue = "";
            this.txtFormName.Size = new System.Drawing.Size(283, 23);
            this.txtFormName.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtFormName, 1);
            this.txtFormName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFormName, "Id");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "窗口名称：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "ProcName");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(116, 85);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(283, 23);
            this.editText4.TabIndex = 3;
            this.dcm.SetTabIndex(this.editText4, 3);
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "备注：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "Remark");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(116, 261);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Multiline = true;
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(283, 58);
            this.editText1.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText1, 99);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "报表类型：";
            // 
            // coBoxReportType
            // 
            this.coBoxReportType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxReportType, "ReportTypeName");
            this.coBoxReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxReportType, true);
            this.coBoxReportType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxReportType, true);
            this.coBoxReportType.Location = new System.Drawing.Point(116, 114);
            this.coBoxReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxReportType.Name = "coBoxReportType";
            this.coBoxReportType.Size = new System.Drawing.Size(176, 22);
            this.coBoxReportType.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxReportType, 4);
            this.coBoxReportType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxReportType, "ReportType");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "HasCurrUser");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(119, 203);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(124, 18);
            this.editCheckBox1.TabIndex = 20;
            this.dcm.SetTabIndex(this.editCheckBox1, 20);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "参数含当前用户";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox6, "HasCurrClient");
            this.dcm.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(264, 230);
            this.editCheckBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(138, 18);
            this.editCheckBox6.TabIndex = 20;
            this.dcm.SetTabIndex(this.editCheckBox6, 20);
            this.editCheckBox6.TabStop = false;
            this.editCheckBox6.Text = "参数含当前客户端";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox6, "");
            // 
            // editCheckBox7
            // 
            this.editCheckBox7.AutoSize = true;
            this.editCheckBox7.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox7, "HasCurrRole");
            this.dcm.SetEnterIsTab(this.editCheckBox7, true);
            this.dcm.SetIsUse(this.editCheckBox7, true);
            this.editCheckBox7.Location = new System.Drawing.Point(119, 230);
            this.editCheckBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox7.Name = "editCheckBox7";
            this.editCheckBox7.Size = new System.Drawing.Size(124, 18);
            this.editCheckBox7.TabIndex = 20;
            this.dcm.SetTabIndex(this.editCheckBox7, 20);
            this.editCheckBox7.TabStop = false;
            this.editCheckBox7.Text = "参数含当前角色";
            this.editCheckBox7.UseVisualStyleBackColor = true;
            this.editCheckBox7.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox7, "");
            // 
            // editCheckBox8
            // 
            this.editCheckBox8.AutoSize = true;
            this.editCheckBox8.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox8, "HasCurrDept");
            this.dcm.SetEnterIsTab(this.editCheckBox8, true);
            this.dcm.SetIsUse(this.editCheckBox8, true);
            this.editCheckBox8.Location = new System.Drawing.Point(264, 203);
            this.editCheckBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox8.Name = "editCheckBox8";
            this.editCheckBox8.Size = new System.Drawing.Size(124, 18);
            this.editCheckBox8.TabIndex = 20;
            this.dcm.SetTabIndex(this.editCheckBox8, 20);
            this.editCheckBox8.TabStop = false;
            this.editCheckBox8.Text = "参数含当前科室";
            this.editCheckBox8.UseVisualStyleBackColor = true;
            this.editCheckBox8.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox8, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 58);
            this.label3.Name = "label3";
            label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "标题：";
            // 
            // txtCaption
            // 
            this.txtCaption.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtCaption, "Caption");
            this.txtCaption.EmptyTextTip = null;
            this.txtCaption.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCaption, true);
            this.dcm.SetIsUse(this.txtCaption, true);
            this.txtCaption.Location = new System.Drawing.Point(116, 56);
            this.txtCaption.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCaption.Name = "txtCaption";
            this.txtCaption.RealValue = "";
            this.txtCaption.Size = new System.Drawing.Size(283, 23);
            this.txtCaption.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtCaption, 2);
            this.txtCaption.ValueItem = null;
            this.dcm.SetValueMember(this.txtCaption, "");
            // 
            // FrmCfgReportEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 386);
            this.Controls.Add(this.coBoxReportType);
            this.Controls.Add(this.editCheckBox8);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox7);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox6);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.txtCaption);
            this.Controls.Add(this.txtFormName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmCfgReportEdit";
            this.Text = "公共报表参数维护";
            this.Load += new System.EventHandler(this.FrmReportConfigEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtFormName, 0);
            this.Controls.SetChildIndex(this.txtCaption, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox6, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.editCheckBox7, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox8, 0);
            this.Controls.SetChildIndex(this.coBoxReportType, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txtFormName;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText editText4;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText editText1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditComboBox coBoxReportType;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox7;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox8;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtCaption;
    }
}
