namespace His.BaseInfo
{
    partial class FrmFrequencyEdit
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
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.txtTimeValue = new EvtaVia.Win.Controls.EditText();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flpTime = new System.Windows.Forms.FlowLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.coBoxCycleUnit = new EvtaVia.Win.Controls.EditComboBox();
            this.txtCycleCount = new EvtaVia.Win.Controls.EditNumber();
            this.txtCycle = new EvtaVia.Win.Controls.EditNumber();
            this.zcTextBox4 = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFrequencyPY = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFrequencyName = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.zcTextBox1 = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 385);
            this.panel1.Size = new System.Drawing.Size(627, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(473, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(548, 0);
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.Checked = true;
            this.editCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox1.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsEnable");
            this.dcm.SetEnterIsTab(this.editCheckBox1, false);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(106, 218);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox1.TabIndex = 8;
            this.dcm.SetTabIndex(this.editCheckBox1, 8);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "有效";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber1, "SortNo");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(106, 183);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.Size = new System.Drawing.Size(153, 23);
            this.editNumber1.TabIndex = 7;
            this.dcm.SetTabIndex(this.editNumber1, 7);
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            // 
            // txtTimeValue
            // 
            this.txtTimeValue.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtTimeValue, "TimeValue");
            this.txtTimeValue.EmptyTextTip = null;
            this.txtTimeValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtTimeValue, true);
            this.dcm.SetIsUse(this.txtTimeValue, true);
            this.txtTimeValue.Location = new System.Drawing.Point(105, 340);
            this.txtTimeValue.Name = "txtTimeValue";
            this.txtTimeValue.ReadOnly = true;
            this.txtTimeValue.RealValue = "";
            this.txtTimeValue.Size = new System.Drawing.Size(508, 23);
            this.txtTimeValue.TabIndex = 0;
            this.dcm.SetTabIndex(this.txtTimeValue, 0);
            this.txtTimeValue.TabStop = false;
            this.txtTimeValue.ValueItem = null;
            this.dcm.SetValueMember(this.txtTimeValue, "");
            this.txtTimeValue.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flpTime);
            this.groupBox1.Location = new System.Drawing.Point(281, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 317);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "时间";
            // 
            // flpTime
            // 
            this.flpTime.AutoScroll = true;
            this.flpTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpTime.Location = new System.Drawing.Point(3, 19);
            this.flpTime.Name = "flpTime";
            this.flpTime.Size = new System.Drawing.Size(326, 295);
            this.flpTime.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(236, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "次";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(77, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "每";
            // 
            // coBoxCycleUnit
            // 
            this.coBoxCycleUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCycleUnit, "CycleUnit");
            this.coBoxCycleUnit.DropDownHeight = 150;
            this.coBoxCycleUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCycleUnit, false);
            this.coBoxCycleUnit.FormattingEnabled = true;
            this.coBoxCycleUnit.IntegralHeight = false;
            this.dcm.SetIsUse(this.coBoxCycleUnit, true);
            this.coBoxCycleUnit.ItemHeight = 14;
            this.coBoxCycleUnit.Location = new System.Drawing.Point(144, 145);
            this.coBoxCycleUnit.Name = "coBoxCycleUnit";
            this.coBoxCycleUnit.Size = new System.Drawing.Size(43, 22);
            this.coBoxCycleUnit.TabIndex = 0;
            this.dcm.SetTabIndex(this.coBoxCycleUnit, 0);
            this.coBoxCycleUnit.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCycleUnit, "");
            // 
            // txtCycleCount
            // 
            this.txtCycleCount.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtCycleCount, "CycleCount");
            this.txtCycleCount.EmptyTextTip = null;
            this.txtCycleCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCycleCount, true);
            this.txtCycleCount.FormatString = "##0";
            this.dcm.SetIsUse(this.txtCycleCount, true);
            this.txtCycleCount.Location = new System.Drawing.Point(197, 146);
            this.txtCycleCount.Name = "txtCycleCount";
            this.txtCycleCount.PrefixSign = "";
            this.txtCycleCount.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCycleCount.Size = new System.Drawing.Size(33, 23);
            this.txtCycleCount.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtCycleCount, 5);
            this.txtCycleCount.Text = "1";
            this.txtCycleCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCycleCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCycleCount.ValueItem = null;
            this.dcm.SetValueMember(this.txtCycleCount, "");
            // 
            // txtCycle
            // 
            this.txtCycle.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txtCycle, "Cycle");
            this.txtCycle.EmptyTextTip = null;
            this.txtCycle.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCycle, true);
            this.txtCycle.FormatString = "##0";
            this.dcm.SetIsUse(this.txtCycle, true);
            this.txtCycle.Location = new System.Drawing.Point(106, 146);
            this.txtCycle.Name = "txtCycle";
            this.txtCycle.PrefixSign = "";
            this.txtCycle.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCycle.Size = new System.Drawing.Size(30, 23);
            this.txtCycle.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtCycle, 4);
            this.txtCycle.Text = "1";
            this.txtCycle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCycle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtCycle.ValueItem = null;
            this.dcm.SetValueMember(this.txtCycle, "");
            // 
            // zcTextBox4
            // 
            this.zcTextBox4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox4, "Remark");
            this.zcTextBox4.EmptyTextTip = null;
            this.zcTextBox4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox4, true);
            this.dcm.SetIsUse(this.zcTextBox4, true);
            this.zcTextBox4.Location = new System.Drawing.Point(106, 250);
            this.zcTextBox4.Multiline = true;
            this.zcTextBox4.Name = "zcTextBox4";
            this.zcTextBox4.RealValue = "";
            this.zcTextBox4.Size = new System.Drawing.Size(154, 80);
            this.zcTextBox4.TabIndex = 9;
            this.dcm.SetTabIndex(this.zcTextBox4, 9);
            this.zcTextBox4.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox4, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 186);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "排序：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "备注：";
            // 
            // txtFrequencyPY
            // 
            this.txtFrequencyPY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFrequencyPY, "FrequencyPY");
            this.txtFrequencyPY.EmptyTextTip = null;
            this.txtFrequencyPY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFrequencyPY, true);
            this.dcm.SetIsUse(this.txtFrequencyPY, true);
            this.txtFrequencyPY.Location = new System.Drawing.Point(106, 109);
            this.txtFrequencyPY.Name = "txtFrequencyPY";
            this.txtFrequencyPY.RealValue = "";
            this.txtFrequencyPY.Size = new System.Drawing.Size(153, 23);
            this.txtFrequencyPY.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtFrequencyPY, 3);
            this.txtFrequencyPY.ValueItem = null;
            this.dcm.SetValueMember(this.txtFrequencyPY, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "助记码：";
            // 
            // txtFrequencyName
            // 
            this.txtFrequencyName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFrequencyName, "FrequencyName");
            this.txtFrequencyName.EmptyTextTip = null;
            this.txtFrequencyName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFrequencyName, true);
            this.dcm.SetIsUse(this.txtFrequencyName, true);
            this.txtFrequencyName.Location = new System.Drawing.Point(106, 72);
            this.txtFrequencyName.Name = "txtFrequencyName";
            this.txtFrequencyName.RealValue = "";
            this.txtFrequencyName.Size = new System.Drawing.Size(153, 23);
            this.txtFrequencyName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtFrequencyName, 2);
            this.txtFrequencyName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFrequencyName, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "频次名称：";
            // 
            // zcTextBox1
            // 
            this.zcTextBox1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox1, "FrequencyCode");
            this.zcTextBox1.EmptyTextTip = null;
            this.zcTextBox1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.zcTextBox1, true);
            this.dcm.SetIsUse(this.zcTextBox1, true);
            this.zcTextBox1.Location = new System.Drawing.Point(106, 35);
            this.zcTextBox1.Name = "zcTextBox1";
            this.zcTextBox1.RealValue = "";
            this.zcTextBox1.Size = new System.Drawing.Size(153, 23);
            this.zcTextBox1.TabIndex = 1;
            this.dcm.SetTabIndex(this.zcTextBox1, 1);
            this.zcTextBox1.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox1, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "频次代码：";
            // 
            // FrmFrequencyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 420);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.txtTimeValue);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.coBoxCycleUnit);
            this.Controls.Add(this.txtCycleCount);
            this.Controls.Add(this.txtCycle);
            this.Controls.Add(this.zcTextBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFrequencyPY);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFrequencyName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.zcTextBox1);
            this.Controls.Add(this.label1);
            this.Name = "FrmFrequencyEdit";
            this.Text = "频次编辑";
            this.Load += new System.EventHandler(this.FrmFrequencyEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.zcTextBox1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtFrequencyName, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtFrequencyPY, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.zcTextBox4, 0);
            this.Controls.SetChildIndex(this.txtCycle, 0);
            this.Controls.SetChildIndex(this.txtCycleCount, 0);
            this.Controls.SetChildIndex(this.coBoxCycleUnit, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.txtTimeValue, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private EvtaVia.Win.Controls.EditText txtTimeValue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flpTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditComboBox coBoxCycleUnit;
        private EvtaVia.Win.Controls.EditNumber txtCycleCount;
        private EvtaVia.Win.Controls.EditNumber txtCycle;
        private EvtaVia.Win.Controls.EditText zcTextBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txtFrequencyPY;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtFrequencyName;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText zcTextBox1;
        private System.Windows.Forms.Label label1;
    }
}
