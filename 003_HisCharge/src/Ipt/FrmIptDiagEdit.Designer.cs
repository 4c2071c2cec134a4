namespace His.Charge.Ipt
{
    partial class FrmIptDiagEdit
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtDiagName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDiagNo = new EvtaVia.Win.Controls.EditText();
            this.coBoxCondType = new EvtaVia.Win.Controls.EditComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCondDesc = new EvtaVia.Win.Controls.EditText();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.chBoxIsMain = new EvtaVia.Win.Controls.EditCheckBox();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxDiagSource = new EvtaVia.Win.Controls.EditComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDiagDoc = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 269);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(502, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(348, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(423, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "诊断名称：";
            // 
            // txtDiagName
            // 
            this.txtDiagName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDiagName, "DiagName");
            this.txtDiagName.EmptyTextTip = "回车检索";
            this.txtDiagName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiagName, false);
            this.dcm.SetIsUse(this.txtDiagName, true);
            this.txtDiagName.Location = new System.Drawing.Point(109, 77);
            this.txtDiagName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagName.Name = "txtDiagName";
            this.txtDiagName.RealValue = "";
            this.txtDiagName.Size = new System.Drawing.Size(345, 23);
            this.txtDiagName.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtDiagName, 4);
            this.txtDiagName.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiagName, "Id");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "诊断编号：";
            // 
            // txtDiagNo
            // 
            this.txtDiagNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDiagNo, "DiagNo");
            this.txtDiagNo.EmptyTextTip = null;
            this.txtDiagNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiagNo, true);
            this.dcm.SetIsUse(this.txtDiagNo, true);
            this.txtDiagNo.Location = new System.Drawing.Point(109, 105);
            this.txtDiagNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagNo.Name = "txtDiagNo";
            this.txtDiagNo.RealValue = "";
            this.txtDiagNo.Size = new System.Drawing.Size(345, 23);
            this.txtDiagNo.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtDiagNo, 5);
            this.txtDiagNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiagNo, "");
            // 
            // coBoxCondType
            // 
            this.coBoxCondType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCondType, "CondTypeName");
            this.coBoxCondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCondType, true);
            this.coBoxCondType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCondType, true);
            this.coBoxCondType.Location = new System.Drawing.Point(109, 133);
            this.coBoxCondType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCondType.Name = "coBoxCondType";
            this.coBoxCondType.Size = new System.Drawing.Size(345, 22);
            this.coBoxCondType.TabIndex = 6;
            this.dcm.SetTabIndex(this.coBoxCondType, 6);
            this.coBoxCondType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCondType, "CondType");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "病情类型：";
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
            this.txtSortNo.Location = new System.Drawing.Point(109, 160);
            this.txtSortNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.Size = new System.Drawing.Size(113, 23);
            this.txtSortNo.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtSortNo, 7);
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 221);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "备注：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(29, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "病情描述：";
            // 
            // txtCondDesc
            // 
            this.txtCondDesc.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtCondDesc, "CondDesc");
            this.txtCondDesc.EmptyTextTip = null;
            this.txtCondDesc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCondDesc, true);
            this.dcm.SetIsUse(this.txtCondDesc, true);
            this.txtCondDesc.Location = new System.Drawing.Point(109, 188);
            this.txtCondDesc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCondDesc.Name = "txtCondDesc";
            this.txtCondDesc.RealValue = "";
            this.txtCondDesc.Size = new System.Drawing.Size(345, 23);
            this.txtCondDesc.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtCondDesc, 9);
            this.txtCondDesc.ValueItem = null;
            this.dcm.SetValueMember(this.txtCondDesc, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "Remark");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(109, 216);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(345, 23);
            this.editText5.TabIndex = 10;
            this.dcm.SetTabIndex(this.editText5, 10);
            this.editText5.TabStop = false;
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(57, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "排序：";
            // 
            // chBoxIsMain
            // 
            this.chBoxIsMain.AutoSize = true;
            this.chBoxIsMain.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsMain, "IsMain");
            this.dcm.SetEnterIsTab(this.chBoxIsMain, true);
            this.dcm.SetIsUse(this.chBoxIsMain, true);
            this.chBoxIsMain.Location = new System.Drawing.Point(286, 161);
            this.chBoxIsMain.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsMain.Name = "chBoxIsMain";
            this.chBoxIsMain.Size = new System.Drawing.Size(68, 18);
            this.chBoxIsMain.TabIndex = 8;
            this.dcm.SetTabIndex(this.chBoxIsMain, 8);
            this.chBoxIsMain.TabStop = false;
            this.chBoxIsMain.Text = "主诊断";
            this.chBoxIsMain.UseVisualStyleBackColor = true;
            this.chBoxIsMain.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMain, "");
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCategory, "");
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCategory, false);
            this.coBoxCategory.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCategory, false);
            this.coBoxCategory.Location = new System.Drawing.Point(329, 22);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(126, 22);
            this.coBoxCategory.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxCategory, 2);
            this.coBoxCategory.TabStop = false;
            this.coBoxCategory.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCategory, "");
            // 
            // coBoxDiagSource
            // 
            this.coBoxDiagSource.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDiagSource, "");
            this.coBoxDiagSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDiagSource, false);
            this.coBoxDiagSource.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDiagSource, false);
            this.coBoxDiagSource.Items.AddRange(new object[] {
            "诊断字典",
            "个人诊断",
            "科室诊断",
            "全院诊断"});
            this.coBoxDiagSource.Location = new System.Drawing.Point(109, 22);
            this.coBoxDiagSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxDiagSource.Name = "coBoxDiagSource";
            this.coBoxDiagSource.Size = new System.Drawing.Size(126, 22);
            this.coBoxDiagSource.TabIndex = 1;
            this.dcm.SetTabIndex(this.coBoxDiagSource, 1);
            this.coBoxDiagSource.TabStop = false;
            this.coBoxDiagSource.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDiagSource, "");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(258, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 14);
            this.label26.TabIndex = 100;
            this.label26.Text = "诊断分类：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(29, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 14);
            this.label21.TabIndex = 101;
            this.label21.Text = "搜索类别：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "诊断医生：";
            // 
            // txtDiagDoc
            // 
            this.txtDiagDoc.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDiagDoc, "DiagDocName");
            this.txtDiagDoc.EmptyTextTip = "回车检索";
            this.txtDiagDoc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiagDoc, false);
            this.dcm.SetIsUse(this.txtDiagDoc, true);
            this.txtDiagDoc.Location = new System.Drawing.Point(109, 49);
            this.txtDiagDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagDoc.Name = "txtDiagDoc";
            this.txtDiagDoc.RealValue = "";
            this.txtDiagDoc.Size = new System.Drawing.Size(345, 23);
            this.txtDiagDoc.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtDiagDoc, 3);
            this.txtDiagDoc.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiagDoc, "DiagDocId");
            // 
            // FrmIptDiagEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 304);
            this.Controls.Add(this.coBoxCategory);
            this.Controls.Add(this.coBoxDiagSource);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.chBoxIsMain);
            this.Controls.Add(this.txtSortNo);
            this.Controls.Add(this.coBoxCondType);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.txtCondDesc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDiagNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDiagDoc);
            this.Controls.Add(this.txtDiagName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "FrmIptDiagEdit";
            this.Text = "诊断维护";
            this.Load += new System.EventHandler(this.FrmIptDiagEdit_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtDiagName, 0);
            this.Controls.SetChildIndex(this.txtDiagDoc, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDiagNo, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtCondDesc, 0);
            this.Controls.SetChildIndex(this.editText5, 0);
            this.Controls.SetChildIndex(this.coBoxCondType, 0);
            this.Controls.SetChildIndex(this.txtSortNo, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.chBoxIsMain, 0);
            this.Controls.SetChildIndex(this.label21, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.coBoxDiagSource, 0);
            this.Controls.SetChildIndex(this.coBoxCategory, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtDiagName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDiagNo;
        private EvtaVia.Win.Controls.EditComboBox coBoxCondType;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txtCondDesc;
        private EvtaVia.Win.Controls.EditText editText5;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMain;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
        private EvtaVia.Win.Controls.EditComboBox coBoxDiagSource;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtDiagDoc;
    }
}
