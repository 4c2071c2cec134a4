namespace His.Charge
{
    partial class FrmCardEdit
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCardEdit));
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.tsBtnReadCard = new System.Windows.Forms.ToolStripButton();
            this.ucRegInfo1 = new His.Com.Win.UcRegInfo();
            this.grpCard = new System.Windows.Forms.GroupBox();
            this.txtCardDeposit = new EvtaVia.Win.Controls.EditNumber();
            this.txtCardBalance = new EvtaVia.Win.Controls.EditNumber();
            this.label22 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.coBoxPayMode = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxCardType = new EvtaVia.Win.Controls.EditComboBox();
            this.txtDeposit = new EvtaVia.Win.Controls.EditNumber();
            this.txtAmount = new EvtaVia.Win.Controls.EditNumber();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolStripTop.SuspendLayout();
            this.grpCard.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnReadCard});
            this.toolStripTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripTop.Name = "toolStripTop";
            this.toolStripTop.Size = new System.Drawing.Size(867, 41);
            this.toolStripTop.TabIndex = 44;
            this.toolStripTop.Text = "工具栏";
            // 
            // tsBtnReadCard
            // 
            this.tsBtnReadCard.BackColor = System.Drawing.Color.Transparent;
            this.tsBtnReadCard.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsBtnReadCard.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsBtnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnReadCard.Image")));
            this.tsBtnReadCard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnReadCard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnReadCard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tsBtnReadCard.Name = "tsBtnReadCard";
            this.tsBtnReadCard.Size = new System.Drawing.Size(71, 36);
            this.tsBtnReadCard.Text = "读卡";
            this.tsBtnReadCard.Click += new System.EventHandler(this.tsBtnReadCard_Click);
            // 
            // ucRegInfo1
            // 
            this.ucRegInfo1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucRegInfo1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRegInfo1.Location = new System.Drawing.Point(0, 41);
            this.ucRegInfo1.Name = "ucRegInfo1";
            this.ucRegInfo1.Size = new System.Drawing.Size(517, 293);
            this.ucRegInfo1.TabIndex = 45;
            // 
            // grpCard
            // 
            this.grpCard.Controls.Add(this.txtCardDeposit);
            this.grpCard.Controls.Add(this.txtCardBalance);
            this.grpCard.Controls.Add(this.label22);
            this.grpCard.Controls.Add(this.label19);
            this.grpCard.Controls.Add(this.coBoxPayMode);
            this.grpCard.Controls.Add(this.coBoxCardType);
            this.grpCard.Controls.Add(this.txtDeposit);
            this.grpCard.Controls.Add(this.txtAmount);
            this.grpCard.Controls.Add(this.txtCardNo);
            this.grpCard.Controls.Add(this.label14);
            this.grpCard.Controls.Add(this.label17);
            this.grpCard.Controls.Add(this.label15);
            this.grpCard.Controls.Add(this.label20);
            this.grpCard.Controls.Add(this.label5);
            this.grpCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCard.Location = new System.Drawing.Point(517, 41);
            this.grpCard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpCard.Name = "grpCard";
            this.grpCard.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpCard.Size = new System.Drawing.Size(350, 293);
            this.grpCard.TabIndex = 48;
            this.grpCard.TabStop = false;
            this.grpCard.Text = "卡信息及操作";
            // 
            // txtCardDeposit
            // 
            this.txtCardDeposit.DisplayItem = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardDeposit.EmptyTextTip = null;
            this.txtCardDeposit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtCardDeposit.FormatString = "#,##0.00";
            this.txtCardDeposit.Location = new System.Drawing.Point(250, 56);
            this.txtCardDeposit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCardDeposit.Name = "txtCardDeposit";
            this.txtCardDeposit.PrefixSign = "";
            this.txtCardDeposit.ReadOnly = true;
            this.txtCardDeposit.RealValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardDeposit.Size = new System.Drawing.Size(57, 23);
            this.txtCardDeposit.TabIndex = 54;
            this.txtCardDeposit.TabStop = false;
            this.txtCardDeposit.Text = "0.00";
            this.txtCardDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardDeposit.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardDeposit.ValueItem = null;
            // 
            // txtCardBalance
            // 
            this.txtCardBalance.DisplayItem = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardBalance.EmptyTextTip = null;
            this.txtCardBalance.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtCardBalance.FormatString = "#,##0.00";
            this.txtCardBalance.Location = new System.Drawing.Point(85, 56);
            this.txtCardBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCardBalance.Name = "txtCardBalance";
            this.txtCardBalance.PrefixSign = "";
            this.txtCardBalance.ReadOnly = true;
            this.txtCardBalance.RealValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardBalance.Size = new System.Drawing.Size(78, 23);
            this.txtCardBalance.TabIndex = 55;
            this.txtCardBalance.TabStop = false;
            this.txtCardBalance.Text = "0.00";
            this.txtCardBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardBalance.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtCardBalance.ValueItem = null;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(170, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 14);
            this.label22.TabIndex = 56;
            this.label22.Text = "押金总额：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 61);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 14);
            this.label19.TabIndex = 57;
            this.label19.Text = "账户余额：";
            // 
            // coBoxPayMode
            // 
            this.coBoxPayMode.DisplayItem = "";
            this.coBoxPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxPayMode.FormattingEnabled = true;
            this.coBoxPayMode.Location = new System.Drawing.Point(85, 175);
            this.coBoxPayMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxPayMode.Name = "coBoxPayMode";
            this.coBoxPayMode.Size = new System.Drawing.Size(106, 22);
            this.coBoxPayMode.TabIndex = 0;
            this.coBoxPayMode.TabStop = false;
            this.coBoxPayMode.ValueItem = -1;
            // 
            // coBoxCardType
            // 
            this.coBoxCardType.DisplayItem = "";
            this.coBoxCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxCardType.FormattingEnabled = true;
            this.coBoxCardType.Location = new System.Drawing.Point(85, 86);
            this.coBoxCardType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCardType.Name = "coBoxCardType";
            this.coBoxCardType.Size = new System.Drawing.Size(106, 22);
            this.coBoxCardType.TabIndex = 0;
            this.coBoxCardType.TabStop = false;
            this.coBoxCardType.ValueItem = -1;
            // 
            // txtDeposit
            // 
            this.txtDeposit.DisplayItem = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtDeposit.EmptyTextTip = null;
            this.txtDeposit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDeposit.FormatString = "#,##0.00";
            this.txtDeposit.Location = new System.Drawing.Point(85, 115);
            this.txtDeposit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.PrefixSign = "";
            this.txtDeposit.ReadOnly = true;
            this.txtDeposit.RealValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtDeposit.Size = new System.Drawing.Size(106, 23);
            this.txtDeposit.TabIndex = 0;
            this.txtDeposit.TabStop = false;
            this.txtDeposit.Text = "0.00";
            this.txtDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeposit.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtDeposit.ValueItem = null;
            // 
            // txtAmount
            // 
            this.txtAmount.DisplayItem = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAmount.EmptyTextTip = null;
            this.txtAmount.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAmount.FormatString = "#,##0.00";
            this.txtAmount.Location = new System.Drawing.Point(85, 145);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.PrefixSign = "";
            this.txtAmount.RealValue = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAmount.Size = new System.Drawing.Size(106, 23);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtAmount.ValueItem = null;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(85, 26);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(226, 23);
            this.txtCardNo.TabIndex = 53;
            this.txtCardNo.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "卡号：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(34, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 14);
            this.label17.TabIndex = 0;
            this.label17.Text = "金额：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(34, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "押金：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 180);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 14);
            this.label20.TabIndex = 0;
            this.label20.Text = "支付方式：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "卡类别：";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 334);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 35);
            this.panel1.TabIndex = 49;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSave.Location = new System.Drawing.Point(713, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 31);
            this.btnSave.TabIndex = 10;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.Red;
            this.btnCancel.Location = new System.Drawing.Point(788, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 31);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 369);
            this.Controls.Add(this.grpCard);
            this.Controls.Add(this.ucRegInfo1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripTop);
            this.Name = "FrmCardEdit";
            this.Text = "就诊卡信息";
            this.Load += new System.EventHandler(this.FrmCardEdit_Load);
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.grpCard.ResumeLayout(false);
            this.grpCard.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStrip toolStripTop;
        public System.Windows.Forms.ToolStripButton tsBtnReadCard;
        private His.Com.Win.UcRegInfo ucRegInfo1;
        private System.Windows.Forms.GroupBox grpCard;
        private EvtaVia.Win.Controls.EditComboBox coBoxPayMode;
        private EvtaVia.Win.Controls.EditComboBox coBoxCardType;
        private EvtaVia.Win.Controls.EditNumber txtDeposit;
        private EvtaVia.Win.Controls.EditNumber txtAmount;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditNumber txtCardDeposit;
        private EvtaVia.Win.Controls.EditNumber txtCardBalance;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
    }
}
