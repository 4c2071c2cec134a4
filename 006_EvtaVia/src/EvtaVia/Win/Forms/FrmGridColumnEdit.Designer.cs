using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Forms
{
    partial class FrmGridColumnEdit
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

        #region 代码设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFindGridView = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFormName = new EvtaVia.Win.Controls.EditText();
            this.coBoxDgvName = new EvtaVia.Win.Controls.EditComboBox();
            this.txtColumnIndex = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.coBoxColumnType = new EvtaVia.Win.Controls.EditComboBox();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.coBoxAlignment = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxColAutoSizeMode = new EvtaVia.Win.Controls.EditComboBox();
            this.coBoxDataType = new EvtaVia.Win.Controls.EditComboBox();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 308);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(571, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(419, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(493, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // btnFindGridView
            // 
            this.btnFindGridView.Location = new System.Drawing.Point(467, 46);
            this.btnFindGridView.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnFindGridView.Name = "btnFindGridView";
            this.btnFindGridView.Size = new System.Drawing.Size(66, 23);
            this.btnFindGridView.TabIndex = 33;
            this.btnFindGridView.Text = "读取";
            this.btnFindGridView.UseVisualStyleBackColor = true;
            this.btnFindGridView.Visible = false;
            this.btnFindGridView.Click += new System.EventHandler(this.btnFindGridView_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(286, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 14);
            this.label10.TabIndex = 28;
            this.label10.Text = "列大小模式：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(58, 231);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 29;
            this.label7.Text = "备注：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(16, 178);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 14);
            this.label12.TabIndex = 30;
            this.label12.Text = "字符格式化：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(301, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 31;
            this.label9.Text = "数据类型：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 145);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 32;
            this.label11.Text = "对齐方式：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(44, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 22;
            this.label8.Text = "列名称：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(311, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "列类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(311, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 24;
            this.label4.Text = "列标题：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(58, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 25;
            this.label3.Text = "索引：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(23, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "Grid 名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(30, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 27;
            this.label1.Text = "窗体名称：";
            // 
            // txtFormName
            // 
            this.txtFormName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFormName, "FormName");
            this.txtFormName.EmptyTextTip = null;
            this.txtFormName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFormName, true);
            this.dcm.SetIsUse(this.txtFormName, true);
            this.txtFormName.Location = new System.Drawing.Point(110, 16);
            this.txtFormName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.RealValue = "";
            this.txtFormName.Size = new System.Drawing.Size(423, 23);
            this.txtFormName.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtFormName, 1);
            this.txtFormName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFormName, "Id");
            // 
            // coBoxDgvName
            // 
            this.coBoxDgvName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDgvName, "DgvName");
            this.dcm.SetEnterIsTab(this.coBoxDgvName, true);
            this.coBoxDgvName.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDgvName, true);
            this.coBoxDgvName.Location = new System.Drawing.Point(110, 46);
            this.coBoxDgvName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxDgvName.Name = "coBoxDgvName";
            this.coBoxDgvName.Size = new System.Drawing.Size(341, 22);
            this.coBoxDgvName.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxDgvName, 2);
            this.coBoxDgvName.ValueItem = ((object)(-1));
            this.dcm.SetValueMember(this.coBoxDgvName, "");
            // 
            // txtColumnIndex
            // 
            this.txtColumnIndex.DisplayItem = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.txtColumnIndex, "ColumnIndex");
            this.txtColumnIndex.EmptyTextTip = null;
            this.txtColumnIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtColumnIndex, true);
            this.txtColumnIndex.FormatString = "0";
            this.dcm.SetIsUse(this.txtColumnIndex, true);
            this.txtColumnIndex.Location = new System.Drawing.Point(110, 79);
            this.txtColumnIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtColumnIndex.Name = "txtColumnIndex";
            this.txtColumnIndex.PrefixSign = "";
            this.txtColumnIndex.RealValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.txtColumnIndex.Size = new System.Drawing.Size(47, 23);
            this.txtColumnIndex.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtColumnIndex, 3);
            this.txtColumnIndex.Text = "1";
            this.txtColumnIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtColumnIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtColumnIndex.ValueItem = null;
            this.dcm.SetValueMember(this.txtColumnIndex, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 81);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 37;
            this.label6.Text = "列宽：";
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = ((object)(new decimal(new int[] {
            100,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.editNumber2, "ColumnWidth");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(233, 79);
            this.editNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = ((object)(new decimal(new int[] {
            100,
            0,
            0,
            0})));
            this.editNumber2.Size = new System.Drawing.Size(47, 23);
            this.editNumber2.TabIndex = 4;
            this.dcm.SetTabIndex(this.editNumber2, 4);
            this.editNumber2.Text = "100";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // coBoxColumnType
            // 
            this.coBoxColumnType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxColumnType, "ColumnType");
            this.coBoxColumnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxColumnType, true);
            this.coBoxColumnType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxColumnType, true);
            this.coBoxColumnType.Location = new System.Drawing.Point(379, 79);
            this.coBoxColumnType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxColumnType.Name = "coBoxColumnType";
            this.coBoxColumnType.Size = new System.Drawing.Size(154, 22);
            this.coBoxColumnType.TabIndex = 5;
            this.dcm.SetTabIndex(this.coBoxColumnType, 5);
            this.coBoxColumnType.ValueItem = ((object)(-1));
            this.dcm.SetValueMember(this.coBoxColumnType, "");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "ColumnName");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(110, 113);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(172, 23);
            this.editText1.TabIndex = 6;
            this.dcm.SetTabIndex(this.editText1, 6);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "ColumnTitle");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(379, 113);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(154, 23);
            this.editText2.TabIndex = 7;
            this.dcm.SetTabIndex(this.editText2, 7);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // coBoxAlignment
            // 
            this.coBoxAlignment.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxAlignment, "Alignment");
            this.coBoxAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxAlignment, true);
            this.coBoxAlignment.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxAlignment, true);
            this.coBoxAlignment.Location = new System.Drawing.Point(110, 143);
            this.coBoxAlignment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxAlignment.Name = "coBoxAlignment";
            this.coBoxAlignment.Size = new System.Drawing.Size(172, 22);
            this.coBoxAlignment.TabIndex = 8;
            this.dcm.SetTabIndex(this.coBoxAlignment, 8);
            this.coBoxAlignment.ValueItem = ((object)(-1));
            this.dcm.SetValueMember(this.coBoxAlignment, "");
            // 
            // coBoxColAutoSizeMode
            // 
            this.coBoxColAutoSizeMode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxColAutoSizeMode, "AutoSizeMode");
            this.coBoxColAutoSizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxColAutoSizeMode, true);
            this.coBoxColAutoSizeMode.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxColAutoSizeMode, true);
            this.coBoxColAutoSizeMode.Location = new System.Drawing.Point(379, 143);
            this.coBoxColAutoSizeMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxColAutoSizeMode.Name = "coBoxColAutoSizeMode";
            this.coBoxColAutoSizeMode.Size = new System.Drawing.Size(154, 22);
            this.coBoxColAutoSizeMode.TabIndex = 9;
            this.dcm.SetTabIndex(this.coBoxColAutoSizeMode, 9);
            this.coBoxColAutoSizeMode.ValueItem = ((object)(-1));
            this.dcm.SetValueMember(this.coBoxColAutoSizeMode, "");
            // 
            // coBoxDataType
            // 
            this.coBoxDataType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDataType, "DataType");
            this.coBoxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDataType, true);
            this.coBoxDataType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDataType, true);
            this.coBoxDataType.Location = new System.Drawing.Point(379, 176);
            this.coBoxDataType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxDataType.Name = "coBoxDataType";
            this.coBoxDataType.Size = new System.Drawing.Size(154, 22);
            this.coBoxDataType.TabIndex = 11;
            this.dcm.SetTabIndex(this.coBoxDataType, 11);
            this.coBoxDataType.ValueItem = ((object)(-1));
            this.dcm.SetValueMember(this.coBoxDataType, "");
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "FormatStr");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(110, 176);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(172, 23);
            this.editText3.TabIndex = 10;
            this.dcm.SetTabIndex(this.editText3, 10);
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "Remark");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(110, 231);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Multiline = true;
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(423, 54);
            this.editText4.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText4, 99);
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.Checked = true;
            this.editCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox1.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsVisible");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(204, 206);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox1.TabIndex = 52;
            this.dcm.SetTabIndex(this.editCheckBox1, 52);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "可见";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.Checked = true;
            this.editCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox2.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsReadOnly");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(290, 206);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox2.TabIndex = 53;
            this.dcm.SetTabIndex(this.editCheckBox2, 53);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "只读";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsAdSearch");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(350, 206);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 54;
            this.dcm.SetTabIndex(this.editCheckBox3, 54);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "高级搜索";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = ((object)(false));
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsFrozen");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(110, 206);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(68, 18);
            this.editCheckBox4.TabIndex = 51;
            this.dcm.SetTabIndex(this.editCheckBox4, 51);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "冻结列";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // FrmGridColumnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 343);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.txtColumnIndex);
            this.Controls.Add(this.coBoxDataType);
            this.Controls.Add(this.coBoxColAutoSizeMode);
            this.Controls.Add(this.coBoxAlignment);
            this.Controls.Add(this.coBoxColumnType);
            this.Controls.Add(this.coBoxDgvName);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.editText3);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.txtFormName);
            this.Controls.Add(this.btnFindGridView);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmGridColumnEdit";
            this.Text = "表格列信息维护";
            this.Load += new System.EventHandler(this.FrmGridColumnEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.btnFindGridView, 0);
            this.Controls.SetChildIndex(this.txtFormName, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.editText3, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.coBoxDgvName, 0);
            this.Controls.SetChildIndex(this.coBoxColumnType, 0);
            this.Controls.SetChildIndex(this.coBoxAlignment, 0);
            this.Controls.SetChildIndex(this.coBoxColAutoSizeMode, 0);
            this.Controls.SetChildIndex(this.coBoxDataType, 0);
            this.Controls.SetChildIndex(this.txtColumnIndex, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnFindGridView;
        private Label label10;
        private Label label7;
        private Label label12;
        private Label label9;
        private Label label11;
        private Label label8;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private EvtaVia.Win.Controls.EditText txtFormName;
        private EvtaVia.Win.Controls.EditComboBox coBoxDgvName;
        private EvtaVia.Win.Controls.EditNumber txtColumnIndex;
        private Label label6;
        private EvtaVia.Win.Controls.EditNumber editNumber2;
        private EvtaVia.Win.Controls.EditComboBox coBoxColumnType;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditText editText2;
        private EvtaVia.Win.Controls.EditComboBox coBoxAlignment;
        private EvtaVia.Win.Controls.EditComboBox coBoxColAutoSizeMode;
        private EvtaVia.Win.Controls.EditComboBox coBoxDataType;
        private EvtaVia.Win.Controls.EditText editText3;
        private EvtaVia.Win.Controls.EditText editText4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
    }
}
