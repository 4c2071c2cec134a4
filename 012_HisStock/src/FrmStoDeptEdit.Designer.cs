namespace His.Stock
{
    partial class FrmStoDeptEdit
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
            this.coBoxStoType = new EvtaVia.Win.Controls.EditComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDept = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.label4 = new System.Windows.Forms.Label();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.label5 = new System.Windows.Forms.Label();
            this.coBoxRatioMode = new EvtaVia.Win.Controls.EditComboBox();
            this.editCheckBox7 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox8 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox9 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editNumber3 = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.editNumber4 = new EvtaVia.Win.Controls.EditNumber();
            this.label7 = new System.Windows.Forms.Label();
            this.editCheckBox10 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox11 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox12 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.editNumber5 = new EvtaVia.Win.Controls.EditNumber();
            this.label14 = new System.Windows.Forms.Label();
            this.coBoxOptExecSort = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxIptExecSort = new EvtaVia.Win.Controls.EditComboBox();
            this.editNumber6 = new EvtaVia.Win.Controls.EditNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.editNumber7 = new EvtaVia.Win.Controls.EditNumber();
            this.label18 = new System.Windows.Forms.Label();
            this.editCheckBox13 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtConfig = new EvtaVia.Win.Controls.EditText();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 583);
            this.panel1.Size = new System.Drawing.Size(576, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(422, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(497, 0);
            // 
            // coBoxStoType
            // 
            this.coBoxStoType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxStoType, "StoTypeName");
            this.coBoxStoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxStoType, true);
            this.coBoxStoType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxStoType, true);
            this.coBoxStoType.Location = new System.Drawing.Point(319, 24);
            this.coBoxStoType.Name = "coBoxStoType";
            this.coBoxStoType.Size = new System.Drawing.Size(146, 22);
            this.dcm.SetTabIndex(this.coBoxStoType, 2);
            this.coBoxStoType.TabIndex = 2;
            this.coBoxStoType.TabStop = false;
            this.coBoxStoType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxStoType, "StoType");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "库存类型：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "科室：";
            // 
            // txtDept
            // 
            this.txtDept.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDept, "DeptName");
            this.txtDept.EmptyTextTip = "回车选择";
            this.txtDept.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDept, false);
            this.dcm.SetIsUse(this.txtDept, true);
            this.txtDept.Location = new System.Drawing.Point(91, 24);
            this.txtDept.Name = "txtDept";
            this.txtDept.RealValue = "";
            this.txtDept.Size = new System.Drawing.Size(141, 23);
            this.dcm.SetTabIndex(this.txtDept, 1);
            this.txtDept.TabIndex = 1;
            this.txtDept.ValueItem = null;
            this.dcm.SetValueMember(this.txtDept, "DeptId");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "MainSplit1");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(94, 136);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(138, 18);
            this.dcm.SetTabIndex(this.editCheckBox1, 11);
            this.editCheckBox1.TabIndex = 11;
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "主库存按进价拆分";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "MainSplit2");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(271, 136);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(152, 18);
            this.dcm.SetTabIndex(this.editCheckBox2, 12);
            this.editCheckBox2.TabIndex = 12;
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "主库存按零售价拆分";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox3, "MainSplit3");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(94, 162);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(138, 18);
            this.dcm.SetTabIndex(this.editCheckBox3, 13);
            this.editCheckBox3.TabIndex = 13;
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "主库存按批号拆分";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "DetailSplit1");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(94, 188);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(152, 18);
            this.dcm.SetTabIndex(this.editCheckBox4, 14);
            this.editCheckBox4.TabIndex = 14;
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "明细库存按批号拆分";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox5, "DetailSplit2");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(271, 188);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(152, 18);
            this.dcm.SetTabIndex(this.editCheckBox5, 15);
            this.editCheckBox5.TabIndex = 15;
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "明细库存有效期拆分";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox6, "DetailSplit3");
            this.dcm.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(94, 214);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(166, 18);
            this.dcm.SetTabIndex(this.editCheckBox6, 16);
            this.editCheckBox6.TabIndex = 16;
            this.editCheckBox6.TabStop = false;
            this.editCheckBox6.Text = "明细库存按供货商拆分";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox6, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "排序：";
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
            this.editNumber1.Location = new System.Drawing.Point(91, 56);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.Size = new System.Drawing.Size(70, 23);
            this.dcm.SetTabIndex(this.editNumber1, 3);
            this.editNumber1.TabIndex = 3;
            this.editNumber1.TabStop = false;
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "售价比：";
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.dcm.SetDisplayMember(this.editNumber2, "SellPriceRatio");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "0.00";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(91, 250);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber2.Size = new System.Drawing.Size(95, 23);
            this.dcm.SetTabIndex(this.editNumber2, 21);
            this.editNumber2.TabIndex = 21;
            this.editNumber2.Text = "0.00";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber2.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(241, 255);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "取整模式：";
            // 
            // coBoxRatioMode
            // 
            this.coBoxRatioMode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxRatioMode, "RatioModeName");
            this.coBoxRatioMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxRatioMode, true);
            this.coBoxRatioMode.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxRatioMode, true);
            this.coBoxRatioMode.Location = new System.Drawing.Point(319, 251);
            this.coBoxRatioMode.Name = "coBoxRatioMode";
            this.coBoxRatioMode.Size = new System.Drawing.Size(146, 22);
            this.dcm.SetTabIndex(this.coBoxRatioMode, 22);
            this.coBoxRatioMode.TabIndex = 22;
            this.coBoxRatioMode.TabStop = false;
            this.coBoxRatioMode.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxRatioMode, "RatioMode");
            // 
            // editCheckBox7
            // 
            this.editCheckBox7.AutoSize = true;
            this.editCheckBox7.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox7, "RatioAllowChange");
            this.dcm.SetEnterIsTab(this.editCheckBox7, true);
            this.dcm.SetIsUse(this.editCheckBox7, true);
            this.editCheckBox7.Location = new System.Drawing.Point(94, 288);
            this.editCheckBox7.Name = "editCheckBox7";
            this.editCheckBox7.Size = new System.Drawing.Size(110, 18);
            this.dcm.SetTabIndex(this.editCheckBox7, 23);
            this.editCheckBox7.TabIndex = 23;
            this.editCheckBox7.TabStop = false;
            this.editCheckBox7.Text = "允许修改价格";
            this.editCheckBox7.UseVisualStyleBackColor = true;
            this.editCheckBox7.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox7, "");
            // 
            // editCheckBox8
            // 
            this.editCheckBox8.AutoSize = true;
            this.editCheckBox8.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox8, "IsMinPrice");
            this.dcm.SetEnterIsTab(this.editCheckBox8, true);
            this.dcm.SetIsUse(this.editCheckBox8, true);
            this.editCheckBox8.Location = new System.Drawing.Point(244, 288);
            this.editCheckBox8.Name = "editCheckBox8";
            this.editCheckBox8.Size = new System.Drawing.Size(166, 18);
            this.dcm.SetTabIndex(this.editCheckBox8, 24);
            this.editCheckBox8.TabIndex = 24;
            this.editCheckBox8.TabStop = false;
            this.editCheckBox8.Text = "使用小单位价格(草药)";
            this.editCheckBox8.UseVisualStyleBackColor = true;
            this.editCheckBox8.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox8, "");
            // 
            // editCheckBox9
            // 
            this.editCheckBox9.AutoSize = true;
            this.editCheckBox9.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox9, "UnlockEnable");
            this.dcm.SetEnterIsTab(this.editCheckBox9, true);
            this.dcm.SetIsUse(this.editCheckBox9, true);
            this.editCheckBox9.Location = new System.Drawing.Point(94, 332);
            this.editCheckBox9.Name = "editCheckBox9";
            this.editCheckBox9.Size = new System.Drawing.Size(138, 18);
            this.dcm.SetTabIndex(this.editCheckBox9, 31);
            this.editCheckBox9.TabIndex = 31;
            this.editCheckBox9.TabStop = false;
            this.editCheckBox9.Text = "虚拟库存解锁开启";
            this.editCheckBox9.UseVisualStyleBackColor = true;
            this.editCheckBox9.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox9, "");
            // 
            // editNumber3
            // 
            this.editNumber3.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber3, "UnlockDocInterval");
            this.editNumber3.EmptyTextTip = null;
            this.editNumber3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber3, true);
            this.editNumber3.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber3, true);
            this.editNumber3.Location = new System.Drawing.Point(272, 358);
            this.editNumber3.Name = "editNumber3";
            this.editNumber3.PrefixSign = "";
            this.editNumber3.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber3.Size = new System.Drawing.Size(69, 23);
            this.dcm.SetTabIndex(this.editNumber3, 32);
            this.editNumber3.TabIndex = 32;
            this.editNumber3.TabStop = false;
            this.editNumber3.Text = "0";
            this.editNumber3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber3.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber3, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(91, 361);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 14);
            this.label6.TabIndex = 4;
            this.label6.Text = "医生库存解锁时长(分钟)：";
            // 
            // editNumber4
            // 
            this.editNumber4.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber4, "UnlockChargeInterval");
            this.editNumber4.EmptyTextTip = null;
            this.editNumber4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber4, true);
            this.editNumber4.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber4, true);
            this.editNumber4.Location = new System.Drawing.Point(272, 389);
            this.editNumber4.Name = "editNumber4";
            this.editNumber4.PrefixSign = "";
            this.editNumber4.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber4.Size = new System.Drawing.Size(69, 23);
            this.dcm.SetTabIndex(this.editNumber4, 33);
            this.editNumber4.TabIndex = 33;
            this.editNumber4.TabStop = false;
            this.editNumber4.Text = "0";
            this.editNumber4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber4.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber4, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(91, 392);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(175, 14);
            this.label7.TabIndex = 4;
            this.label7.Text = "收费库存解锁时长(分钟)：";
            // 
            // editCheckBox10
            // 
            this.editCheckBox10.AutoSize = true;
            this.editCheckBox10.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox10, "IsOpt");
            this.dcm.SetEnterIsTab(this.editCheckBox10, true);
            this.dcm.SetIsUse(this.editCheckBox10, true);
            this.editCheckBox10.Location = new System.Drawing.Point(181, 61);
            this.editCheckBox10.Name = "editCheckBox10";
            this.editCheckBox10.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox10, 4);
            this.editCheckBox10.TabIndex = 4;
            this.editCheckBox10.TabStop = false;
            this.editCheckBox10.Text = "门诊使用";
            this.editCheckBox10.UseVisualStyleBackColor = true;
            this.editCheckBox10.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox10, "");
            // 
            // editCheckBox11
            // 
            this.editCheckBox11.AutoSize = true;
            this.editCheckBox11.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox11, "IsIpt");
            this.dcm.SetEnterIsTab(this.editCheckBox11, true);
            this.dcm.SetIsUse(this.editCheckBox11, true);
            this.editCheckBox11.Location = new System.Drawing.Point(313, 61);
            this.editCheckBox11.Name = "editCheckBox11";
            this.editCheckBox11.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox11, 5);
            this.editCheckBox11.TabIndex = 5;
            this.editCheckBox11.TabStop = false;
            this.editCheckBox11.Text = "住院使用";
            this.editCheckBox11.UseVisualStyleBackColor = true;
            this.editCheckBox11.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox11, "");
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(30, 318);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(480, 2);
            this.label8.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(28, 239);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(480, 2);
            this.label9.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(28, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(480, 2);
            this.label10.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(30, 421);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(480, 2);
            this.label11.TabIndex = 19;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 542);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 4;
            this.label12.Text = "备注：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "Remark");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(91, 537);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(374, 23);
            this.dcm.SetTabIndex(this.editText1, 99);
            this.editText1.TabIndex = 99;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // editCheckBox12
            // 
            this.editCheckBox12.AutoSize = true;
            this.editCheckBox12.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox12, "IsExec");
            this.dcm.SetEnterIsTab(this.editCheckBox12, true);
            this.dcm.SetIsUse(this.editCheckBox12, true);
            this.editCheckBox12.Location = new System.Drawing.Point(91, 92);
            this.editCheckBox12.Name = "editCheckBox12";
            this.editCheckBox12.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox12, 6);
            this.editCheckBox12.TabIndex = 6;
            this.editCheckBox12.TabStop = false;
            this.editCheckBox12.Text = "发药执行";
            this.editCheckBox12.UseVisualStyleBackColor = true;
            this.editCheckBox12.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox12, "");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(53, 437);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 14);
            this.label13.TabIndex = 4;
            this.label13.Text = "门诊执行库存差值：";
            // 
            // editNumber5
            // 
            this.editNumber5.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber5, "OptExecDiff");
            this.editNumber5.EmptyTextTip = null;
            this.editNumber5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber5, true);
            this.editNumber5.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber5, true);
            this.editNumber5.Location = new System.Drawing.Point(192, 434);
            this.editNumber5.Name = "editNumber5";
            this.editNumber5.PrefixSign = "";
            this.editNumber5.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber5.Size = new System.Drawing.Size(69, 23);
            this.dcm.SetTabIndex(this.editNumber5, 51);
            this.editNumber5.TabIndex = 51;
            this.editNumber5.TabStop = false;
            this.editNumber5.Text = "0";
            this.editNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber5.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber5.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber5, "");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(269, 437);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 14);
            this.label14.TabIndex = 4;
            this.label14.Text = "门诊执行顺序：";
            // 
            // coBoxOptExecSort
            // 
            this.coBoxOptExecSort.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxOptExecSort, "");
            this.coBoxOptExecSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxOptExecSort, true);
            this.coBoxOptExecSort.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxOptExecSort, true);
            this.coBoxOptExecSort.Items.AddRange(new object[] {
            "0：先进先出",
            "1：有效期"});
            this.coBoxOptExecSort.Location = new System.Drawing.Point(376, 434);
            this.coBoxOptExecSort.Name = "coBoxOptExecSort";
            this.coBoxOptExecSort.Size = new System.Drawing.Size(100, 22);
            this.dcm.SetTabIndex(this.coBoxOptExecSort, 52);
            this.coBoxOptExecSort.TabIndex = 52;
            this.coBoxOptExecSort.TabStop = false;
            this.coBoxOptExecSort.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxOptExecSort, "OptExecSort");
            // 
            // coBoxIptExecSort
            // 
            this.coBoxIptExecSort.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxIptExecSort, "");
            this.coBoxIptExecSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxIptExecSort, true);
            this.coBoxIptExecSort.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxIptExecSort, true);
            this.coBoxIptExecSort.Items.AddRange(new object[] {
            "0：先进先出",
            "1：有效期"});
            this.coBoxIptExecSort.Location = new System.Drawing.Point(376, 464);
            this.coBoxIptExecSort.Name = "coBoxIptExecSort";
            this.coBoxIptExecSort.Size = new System.Drawing.Size(100, 22);
            this.dcm.SetTabIndex(this.coBoxIptExecSort, 54);
            this.coBoxIptExecSort.TabIndex = 54;
            this.coBoxIptExecSort.TabStop = false;
            this.coBoxIptExecSort.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxIptExecSort, "IptExecSort");
            // 
            // editNumber6
            // 
            this.editNumber6.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber6, "");
            this.editNumber6.EmptyTextTip = null;
            this.editNumber6.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber6, true);
            this.editNumber6.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber6, true);
            this.editNumber6.Location = new System.Drawing.Point(191, 464);
            this.editNumber6.Name = "editNumber6";
            this.editNumber6.PrefixSign = "";
            this.editNumber6.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber6.Size = new System.Drawing.Size(69, 23);
            this.dcm.SetTabIndex(this.editNumber6, 53);
            this.editNumber6.TabIndex = 53;
            this.editNumber6.TabStop = false;
            this.editNumber6.Text = "0";
            this.editNumber6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber6.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber6.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber6, "");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(52, 467);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(133, 14);
            this.label15.TabIndex = 4;
            this.label15.Text = "住院执行库存差值：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(268, 467);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 14);
            this.label16.TabIndex = 4;
            this.label16.Text = "住院执行顺序：";
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Location = new System.Drawing.Point(39, 499);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(480, 2);
            this.label17.TabIndex = 100;
            // 
            // editNumber7
            // 
            this.editNumber7.DisplayItem = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber7, "ExecBackDays");
            this.editNumber7.EmptyTextTip = null;
            this.editNumber7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber7, true);
            this.editNumber7.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber7, true);
            this.editNumber7.Location = new System.Drawing.Point(302, 88);
            this.editNumber7.Name = "editNumber7";
            this.editNumber7.PrefixSign = "";
            this.editNumber7.RealValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.editNumber7.Size = new System.Drawing.Size(69, 23);
            this.dcm.SetTabIndex(this.editNumber7, 7);
            this.editNumber7.TabIndex = 7;
            this.editNumber7.TabStop = false;
            this.editNumber7.Text = "7";
            this.editNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber7.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.editNumber7.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber7, "");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(191, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 14);
            this.label18.TabIndex = 4;
            this.label18.Text = "退药最大天数：";
            // 
            // editCheckBox13
            // 
            this.editCheckBox13.AutoSize = true;
            this.editCheckBox13.Checked = true;
            this.editCheckBox13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox13.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox13, "VerifyStock");
            this.dcm.SetEnterIsTab(this.editCheckBox13, true);
            this.dcm.SetIsUse(this.editCheckBox13, true);
            this.editCheckBox13.Location = new System.Drawing.Point(394, 91);
            this.editCheckBox13.Name = "editCheckBox13";
            this.editCheckBox13.Size = new System.Drawing.Size(82, 18);
            this.dcm.SetTabIndex(this.editCheckBox13, 8);
            this.editCheckBox13.TabIndex = 8;
            this.editCheckBox13.TabStop = false;
            this.editCheckBox13.Text = "验证库存";
            this.editCheckBox13.UseVisualStyleBackColor = true;
            this.editCheckBox13.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox13, "");
            // 
            // txtConfig
            // 
            this.txtConfig.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtConfig, "Config");
            this.txtConfig.EmptyTextTip = null;
            this.txtConfig.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtConfig, true);
            this.dcm.SetIsUse(this.txtConfig, true);
            this.txtConfig.Location = new System.Drawing.Point(91, 508);
            this.txtConfig.Name = "txtConfig";
            this.txtConfig.RealValue = "";
            this.txtConfig.Size = new System.Drawing.Size(374, 23);
            this.dcm.SetTabIndex(this.txtConfig, 61);
            this.txtConfig.TabIndex = 61;
            this.txtConfig.ValueItem = null;
            this.dcm.SetValueMember(this.txtConfig, "");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 513);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 14);
            this.label19.TabIndex = 4;
            this.label19.Text = "配置：";
            // 
            // FrmStoDeptEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 618);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtConfig);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.editNumber7);
            this.Controls.Add(this.editNumber6);
            this.Controls.Add(this.editNumber5);
            this.Controls.Add(this.editNumber4);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.editCheckBox9);
            this.Controls.Add(this.editNumber3);
            this.Controls.Add(this.editCheckBox8);
            this.Controls.Add(this.editCheckBox7);
            this.Controls.Add(this.editCheckBox11);
            this.Controls.Add(this.editCheckBox13);
            this.Controls.Add(this.editCheckBox12);
            this.Controls.Add(this.coBoxIptExecSort);
            this.Controls.Add(this.editCheckBox10);
            this.Controls.Add(this.coBoxOptExecSort);
            this.Controls.Add(this.coBoxRatioMode);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.editCheckBox6);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.coBoxStoType);
            this.Name = "FrmStoDeptEdit";
            this.Text = "库存科室配置";
            this.Load += new System.EventHandler(this.FrmStoDeptEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.coBoxStoType, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox6, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.coBoxRatioMode, 0);
            this.Controls.SetChildIndex(this.coBoxOptExecSort, 0);
            this.Controls.SetChildIndex(this.editCheckBox10, 0);
            this.Controls.SetChildIndex(this.coBoxIptExecSort, 0);
            this.Controls.SetChildIndex(this.editCheckBox12, 0);
            this.Controls.SetChildIndex(this.editCheckBox13, 0);
            this.Controls.SetChildIndex(this.editCheckBox11, 0);
            this.Controls.SetChildIndex(this.editCheckBox7, 0);
            this.Controls.SetChildIndex(this.editCheckBox8, 0);
            this.Controls.SetChildIndex(this.editNumber3, 0);
            this.Controls.SetChildIndex(this.editCheckBox9, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.editNumber4, 0);
            this.Controls.SetChildIndex(this.editNumber5, 0);
            this.Controls.SetChildIndex(this.editNumber6, 0);
            this.Controls.SetChildIndex(this.editNumber7, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.txtConfig, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EvtaVia.Win.Controls.EditComboBox coBoxStoType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtDept;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditNumber editNumber2;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditComboBox coBoxRatioMode;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox7;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox8;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox9;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditNumber editNumber3;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditNumber editNumber4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox10;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox12;
        private System.Windows.Forms.Label label13;
        private EvtaVia.Win.Controls.EditNumber editNumber5;
        private System.Windows.Forms.Label label14;
        private EvtaVia.Win.Controls.EditComboBox coBoxOptExecSort;
        private EvtaVia.Win.Controls.EditComboBox coBoxIptExecSort;
        private EvtaVia.Win.Controls.EditNumber editNumber6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private EvtaVia.Win.Controls.EditNumber editNumber7;
        private System.Windows.Forms.Label label18;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox13;
        private System.Windows.Forms.Label label19;
        private EvtaVia.Win.Controls.EditText txtConfig;
    }
}
