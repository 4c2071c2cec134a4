namespace His.Main
{
    partial class FrmLocalDBInit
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_OrgId = new EvtaVia.Win.Controls.EditText();
            this.btn_Conf = new System.Windows.Forms.Button();
            this.btnLicenseSave = new System.Windows.Forms.Button();
            this.btnCustomerSave = new System.Windows.Forms.Button();
            this.btn_CreateToken = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSyncStop = new System.Windows.Forms.Button();
            this.btnSyncData = new System.Windows.Forms.Button();
            this.txtAppBasePath = new System.Windows.Forms.TextBox();
            this.txtConnStr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSqlExec = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtInput = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_OrgId);
            this.groupBox1.Controls.Add(this.btn_Conf);
            this.groupBox1.Controls.Add(this.btnLicenseSave);
            this.groupBox1.Controls.Add(this.btnCustomerSave);
            this.groupBox1.Controls.Add(this.btn_CreateToken);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnSyncStop);
            this.groupBox1.Controls.Add(this.btnSyncData);
            this.groupBox1.Controls.Add(this.txtAppBasePath);
            this.groupBox1.Controls.Add(this.txtConnStr);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnSqlExec);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1205, 219);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作";
            // 
            // txt_OrgId
            // 
            this.txt_OrgId.DisplayItem = "";
            this.txt_OrgId.EmptyTextTip = null;
            this.txt_OrgId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txt_OrgId.Location = new System.Drawing.Point(152, 89);
            this.txt_OrgId.Name = "txt_OrgId";
            this.txt_OrgId.RealValue = "";
            this.txt_OrgId.Size = new System.Drawing.Size(285, 23);
            this.txt_OrgId.TabIndex = 9;
            this.txt_OrgId.TabStop = false;
            this.txt_OrgId.ValueItem = null;
            // 
            // btn_Conf
            // 
            this.btn_Conf.Location = new System.Drawing.Point(880, 125);
            this.btn_Conf.Name = "btn_Conf";
            this.btn_Conf.Size = new System.Drawing.Size(160, 36);
            this.btn_Conf.TabIndex = 8;
            this.btn_Conf.Text = "Conf 文件保存";
            this.btn_Conf.UseVisualStyleBackColor = true;
            this.btn_Conf.Click += new System.EventHandler(this.btn_Conf_Click);
            // 
            // btnLicenseSave
            // 
            this.btnLicenseSave.Location = new System.Drawing.Point(544, 125);
            this.btnLicenseSave.Name = "btnLicenseSave";
            this.btnLicenseSave.Size = new System.Drawing.Size(162, 36);
            this.btnLicenseSave.TabIndex = 8;
            this.btnLicenseSave.Text = "4. 授权保存";
            this.btnLicenseSave.UseVisualStyleBackColor = true;
            this.btnLicenseSave.Click += new System.EventHandler(this.btnLicenseSave_Click);
            // 
            // btnCustomerSave
            // 
            this.btnCustomerSave.Location = new System.Drawing.Point(376, 125);
            this.btnCustomerSave.Name = "btnCustomerSave";
            this.btnCustomerSave.Size = new System.Drawing.Size(162, 36);
            this.btnCustomerSave.TabIndex = 8;
            this.btnCustomerSave.Text = "3. 客户信息保存";
            this.btnCustomerSave.UseVisualStyleBackColor = true;
            this.btnCustomerSave.Click += new System.EventHandler(this.btnCustomerSave_Click);
            // 
            // btn_CreateToken
            // 
            this.btn_CreateToken.Location = new System.Drawing.Point(712, 125);
            this.btn_CreateToken.Name = "btn_CreateToken";
            this.btn_CreateToken.Size = new System.Drawing.Size(162, 36);
            this.btn_CreateToken.TabIndex = 8;
            this.btn_CreateToken.Text = "Token 文件保存";
            this.btn_CreateToken.UseVisualStyleBackColor = true;
            this.btn_CreateToken.Click += new System.EventHandler(this.btn_CreateToken_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 165);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(168, 30);
            this.button1.TabIndex = 6;
            this.button1.Text = "停止";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnSyncStop_Click);
            // 
            // btnSyncStop
            // 
            this.btnSyncStop.Location = new System.Drawing.Point(193, 167);
            this.btnSyncStop.Name = "btnSyncStop";
            this.btnSyncStop.Size = new System.Drawing.Size(177, 28);
            this.btnSyncStop.TabIndex = 6;
            this.btnSyncStop.Text = "停止";
            this.btnSyncStop.UseVisualStyleBackColor = true;
            this.btnSyncStop.Click += new System.EventHandler(this.btnSyncStop_Click);
            // 
            // btnSyncData
            // 
            this.btnSyncData.Location = new System.Drawing.Point(193, 125);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(177, 36);
            this.btnSyncData.TabIndex = 5;
            this.btnSyncData.Text = "2. 同步数据";
            this.btnSyncData.UseVisualStyleBackColor = true;
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            // 
            // txtAppBasePath
            // 
            this.txtAppBasePath.Location = new System.Drawing.Point(152, 57);
            this.txtAppBasePath.Name = "txtAppBasePath";
            this.txtAppBasePath.Size = new System.Drawing.Size(736, 23);
            this.txtAppBasePath.TabIndex = 2;
            this.txtAppBasePath.Text = "D:\\his-app";
            // 
            // txtConnStr
            // 
            this.txtConnStr.Location = new System.Drawing.Point(152, 26);
            this.txtConnStr.Name = "txtConnStr";
            this.txtConnStr.Size = new System.Drawing.Size(736, 23);
            this.txtConnStr.TabIndex = 2;
            this.txtConnStr.Text = "Server=/run/mysqld/mysqld.sock;Protocol=Unix;User ID=root;";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(86, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "机构ID：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "程序目录：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "本地数据库链接串：";
            // 
            // btnSqlExec
            // 
            this.btnSqlExec.Location = new System.Drawing.Point(19, 125);
            this.btnSqlExec.Name = "btnSqlExec";
            this.btnSqlExec.Size = new System.Drawing.Size(168, 36);
            this.btnSqlExec.TabIndex = 0;
            this.btnSqlExec.Text = "1. 脚本执行";
            this.btnSqlExec.UseVisualStyleBackColor = true;
            this.btnSqlExec.Click += new System.EventHandler(this.btnSqlExec_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtInput);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(635, 425);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入参";
            // 
            // txtInput
            // 
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInput.Location = new System.Drawing.Point(3, 19);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(629, 403);
            this.txtInput.TabIndex = 0;
            this.txtInput.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 219);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1205, 425);
            this.panel1.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtLog);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(638, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(567, 425);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "日志";
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(3, 19);
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(561, 403);
            this.txtLog.TabIndex = 0;
            this.txtLog.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(635, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 425);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // FrmLocalDBInit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 644);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmLocalDBInit";
            this.Text = "本地环境初始化";
            this.Load += new System.EventHandler(this.FrmLocalDBInit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox txtInput;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox txtLog;
        private System.Windows.Forms.Button btnSqlExec;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtConnStr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAppBasePath;
        private System.Windows.Forms.Button btnSyncData;
        private System.Windows.Forms.Button btnSyncStop;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_CreateToken;
        private System.Windows.Forms.Button btn_Conf;
        private System.Windows.Forms.Button btnCustomerSave;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txt_OrgId;
        private System.Windows.Forms.Button btnLicenseSave;
    }
}
