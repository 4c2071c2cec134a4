namespace His.BaseInfo
{
    partial class FrmDictFactoryEdit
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
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsMaterial = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFactoryName = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 137);
            this.panel1.Size = new System.Drawing.Size(450, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(296, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(371, 0);
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.Checked = true;
            this.editCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox2.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(323, 95);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 13;
            this.dcm.SetTabIndex(this.editCheckBox2, 5);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "是否有效";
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
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsDrugHerb");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(253, 95);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox3.TabIndex = 14;
            this.dcm.SetTabIndex(this.editCheckBox3, 6);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "草药";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.Checked = true;
            this.editCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox1.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsDrug");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(183, 95);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox1.TabIndex = 12;
            this.dcm.SetTabIndex(this.editCheckBox1, 4);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "西药";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // chBoxIsMaterial
            // 
            this.chBoxIsMaterial.AutoSize = true;
            this.chBoxIsMaterial.Checked = true;
            this.chBoxIsMaterial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxIsMaterial.DisplayItem = true;
            this.dcm.SetDisplayMember(this.chBoxIsMaterial, "IsMaterial");
            this.dcm.SetEnterIsTab(this.chBoxIsMaterial, true);
            this.dcm.SetIsUse(this.chBoxIsMaterial, true);
            this.chBoxIsMaterial.Location = new System.Drawing.Point(113, 95);
            this.chBoxIsMaterial.Name = "chBoxIsMaterial";
            this.chBoxIsMaterial.Size = new System.Drawing.Size(54, 18);
            this.chBoxIsMaterial.TabIndex = 9;
            this.dcm.SetTabIndex(this.chBoxIsMaterial, 3);
            this.chBoxIsMaterial.TabStop = false;
            this.chBoxIsMaterial.Text = "材料";
            this.chBoxIsMaterial.UseVisualStyleBackColor = true;
            this.chBoxIsMaterial.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMaterial, "");
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "EasyCode");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(113, 56);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(292, 23);
            this.txtEasyCode.TabIndex = 8;
            this.dcm.SetTabIndex(this.txtEasyCode, 2);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "助记码：";
            // 
            // txtFactoryName
            // 
            this.txtFactoryName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFactoryName, "FactoryName");
            this.txtFactoryName.EmptyTextTip = null;
            this.txtFactoryName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFactoryName, true);
            this.dcm.SetIsUse(this.txtFactoryName, true);
            this.txtFactoryName.Location = new System.Drawing.Point(113, 22);
            this.txtFactoryName.Name = "txtFactoryName";
            this.txtFactoryName.RealValue = "";
            this.txtFactoryName.Size = new System.Drawing.Size(292, 23);
            this.txtFactoryName.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtFactoryName, 1);
            this.txtFactoryName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFactoryName, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "厂家名称：";
            // 
            // FrmDictFactoryEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 172);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.chBoxIsMaterial);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFactoryName);
            this.Controls.Add(this.label1);
            this.Name = "FrmDictFactoryEdit";
            this.Text = "厂家维护";
            this.Load += new System.EventHandler(this.FrmDictFactoryEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtFactoryName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.chBoxIsMaterial, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsMaterial;
        private EvtaVia.Win.Controls.EditText txtEasyCode;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtFactoryName;
        private System.Windows.Forms.Label label1;
    }
}
