namespace His.BaseInfo
{
    partial class FrmOrgDataEdit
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
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrgName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_OrgCode = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_OrgInfo = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMachineId = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_RsaToken = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_TokenKey = new EvtaVia.Win.Controls.EditText();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ConfData = new EvtaVia.Win.Controls.EditText();
            this.txt_ConfData_Text = new EvtaVia.Win.Controls.EditText();
            this.txt_DBPwd = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_PrivateKey = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_PublicKey = new EvtaVia.Win.Controls.EditText();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_Version = new EvtaVia.Win.Controls.EditNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_Expired = new EvtaVia.Win.Controls.EditText();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_LicenseCode = new EvtaVia.Win.Controls.EditText();
            this.btnSetCmd = new System.Windows.Forms.Button();
            this.btnCreateToken = new System.Windows.Forms.Button();
            this.btnRestToken = new System.Windows.Forms.Button();
            this.btn_ReadConf = new System.Windows.Forms.Button();
            this.btn_WriteConf = new System.Windows.Forms.Button();
            this.btn_LicenseInfoSQL = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 611);
            this.panel1.Size = new System.Drawing.Size(1072, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(918, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(993, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "客户名称：";
            // 
            // txtOrgName
            // 
            this.txtOrgName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtOrgName, "OrgName");
            this.txtOrgName.EmptyTextTip = null;
            this.txtOrgName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOrgName, true);
            this.dcm.SetIsUse(this.txtOrgName, true);
            this.txtOrgName.Location = new System.Drawing.Point(100, 50);
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.RealValue = "";
            this.txtOrgName.Size = new System.Drawing.Size(381, 23);
            this.txtOrgName.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtOrgName, 3);
            this.txtOrgName.ValueItem = null;
            this.dcm.SetValueMember(this.txtOrgName, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "机构代码：";
            // 
            // txt_OrgCode
            // 
            this.txt_OrgCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_OrgCode, "OrgCode");
            this.txt_OrgCode.EmptyTextTip = null;
            this.txt_OrgCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_OrgCode, true);
            this.dcm.SetIsUse(this.txt_OrgCode, true);
            this.txt_OrgCode.Location = new System.Drawing.Point(100, 20);
            this.txt_OrgCode.Name = "txt_OrgCode";
            this.txt_OrgCode.RealValue = "";
            this.txt_OrgCode.Size = new System.Drawing.Size(157, 23);
            this.txt_OrgCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txt_OrgCode, 1);
            this.txt_OrgCode.ValueItem = null;
            this.dcm.SetValueMember(this.txt_OrgCode, "Id");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "机构信息：";
            // 
            // txt_OrgInfo
            // 
            this.txt_OrgInfo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_OrgInfo, "OrgInfo");
            this.txt_OrgInfo.EmptyTextTip = null;
            this.txt_OrgInfo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_OrgInfo, true);
            this.dcm.SetIsUse(this.txt_OrgInfo, true);
            this.txt_OrgInfo.Location = new System.Drawing.Point(100, 80);
            this.txt_OrgInfo.Multiline = true;
            this.txt_OrgInfo.Name = "txt_OrgInfo";
            this.txt_OrgInfo.RealValue = "";
            this.txt_OrgInfo.Size = new System.Drawing.Size(381, 45);
            this.txt_OrgInfo.TabIndex = 5;
            this.dcm.SetTabIndex(this.txt_OrgInfo, 5);
            this.txt_OrgInfo.ValueItem = null;
            this.dcm.SetValueMember(this.txt_OrgInfo, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "设备ID：";
            this.label5.DoubleClick += new System.EventHandler(this.label5_DoubleClick);
            // 
            // txtMachineId
            // 
            this.txtMachineId.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtMachineId, "MachineId");
            this.txtMachineId.EmptyTextTip = null;
            this.txtMachineId.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtMachineId, true);
            this.dcm.SetIsUse(this.txtMachineId, true);
            this.txtMachineId.Location = new System.Drawing.Point(100, 132);
            this.txtMachineId.Name = "txtMachineId";
            this.txtMachineId.RealValue = "";
            this.txtMachineId.Size = new System.Drawing.Size(381, 23);
            this.txtMachineId.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtMachineId, 7);
            this.txtMachineId.ValueItem = null;
            this.dcm.SetValueMember(this.txtMachineId, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "RsaToken：";
            this.label6.DoubleClick += new System.EventHandler(this.txt_RsaToken_DoubleClick);
            // 
            // txt_RsaToken
            // 
            this.txt_RsaToken.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_RsaToken, "RsaToken");
            this.txt_RsaToken.EmptyTextTip = null;
            this.txt_RsaToken.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_RsaToken, true);
            this.dcm.SetIsUse(this.txt_RsaToken, true);
            this.txt_RsaToken.Location = new System.Drawing.Point(100, 192);
            this.txt_RsaToken.Name = "txt_RsaToken";
            this.txt_RsaToken.ReadOnly = true;
            this.txt_RsaToken.RealValue = "";
            this.txt_RsaToken.Size = new System.Drawing.Size(818, 23);
            this.txt_RsaToken.TabIndex = 11;
            this.dcm.SetTabIndex(this.txt_RsaToken, 11);
            this.txt_RsaToken.TabStop = false;
            this.txt_RsaToken.ValueItem = null;
            this.dcm.SetValueMember(this.txt_RsaToken, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 227);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "TokenKey：";
            this.label7.DoubleClick += new System.EventHandler(this.txt_TokenKey_DoubleClick);
            // 
            // txt_TokenKey
            // 
            this.txt_TokenKey.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_TokenKey, "TokenKey");
            this.txt_TokenKey.EmptyTextTip = null;
            this.txt_TokenKey.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_TokenKey, true);
            this.dcm.SetIsUse(this.txt_TokenKey, true);
            this.txt_TokenKey.Location = new System.Drawing.Point(100, 222);
            this.txt_TokenKey.Name = "txt_TokenKey";
            this.txt_TokenKey.ReadOnly = true;
            this.txt_TokenKey.RealValue = "";
            this.txt_TokenKey.Size = new System.Drawing.Size(818, 23);
            this.txt_TokenKey.TabIndex = 12;
            this.dcm.SetTabIndex(this.txt_TokenKey, 12);
            this.txt_TokenKey.TabStop = false;
            this.txt_TokenKey.ValueItem = null;
            this.dcm.SetValueMember(this.txt_TokenKey, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 316);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "ConfData：";
            this.label8.DoubleClick += new System.EventHandler(this.txt_ConfData_DoubleClick);
            // 
            // txt_ConfData
            // 
            this.txt_ConfData.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_ConfData, "ConfData");
            this.txt_ConfData.EmptyTextTip = null;
            this.txt_ConfData.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_ConfData, true);
            this.dcm.SetIsUse(this.txt_ConfData, true);
            this.txt_ConfData.Location = new System.Drawing.Point(100, 312);
            this.txt_ConfData.Name = "txt_ConfData";
            this.txt_ConfData.ReadOnly = true;
            this.txt_ConfData.RealValue = "";
            this.txt_ConfData.Size = new System.Drawing.Size(818, 23);
            this.txt_ConfData.TabIndex = 15;
            this.dcm.SetTabIndex(this.txt_ConfData, 15);
            this.txt_ConfData.TabStop = false;
            this.txt_ConfData.ValueItem = null;
            this.dcm.SetValueMember(this.txt_ConfData, "");
            // 
            // txt_ConfData_Text
            // 
            this.txt_ConfData_Text.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_ConfData_Text, "");
            this.txt_ConfData_Text.EmptyTextTip = null;
            this.txt_ConfData_Text.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_ConfData_Text, true);
            this.txt_ConfData_Text.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dcm.SetIsUse(this.txt_ConfData_Text, true);
            this.txt_ConfData_Text.Location = new System.Drawing.Point(100, 342);
            this.txt_ConfData_Text.Multiline = true;
            this.txt_ConfData_Text.Name = "txt_ConfData_Text";
            this.txt_ConfData_Text.RealValue = "";
            this.txt_ConfData_Text.Size = new System.Drawing.Size(818, 142);
            this.txt_ConfData_Text.TabIndex = 0;
            this.dcm.SetTabIndex(this.txt_ConfData_Text, 0);
            this.txt_ConfData_Text.ValueItem = null;
            this.dcm.SetValueMember(this.txt_ConfData_Text, "");
            // 
            // txt_DBPwd
            // 
            this.txt_DBPwd.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_DBPwd, "DBPwd");
            this.txt_DBPwd.EmptyTextTip = null;
            this.txt_DBPwd.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_DBPwd, true);
            this.dcm.SetIsUse(this.txt_DBPwd, true);
            this.txt_DBPwd.Location = new System.Drawing.Point(570, 50);
            this.txt_DBPwd.Name = "txt_DBPwd";
            this.txt_DBPwd.RealValue = "";
            this.txt_DBPwd.Size = new System.Drawing.Size(197, 23);
            this.txt_DBPwd.TabIndex = 4;
            this.dcm.SetTabIndex(this.txt_DBPwd, 4);
            this.txt_DBPwd.ValueItem = null;
            this.dcm.SetValueMember(this.txt_DBPwd, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 347);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "配置明文：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 257);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "PrivateKey：";
            // 
            // txt_PrivateKey
            // 
            this.txt_PrivateKey.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_PrivateKey, "PrivateKey");
            this.txt_PrivateKey.EmptyTextTip = null;
            this.txt_PrivateKey.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_PrivateKey, true);
            this.dcm.SetIsUse(this.txt_PrivateKey, true);
            this.txt_PrivateKey.Location = new System.Drawing.Point(100, 252);
            this.txt_PrivateKey.Name = "txt_PrivateKey";
            this.txt_PrivateKey.ReadOnly = true;
            this.txt_PrivateKey.RealValue = "";
            this.txt_PrivateKey.Size = new System.Drawing.Size(818, 23);
            this.txt_PrivateKey.TabIndex = 13;
            this.dcm.SetTabIndex(this.txt_PrivateKey, 13);
            this.txt_PrivateKey.TabStop = false;
            this.txt_PrivateKey.ValueItem = null;
            this.dcm.SetValueMember(this.txt_PrivateKey, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "PublicKey：";
            // 
            // txt_PublicKey
            // 
            this.txt_PublicKey.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_PublicKey, "PublicKey");
            this.txt_PublicKey.EmptyTextTip = null;
            this.txt_PublicKey.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_PublicKey, true);
            this.dcm.SetIsUse(this.txt_PublicKey, true);
            this.txt_PublicKey.Location = new System.Drawing.Point(100, 282);
            this.txt_PublicKey.Name = "txt_PublicKey";
            this.txt_PublicKey.ReadOnly = true;
            this.txt_PublicKey.RealValue = "";
            this.txt_PublicKey.Size = new System.Drawing.Size(818, 23);
            this.txt_PublicKey.TabIndex = 14;
            this.dcm.SetTabIndex(this.txt_PublicKey, 14);
            this.txt_PublicKey.TabStop = false;
            this.txt_PublicKey.ValueItem = null;
            this.dcm.SetValueMember(this.txt_PublicKey, "");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(508, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "DBPwd：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(48, 495);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "备注：";
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "Remark");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(100, 491);
            this.editText6.Multiline = true;
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(818, 102);
            this.editText6.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText6, 99);
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(273, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "版本号：";
            // 
            // txt_Version
            // 
            this.txt_Version.DisplayItem = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.txt_Version, "Version");
            this.txt_Version.EmptyTextTip = null;
            this.txt_Version.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_Version, true);
            this.txt_Version.FormatString = "0";
            this.dcm.SetIsUse(this.txt_Version, true);
            this.txt_Version.Location = new System.Drawing.Point(342, 20);
            this.txt_Version.Name = "txt_Version";
            this.txt_Version.PrefixSign = "";
            this.txt_Version.RealValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Version.Size = new System.Drawing.Size(100, 23);
            this.txt_Version.TabIndex = 2;
            this.dcm.SetTabIndex(this.txt_Version, 2);
            this.txt_Version.Text = "1";
            this.txt_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Version.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Version.ValueItem = null;
            this.dcm.SetValueMember(this.txt_Version, "");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(487, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 3;
            this.label15.Text = "有效期止：";
            // 
            // txt_Expired
            // 
            this.txt_Expired.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_Expired, "Expired");
            this.txt_Expired.EmptyTextTip = null;
            this.txt_Expired.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_Expired, true);
            this.dcm.SetIsUse(this.txt_Expired, true);
            this.txt_Expired.Location = new System.Drawing.Point(570, 89);
            this.txt_Expired.Name = "txt_Expired";
            this.txt_Expired.RealValue = "";
            this.txt_Expired.Size = new System.Drawing.Size(119, 23);
            this.txt_Expired.TabIndex = 6;
            this.dcm.SetTabIndex(this.txt_Expired, 6);
            this.txt_Expired.ValueItem = null;
            this.dcm.SetValueMember(this.txt_Expired, "");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(34, 167);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "授权码：";
            // 
            // txt_LicenseCode
            // 
            this.txt_LicenseCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txt_LicenseCode, "LicenseCode");
            this.txt_LicenseCode.EmptyTextTip = null;
            this.txt_LicenseCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txt_LicenseCode, true);
            this.dcm.SetIsUse(this.txt_LicenseCode, true);
            this.txt_LicenseCode.Location = new System.Drawing.Point(100, 162);
            this.txt_LicenseCode.Name = "txt_LicenseCode";
            this.txt_LicenseCode.RealValue = "";
            this.txt_LicenseCode.Size = new System.Drawing.Size(540, 23);
            this.txt_LicenseCode.TabIndex = 8;
            this.dcm.SetTabIndex(this.txt_LicenseCode, 8);
            this.txt_LicenseCode.ValueItem = null;
            this.dcm.SetValueMember(this.txt_LicenseCode, "");
            // 
            // btnSetCmd
            // 
            this.btnSetCmd.Location = new System.Drawing.Point(646, 160);
            this.btnSetCmd.Name = "btnSetCmd";
            this.btnSetCmd.Size = new System.Drawing.Size(121, 27);
            this.btnSetCmd.TabIndex = 10;
            this.btnSetCmd.Text = "生成授权码";
            this.btnSetCmd.UseVisualStyleBackColor = true;
            this.btnSetCmd.Click += new System.EventHandler(this.btnSetCmd_Click);
            // 
            // btnCreateToken
            // 
            this.btnCreateToken.Location = new System.Drawing.Point(924, 192);
            this.btnCreateToken.Name = "btnCreateToken";
            this.btnCreateToken.Size = new System.Drawing.Size(76, 74);
            this.btnCreateToken.TabIndex = 16;
            this.btnCreateToken.Text = "创建Token";
            this.btnCreateToken.UseVisualStyleBackColor = true;
            this.btnCreateToken.Click += new System.EventHandler(this.btnCreateToken_Click);
            // 
            // btnRestToken
            // 
            this.btnRestToken.Location = new System.Drawing.Point(924, 273);
            this.btnRestToken.Name = "btnRestToken";
            this.btnRestToken.Size = new System.Drawing.Size(76, 62);
            this.btnRestToken.TabIndex = 17;
            this.btnRestToken.Text = "重置Token";
            this.btnRestToken.UseVisualStyleBackColor = true;
            this.btnRestToken.Click += new System.EventHandler(this.btnRestToken_Click);
            // 
            // btn_ReadConf
            // 
            this.btn_ReadConf.Location = new System.Drawing.Point(924, 342);
            this.btn_ReadConf.Name = "btn_ReadConf";
            this.btn_ReadConf.Size = new System.Drawing.Size(111, 53);
            this.btn_ReadConf.TabIndex = 18;
            this.btn_ReadConf.Text = "读取配置";
            this.btn_ReadConf.UseVisualStyleBackColor = true;
            this.btn_ReadConf.Click += new System.EventHandler(this.btn_ReadConf_Click);
            // 
            // btn_WriteConf
            // 
            this.btn_WriteConf.Location = new System.Drawing.Point(924, 401);
            this.btn_WriteConf.Name = "btn_WriteConf";
            this.btn_WriteConf.Size = new System.Drawing.Size(111, 53);
            this.btn_WriteConf.TabIndex = 19;
            this.btn_WriteConf.Text = "生成配置";
            this.btn_WriteConf.UseVisualStyleBackColor = true;
            this.btn_WriteConf.Click += new System.EventHandler(this.btn_WriteConf_Click);
            // 
            // btn_LicenseInfoSQL
            // 
            this.btn_LicenseInfoSQL.Location = new System.Drawing.Point(646, 131);
            this.btn_LicenseInfoSQL.Name = "btn_LicenseInfoSQL";
            this.btn_LicenseInfoSQL.Size = new System.Drawing.Size(171, 23);
            this.btn_LicenseInfoSQL.TabIndex = 20;
            this.btn_LicenseInfoSQL.Text = "生成授权信息SQL";
            this.btn_LicenseInfoSQL.UseVisualStyleBackColor = true;
            this.btn_LicenseInfoSQL.Click += new System.EventHandler(this.btn_LicenseInfoSQL_Click);
            // 
            // FrmOrgDataEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 646);
            this.Controls.Add(this.btn_LicenseInfoSQL);
            this.Controls.Add(this.btnRestToken);
            this.Controls.Add(this.btn_WriteConf);
            this.Controls.Add(this.btn_ReadConf);
            this.Controls.Add(this.btnCreateToken);
            this.Controls.Add(this.btnSetCmd);
            this.Controls.Add(this.txt_Version);
            this.Controls.Add(this.editText6);
            this.Controls.Add(this.txt_ConfData_Text);
            this.Controls.Add(this.txt_ConfData);
            this.Controls.Add(this.txt_PublicKey);
            this.Controls.Add(this.txt_PrivateKey);
            this.Controls.Add(this.txt_TokenKey);
            this.Controls.Add(this.txt_RsaToken);
            this.Controls.Add(this.txt_OrgInfo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_LicenseCode);
            this.Controls.Add(this.txtMachineId);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOrgName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Expired);
            this.Controls.Add(this.txt_DBPwd);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_OrgCode);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label3);
            this.Name = "FrmOrgDataEdit";
            this.Text = "机构数据编辑";
            this.Load += new System.EventHandler(this.FrmOrgDataEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txt_OrgCode, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txt_DBPwd, 0);
            this.Controls.SetChildIndex(this.txt_Expired, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtOrgName, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtMachineId, 0);
            this.Controls.SetChildIndex(this.txt_LicenseCode, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.txt_OrgInfo, 0);
            this.Controls.SetChildIndex(this.txt_RsaToken, 0);
            this.Controls.SetChildIndex(this.txt_TokenKey, 0);
            this.Controls.SetChildIndex(this.txt_PrivateKey, 0);
            this.Controls.SetChildIndex(this.txt_PublicKey, 0);
            this.Controls.SetChildIndex(this.txt_ConfData, 0);
            this.Controls.SetChildIndex(this.txt_ConfData_Text, 0);
            this.Controls.SetChildIndex(this.editText6, 0);
            this.Controls.SetChildIndex(this.txt_Version, 0);
            this.Controls.SetChildIndex(this.btnSetCmd, 0);
            this.Controls.SetChildIndex(this.btnCreateToken, 0);
            this.Controls.SetChildIndex(this.btn_ReadConf, 0);
            this.Controls.SetChildIndex(this.btn_WriteConf, 0);
            this.Controls.SetChildIndex(this.btnRestToken, 0);
            this.Controls.SetChildIndex(this.btn_LicenseInfoSQL, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtOrgName;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txt_OrgCode;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txt_OrgInfo;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtMachineId;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditText txt_RsaToken;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText txt_TokenKey;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txt_ConfData;
        private EvtaVia.Win.Controls.EditText txt_ConfData_Text;
        private EvtaVia.Win.Controls.EditText txt_DBPwd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText txt_PrivateKey;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txt_PublicKey;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private EvtaVia.Win.Controls.EditText editText6;
        private System.Windows.Forms.Label label14;
        private EvtaVia.Win.Controls.EditNumber txt_Version;
        private System.Windows.Forms.Label label15;
        private EvtaVia.Win.Controls.EditText txt_Expired;
        private System.Windows.Forms.Label label16;
        private EvtaVia.Win.Controls.EditText txt_LicenseCode;
        private System.Windows.Forms.Button btnSetCmd;
        private System.Windows.Forms.Button btnCreateToken;
        private System.Windows.Forms.Button btnRestToken;
        private System.Windows.Forms.Button btn_ReadConf;
        private System.Windows.Forms.Button btn_WriteConf;
        private System.Windows.Forms.Button btn_LicenseInfoSQL;
    }
}
