namespace His.MI.FormView
{
    partial class FrmSettleCheckMonth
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_3275 = new System.Windows.Forms.Button();
            this.btn_3267 = new System.Windows.Forms.Button();
            this.btn_3266 = new System.Windows.Forms.Button();
            this.btn_3265 = new System.Windows.Forms.Button();
            this.btn_3264 = new System.Windows.Forms.Button();
            this.coBox_upld_btch = new EvtaVia.Win.Controls.EditComboBox();
            this.txt_fixmedins_name = new EvtaVia.Win.Controls.EditText();
            this.txt_fixmedins_code = new EvtaVia.Win.Controls.EditText();
            this.txt_fix_blng_admdvs = new EvtaVia.Win.Controls.EditText();
            this.txt_stmt_loc = new EvtaVia.Win.Controls.EditText();
            this.txt_stmt_mon = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_3263 = new System.Windows.Forms.Button();
            this.btn_3262 = new System.Windows.Forms.Button();
            this.btn_3261 = new System.Windows.Forms.Button();
            this.btn_3260 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.txtStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grp01 = new System.Windows.Forms.GroupBox();
            this.dgv = new EvtaVia.Win.Controls.GridView();
            this.btn_3280 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grp01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_3280);
            this.groupBox1.Controls.Add(this.btn_3275);
            this.groupBox1.Controls.Add(this.btn_3267);
            this.groupBox1.Controls.Add(this.btn_3266);
            this.groupBox1.Controls.Add(this.btn_3265);
            this.groupBox1.Controls.Add(this.btn_3264);
            this.groupBox1.Controls.Add(this.coBox_upld_btch);
            this.groupBox1.Controls.Add(this.txt_fixmedins_name);
            this.groupBox1.Controls.Add(this.txt_fixmedins_code);
            this.groupBox1.Controls.Add(this.txt_fix_blng_admdvs);
            this.groupBox1.Controls.Add(this.txt_stmt_loc);
            this.groupBox1.Controls.Add(this.txt_stmt_mon);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_3263);
            this.groupBox1.Controls.Add(this.btn_3262);
            this.groupBox1.Controls.Add(this.btn_3261);
            this.groupBox1.Controls.Add(this.btn_3260);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1124, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作";
            // 
            // btn_3275
            // 
            this.btn_3275.Location = new System.Drawing.Point(851, 19);
            this.btn_3275.Name = "btn_3275";
            this.btn_3275.Size = new System.Drawing.Size(218, 28);
            this.btn_3275.TabIndex = 5;
            this.btn_3275.Text = "【3275】结算费用申报";
            this.btn_3275.UseVisualStyleBackColor = true;
            this.btn_3275.Click += new System.EventHandler(this.btn_3275_Click);
            // 
            // btn_3267
            // 
            this.btn_3267.Location = new System.Drawing.Point(612, 118);
            this.btn_3267.Name = "btn_3267";
            this.btn_3267.Size = new System.Drawing.Size(218, 28);
            this.btn_3267.TabIndex = 5;
            this.btn_3267.Text = "【3267】月度对账信息查询";
            this.btn_3267.UseVisualStyleBackColor = true;
            this.btn_3267.Click += new System.EventHandler(this.btn_3267_Click);
            // 
            // btn_3266
            // 
            this.btn_3266.Location = new System.Drawing.Point(612, 85);
            this.btn_3266.Name = "btn_3266";
            this.btn_3266.Size = new System.Drawing.Size(218, 28);
            this.btn_3266.TabIndex = 5;
            this.btn_3266.Text = "【3266】月度结算信息对账";
            this.btn_3266.UseVisualStyleBackColor = true;
            this.btn_3266.Click += new System.EventHandler(this.btn_3266_Click);
            // 
            // btn_3265
            // 
            this.btn_3265.Location = new System.Drawing.Point(612, 52);
            this.btn_3265.Name = "btn_3265";
            this.btn_3265.Size = new System.Drawing.Size(218, 28);
            this.btn_3265.TabIndex = 5;
            this.btn_3265.Text = "【3265】月度结算信息上传确认";
            this.btn_3265.UseVisualStyleBackColor = true;
            this.btn_3265.Click += new System.EventHandler(this.btn_3265_Click);
            // 
            // btn_3264
            // 
            this.btn_3264.Location = new System.Drawing.Point(612, 19);
            this.btn_3264.Name = "btn_3264";
            this.btn_3264.Size = new System.Drawing.Size(218, 28);
            this.btn_3264.TabIndex = 4;
            this.btn_3264.Text = "【3264】月度结算信息删除";
            this.btn_3264.UseVisualStyleBackColor = true;
            this.btn_3264.Click += new System.EventHandler(this.btn_3264_Click);
            // 
            // coBox_upld_btch
            // 
            this.coBox_upld_btch.DisplayItem = "";
            this.coBox_upld_btch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_upld_btch.FormattingEnabled = true;
            this.coBox_upld_btch.Items.AddRange(new object[] {
            "0-首次",
            "1-非首次"});
            this.coBox_upld_btch.Location = new System.Drawing.Point(105, 118);
            this.coBox_upld_btch.Name = "coBox_upld_btch";
            this.coBox_upld_btch.Size = new System.Drawing.Size(97, 22);
            this.coBox_upld_btch.TabIndex = 3;
            this.coBox_upld_btch.ValueItem = -1;
            // 
            // txt_fixmedins_name
            // 
            this.txt_fixmedins_name.DisplayItem = "";
            this.txt_fixmedins_name.EmptyTextTip = null;
            this.txt_fixmedins_name.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_fixmedins_name.Location = new System.Drawing.Point(105, 54);
            this.txt_fixmedins_name.Name = "txt_fixmedins_name";
            this.txt_fixmedins_name.RealValue = "";
            this.txt_fixmedins_name.Size = new System.Drawing.Size(257, 23);
            this.txt_fixmedins_name.TabIndex = 2;
            this.txt_fixmedins_name.ValueItem = null;
            // 
            // txt_fixmedins_code
            // 
            this.txt_fixmedins_code.DisplayItem = "";
            this.txt_fixmedins_code.EmptyTextTip = null;
            this.txt_fixmedins_code.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_fixmedins_code.Location = new System.Drawing.Point(105, 22);
            this.txt_fixmedins_code.Name = "txt_fixmedins_code";
            this.txt_fixmedins_code.RealValue = "";
            this.txt_fixmedins_code.Size = new System.Drawing.Size(129, 23);
            this.txt_fixmedins_code.TabIndex = 2;
            this.txt_fixmedins_code.ValueItem = null;
            // 
            // txt_fix_blng_admdvs
            // 
            this.txt_fix_blng_admdvs.DisplayItem = "";
            this.txt_fix_blng_admdvs.EmptyTextTip = null;
            this.txt_fix_blng_admdvs.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_fix_blng_admdvs.Location = new System.Drawing.Point(306, 21);
            this.txt_fix_blng_admdvs.Name = "txt_fix_blng_admdvs";
            this.txt_fix_blng_admdvs.RealValue = "";
            this.txt_fix_blng_admdvs.Size = new System.Drawing.Size(56, 23);
            this.txt_fix_blng_admdvs.TabIndex = 2;
            this.txt_fix_blng_admdvs.ValueItem = null;
            // 
            // txt_stmt_loc
            // 
            this.txt_stmt_loc.DisplayItem = "2";
            this.txt_stmt_loc.EmptyTextTip = null;
            this.txt_stmt_loc.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_stmt_loc.Location = new System.Drawing.Point(105, 86);
            this.txt_stmt_loc.Name = "txt_stmt_loc";
            this.txt_stmt_loc.RealValue = "2";
            this.txt_stmt_loc.Size = new System.Drawing.Size(56, 23);
            this.txt_stmt_loc.TabIndex = 2;
            this.txt_stmt_loc.Text = "2";
            this.txt_stmt_loc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_stmt_loc.ValueItem = null;
            // 
            // txt_stmt_mon
            // 
            this.txt_stmt_mon.DisplayItem = "";
            this.txt_stmt_mon.EmptyTextTip = null;
            this.txt_stmt_mon.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_stmt_mon.Location = new System.Drawing.Point(265, 86);
            this.txt_stmt_mon.Name = "txt_stmt_mon";
            this.txt_stmt_mon.RealValue = "";
            this.txt_stmt_mon.Size = new System.Drawing.Size(97, 23);
            this.txt_stmt_mon.TabIndex = 2;
            this.txt_stmt_mon.ValueItem = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "机构名称：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "上传批次：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "机构编号：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "区域码：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(50, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 1;
            this.label5.Text = "地点：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "对账月份：";
            // 
            // btn_3263
            // 
            this.btn_3263.Location = new System.Drawing.Point(388, 118);
            this.btn_3263.Name = "btn_3263";
            this.btn_3263.Size = new System.Drawing.Size(218, 28);
            this.btn_3263.TabIndex = 0;
            this.btn_3263.Text = "【3263】月度结算信息查询";
            this.btn_3263.UseVisualStyleBackColor = true;
            this.btn_3263.Click += new System.EventHandler(this.btn_3263_Click);
            // 
            // btn_3262
            // 
            this.btn_3262.Location = new System.Drawing.Point(388, 85);
            this.btn_3262.Name = "btn_3262";
            this.btn_3262.Size = new System.Drawing.Size(218, 28);
            this.btn_3262.TabIndex = 0;
            this.btn_3262.Text = "【3262】月度结算信息上传";
            this.btn_3262.UseVisualStyleBackColor = true;
            this.btn_3262.Click += new System.EventHandler(this.btn_3262_Click);
            // 
            // btn_3261
            // 
            this.btn_3261.Location = new System.Drawing.Point(388, 52);
            this.btn_3261.Name = "btn_3261";
            this.btn_3261.Size = new System.Drawing.Size(218, 28);
            this.btn_3261.TabIndex = 0;
            this.btn_3261.Text = "【3261】月度对账状态查询";
            this.btn_3261.UseVisualStyleBackColor = true;
            this.btn_3261.Click += new System.EventHandler(this.btn_3261_Click);
            // 
            // btn_3260
            // 
            this.btn_3260.Location = new System.Drawing.Point(388, 19);
            this.btn_3260.Name = "btn_3260";
            this.btn_3260.Size = new System.Drawing.Size(218, 28);
            this.btn_3260.TabIndex = 0;
            this.btn_3260.Text = "【3260】对账权限查询";
            this.btn_3260.UseVisualStyleBackColor = true;
            this.btn_3260.Click += new System.EventHandler(this.btn_3260_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 670);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1124, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.Transparent;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(35, 17);
            this.txtStatus.Text = "状态";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grp01);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 159);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1124, 511);
            this.panel1.TabIndex = 4;
            // 
            // grp01
            // 
            this.grp01.Controls.Add(this.dgv);
            this.grp01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp01.Location = new System.Drawing.Point(0, 0);
            this.grp01.Name = "grp01";
            this.grp01.Size = new System.Drawing.Size(1124, 511);
            this.grp01.TabIndex = 2;
            this.grp01.TabStop = false;
            this.grp01.Text = "【3263】月度结算信息查询";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgv.BackgroundColor = System.Drawing.Color.Snow;
            this.dgv.CheckBoxCellClick = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.DisplayRowNo = false;
            this.dgv.DisplayRowNoStyle = EvtaVia.Win.Controls.GridView.RowNoStyle.Custom;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.InputEditSkipMode = 0;
            this.dgv.Location = new System.Drawing.Point(3, 19);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.Height = 23;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv.Size = new System.Drawing.Size(1118, 489);
            this.dgv.TabIndex = 0;
            this.dgv.UseControlStyle = true;
            // 
            // btn_3280
            // 
            this.btn_3280.Location = new System.Drawing.Point(851, 52);
            this.btn_3280.Name = "btn_3280";
            this.btn_3280.Size = new System.Drawing.Size(218, 28);
            this.btn_3280.TabIndex = 5;
            this.btn_3280.Text = "【3280】月度对账状态查询";
            this.btn_3280.UseVisualStyleBackColor = true;
            this.btn_3280.Click += new System.EventHandler(this.btn_3280_Click);
            // 
            // FrmSettleCheckMonth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 692);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmSettleCheckMonth";
            this.Text = "月结算信息及对账";
            this.Load += new System.EventHandler(this.FrmSettleCheckMonth_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grp01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_3260;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txt_stmt_mon;
        private System.Windows.Forms.Button btn_3261;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grp01;
        private System.Windows.Forms.Button btn_3262;
        private EvtaVia.Win.Controls.EditComboBox coBox_upld_btch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_3263;
        private EvtaVia.Win.Controls.GridView dgv;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txt_fixmedins_name;
        private EvtaVia.Win.Controls.EditText txt_fixmedins_code;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txt_stmt_loc;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txt_fix_blng_admdvs;
        private System.Windows.Forms.ToolStripStatusLabel txtStatus;
        private System.Windows.Forms.Button btn_3264;
        private System.Windows.Forms.Button btn_3265;
        private System.Windows.Forms.Button btn_3266;
        private System.Windows.Forms.Button btn_3267;
        private System.Windows.Forms.Button btn_3275;
        private System.Windows.Forms.Button btn_3280;
    }
}
