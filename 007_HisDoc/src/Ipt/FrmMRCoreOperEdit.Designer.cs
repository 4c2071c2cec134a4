namespace His.Doc.Ipt
{
    partial class FrmMRCoreOperEdit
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpOpTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.txtItemNo = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtItem = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.coBoxOperLevel = new EvtaVia.Win.Controls.EditComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOpDoc = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOpDoc1 = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAnesDoc = new EvtaVia.Win.Controls.EditText();
            this.coBoxMendLevel = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxAnesMode = new EvtaVia.Win.Controls.EditComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.label12 = new System.Windows.Forms.Label();
            this.coBoxMendType = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 359);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(515, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(361, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(436, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "手术操作编码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "操作时间：";
            // 
            // dtpOpTime
            // 
            this.dtpOpTime.DisplayItem = new System.DateTime(2023, 12, 18, 9, 47, 9, 0);
            this.dcm.SetDisplayMember(this.dtpOpTime, "OpTime");
            this.dcm.SetEnterIsTab(this.dtpOpTime, true);
            this.dcm.SetIsUse(this.dtpOpTime, true);
            this.dtpOpTime.Location = new System.Drawing.Point(138, 16);
            this.dtpOpTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpOpTime.Name = "dtpOpTime";
            this.dtpOpTime.Size = new System.Drawing.Size(263, 23);
            this.dtpOpTime.TabIndex = 1;
            this.dcm.SetTabIndex(this.dtpOpTime, 1);
            this.dtpOpTime.TabStop = false;
            this.dtpOpTime.Value = new System.DateTime(2023, 12, 18, 9, 47, 9, 0);
            this.dtpOpTime.ValueItem = ((object)(true));
            this.dcm.SetValueMember(this.dtpOpTime, "");
            // 
            // txtItemNo
            // 
            this.txtItemNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItemNo, "ItemNo");
            this.txtItemNo.EmptyTextTip = null;
            this.txtItemNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItemNo, true);
            this.dcm.SetIsUse(this.txtItemNo, true);
            this.txtItemNo.Location = new System.Drawing.Point(138, 72);
            this.txtItemNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemNo.Name = "txtItemNo";
            this.txtItemNo.RealValue = "";
            this.txtItemNo.Size = new System.Drawing.Size(263, 23);
            this.txtItemNo.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtItemNo, 3);
            this.txtItemNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtItemNo, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "手术操作名称：";
            // 
            // txtItem
            // 
            this.txtItem.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtItem, "ItemName");
            this.txtItem.EmptyTextTip = "回车选择";
            this.txtItem.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtItem, false);
            this.dcm.SetIsUse(this.txtItem, true);
            this.txtItem.Location = new System.Drawing.Point(138, 44);
            this.txtItem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItem.Name = "txtItem";
            this.txtItem.RealValue = "";
            this.txtItem.Size = new System.Drawing.Size(263, 23);
            this.txtItem.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtItem, 2);
            this.txtItem.ValueItem = null;
            this.dcm.SetValueMember(this.txtItem, "ItemId");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "手术级别：";
            // 
            // coBoxOperLevel
            // 
            this.coBoxOperLevel.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxOperLevel, "OpLevelName");
            this.coBoxOperLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxOperLevel, true);
            this.coBoxOperLevel.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxOperLevel, true);
            this.coBoxOperLevel.Location = new System.Drawing.Point(138, 100);
            this.coBoxOperLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxOperLevel.Name = "coBoxOperLevel";
            this.coBoxOperLevel.Size = new System.Drawing.Size(263, 22);
            this.coBoxOperLevel.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxOperLevel, 4);
            this.coBoxOperLevel.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxOperLevel, "OpLevel");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(58, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "操作医生：";
            // 
            // txtOpDoc
            // 
            this.txtOpDoc.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtOpDoc, "OpDocName");
            this.txtOpDoc.EmptyTextTip = "回车选择";
            this.txtOpDoc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOpDoc, false);
            this.dcm.SetIsUse(this.txtOpDoc, true);
            this.txtOpDoc.Location = new System.Drawing.Point(138, 127);
            this.txtOpDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpDoc.Name = "txtOpDoc";
            this.txtOpDoc.RealValue = "";
            this.txtOpDoc.Size = new System.Drawing.Size(263, 23);
            this.txtOpDoc.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtOpDoc, 5);
            this.txtOpDoc.ValueItem = null;
            this.dcm.SetValueMember(this.txtOpDoc, "OpDocId");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(86, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "一助：";
            // 
            // txtOpDoc1
            // 
            this.txtOpDoc1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtOpDoc1, "OpDoc1Name");
            this.txtOpDoc1.EmptyTextTip = null;
            this.txtOpDoc1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOpDoc1, true);
            this.dcm.SetIsUse(this.txtOpDoc1, true);
            this.txtOpDoc1.Location = new System.Drawing.Point(138, 155);
            this.txtOpDoc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOpDoc1.Name = "txtOpDoc1";
            this.txtOpDoc1.RealValue = "";
            this.txtOpDoc1.Size = new System.Drawing.Size(263, 23);
            this.txtOpDoc1.TabIndex = 6;
            this.dcm.SetTabIndex(this.txtOpDoc1, 6);
            this.txtOpDoc1.ValueItem = null;
            this.dcm.SetValueMember(this.txtOpDoc1, "OpDoc1Id");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(86, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "二助：";
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "OpDoc2Name");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(138, 183);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(263, 23);
            this.editText5.TabIndex = 7;
            this.dcm.SetTabIndex(this.editText5, 7);
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "OpDoc2Id");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "切口愈合等级：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(58, 269);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "麻醉方式：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(58, 296);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "麻醉医师：";
            // 
            // txtAnesDoc
            // 
            this.txtAnesDoc.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAnesDoc, "AnesDocName");
            this.txtAnesDoc.EmptyTextTip = "回车选择";
            this.txtAnesDoc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtAnesDoc, false);
            this.dcm.SetIsUse(this.txtAnesDoc, true);
            this.txtAnesDoc.Location = new System.Drawing.Point(138, 292);
            this.txtAnesDoc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAnesDoc.Name = "txtAnesDoc";
            this.txtAnesDoc.RealValue = "";
            this.txtAnesDoc.Size = new System.Drawing.Size(263, 23);
            this.txtAnesDoc.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtAnesDoc, 10);
            this.txtAnesDoc.ValueItem = null;
            this.dcm.SetValueMember(this.txtAnesDoc, "AnesDocId");
            // 
            // coBoxMendLevel
            // 
            this.coBoxMendLevel.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxMendLevel, "MendLevelName");
            this.coBoxMendLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxMendLevel, true);
            this.coBoxMendLevel.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxMendLevel, true);
            this.coBoxMendLevel.Location = new System.Drawing.Point(138, 211);
            this.coBoxMendLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxMendLevel.Name = "coBoxMendLevel";
            this.coBoxMendLevel.Size = new System.Drawing.Size(263, 22);
            this.coBoxMendLevel.TabIndex = 8;
            this.dcm.SetTabIndex(this.coBoxMendLevel, 8);
            this.coBoxMendLevel.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxMendLevel, "MendLevel");
            // 
            // coBoxAnesMode
            // 
            this.coBoxAnesMode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxAnesMode, "AnesModeName");
            this.coBoxAnesMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxAnesMode, true);
            this.coBoxAnesMode.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxAnesMode, true);
            this.coBoxAnesMode.Location = new System.Drawing.Point(138, 265);
            this.coBoxAnesMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAnesMode.Name = "coBoxAnesMode";
            this.coBoxAnesMode.Size = new System.Drawing.Size(263, 22);
            this.coBoxAnesMode.TabIndex = 9;
            this.dcm.SetTabIndex(this.coBoxAnesMode, 9);
            this.coBoxAnesMode.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxAnesMode, "AnesMode");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(86, 324);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "排序：";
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
            this.txtSortNo.Location = new System.Drawing.Point(138, 320);
            this.txtSortNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSortNo.Size = new System.Drawing.Size(88, 23);
            this.txtSortNo.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtSortNo, 11);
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
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 242);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(105, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "切口愈合类别：";
            // 
            // coBoxMendType
            // 
            this.coBoxMendType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxMendType, "MendTypeName");
            this.coBoxMendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxMendType, true);
            this.coBoxMendType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxMendType, true);
            this.coBoxMendType.Location = new System.Drawing.Point(138, 238);
            this.coBoxMendType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxMendType.Name = "coBoxMendType";
            this.coBoxMendType.Size = new System.Drawing.Size(263, 22);
            this.coBoxMendType.TabIndex = 9;
            this.dcm.SetTabIndex(this.coBoxMendType, 9);
            this.coBoxMendType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxMendType, "MendType");
            // 
            // FrmMRCoreOperEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 394);
            this.Controls.Add(this.txtSortNo);
            this.Controls.Add(this.txtAnesDoc);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.txtOpDoc1);
            this.Controls.Add(this.txtOpDoc);
            this.Controls.Add(this.coBoxAnesMode);
            this.Controls.Add(this.coBoxMendType);
            this.Controls.Add(this.coBoxMendLevel);
            this.Controls.Add(this.coBoxOperLevel);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.txtItemNo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtpOpTime);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "FrmMRCoreOperEdit";
            this.Text = "手术维护";
            this.Load += new System.EventHandler(this.FrmMRBaseOperEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.dtpOpTime, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtItemNo, 0);
            this.Controls.SetChildIndex(this.txtItem, 0);
            this.Controls.SetChildIndex(this.coBoxOperLevel, 0);
            this.Controls.SetChildIndex(this.coBoxMendLevel, 0);
            this.Controls.SetChildIndex(this.coBoxMendType, 0);
            this.Controls.SetChildIndex(this.coBoxAnesMode, 0);
            this.Controls.SetChildIndex(this.txtOpDoc, 0);
            this.Controls.SetChildIndex(this.txtOpDoc1, 0);
            this.Controls.SetChildIndex(this.editText5, 0);
            this.Controls.SetChildIndex(this.txtAnesDoc, 0);
            this.Controls.SetChildIndex(this.txtSortNo, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpOpTime;
        private EvtaVia.Win.Controls.EditText txtItemNo;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtItem;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditComboBox coBoxOperLevel;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtOpDoc;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txtOpDoc1;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText editText5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txtAnesDoc;
        private EvtaVia.Win.Controls.EditComboBox coBoxMendLevel;
        private EvtaVia.Win.Controls.EditComboBox coBoxAnesMode;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditComboBox coBoxMendType;
    }
}
