/*
 * Provides a WinForms editing dialog built on FrmBaseEdit, where each input control is tied
 * through dcm.SetDisplayMember to a named field such as Code, Name, DataType or IsOpt. On load,
 * the category list is bound, the data-type list is filled with five fixed type names, the name
 * box is linked to the mnemonic box through SetEasyCode, and a category-change handler is
 * attached. Leaving the name box fills the default-text box, but only when that box is still
 * empty. The save and cancel buttons and the bottom panel come from the base form and are only
 * sized and placed here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Emr.Common;

namespace His.Emr
{
    public class FrmElementEdit : FrmBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtCode;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtName;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtNamePY;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText editText4;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
        private System.Windows.Forms.Label label6;
        private EvtaVia.Win.Controls.EditComboBox coBoxDataType;
        private System.Windows.Forms.Label label7;
        private EvtaVia.Win.Controls.EditText editText5;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText editText7;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditText editText2;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditText txtPropertyValue;
        private System.Windows.Forms.Label label12;
        private EvtaVia.Win.Controls.EditText txtPropertyCode;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private System.Windows.Forms.Label label13;
        private EvtaVia.Win.Controls.EditText editText9;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private System.Windows.Forms.Label label15;
        private EvtaVia.Win.Controls.EditNumber editNumber2;
        private System.Windows.Forms.Label label16;
        private EvtaVia.Win.Controls.EditText txtPropertyUnit;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditText txtViewText;
        private System.Windows.Forms.Label label17;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox6;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmElementEdit() {
            InitializeComponent();
        }

        private void FrmElementEdit_Load(object sender, EventArgs e) {
            ElementCategory.BindComBox(coBoxCategory, false);
            coBoxDataType.Items.AddRange(new object[] { "string", "int", "decimal", "bool", "datetime" });
            // Preselects index 0, "string", as the starting data type.
            coBoxDataType.SelectedIndex = 0;
            this.txtName.SetEasyCode(this.txtNamePY, null);
            // The handler is attached only after BindComBox has filled the list, so any selection
            // changes made while binding do not call SetCode.
            coBoxCategory.SelectedIndexChanged += coBoxCategory_SelectedIndexChanged;
            SetCode();
        }

        private void SetCode() {
            if (this.EditArg.IsEditShow == true) {
                
            }
        }

        private void coBoxCategory_SelectedIndexChanged(object sender, EventArgs e) {
            SetCode();
        }

        private void txtName_Leave(object sender, EventArgs e) {
            // Copies the name only into an empty default-text box and never overwrites existing
            // text. For example, typing "Temp" with the box blank sets it to "Temp", while a box
            // already holding "Body temp" is left as it is.
            if (txtViewText.Text.IsEmpty()) txtViewText.Text = txtName.Text;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so it stays null here. The null check
            // lets disposal go on without error, and base.Dispose runs in either case.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNamePY = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.coBoxDataType = new EvtaVia.Win.Controls.EditComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.label9 = new System.Windows.Forms.Label();
            this.editText7 = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPropertyValue = new EvtaVia.Win.Controls.EditText();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPropertyCode = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.editText9 = new EvtaVia.Win.Controls.EditText();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.label15 = new System.Windows.Forms.Label();
            this.editNumber2 = new EvtaVia.Win.Controls.EditNumber();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPropertyUnit = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtViewText = new EvtaVia.Win.Controls.EditText();
            this.label17 = new System.Windows.Forms.Label();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox6 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 448);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(637, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(485, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Size = new System.Drawing.Size(74, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(559, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Size = new System.Drawing.Size(74, 31);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "元素代码：";
            // 
            // txtCode
            // 
            this.txtCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtCode, "Code");
            this.txtCode.EmptyTextTip = null;
            this.txtCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtCode, true);
            this.dcm.SetIsUse(this.txtCode, true);
            this.txtCode.Location = new System.Drawing.Point(125, 61);
            this.txtCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCode.Name = "txtCode";
            this.txtCode.RealValue = "";
            this.txtCode.Size = new System.Drawing.Size(166, 23);
            this.txtCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtCode, 1);
            this.txtCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtCode, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "元素名称：";
            // 
            // txtName
            // 
            this.txtName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtName, "Name");
            this.txtName.EmptyTextTip = null;
            this.txtName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtName, true);
            this.dcm.SetIsUse(this.txtName, true);
            this.txtName.Location = new System.Drawing.Point(125, 91);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtName.Name = "txtName";
            this.txtName.RealValue = "";
            this.txtName.Size = new System.Drawing.Size(166, 23);
            this.txtName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtName, 2);
            this.txtName.ValueItem = null;
            this.dcm.SetValueMember(this.txtName, "");
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(59, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "助记码：";
            // 
            // txtNamePY
            // 
            this.txtNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtNamePY, "NamePY");
            this.txtNamePY.EmptyTextTip = null;
            this.txtNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtNamePY, true);
            this.dcm.SetIsUse(this.txtNamePY, true);
            this.txtNamePY.Location = new System.Drawing.Point(125, 121);
            this.txtNamePY.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNamePY.Name = "txtNamePY";
            this.txtNamePY.RealValue = "";
            this.txtNamePY.Size = new System.Drawing.Size(166, 23);
            this.txtNamePY.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtNamePY, 4);
            this.txtNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtNamePY, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 333);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "备注：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "Remark");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(125, 329);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.MaxLength = 500;
            this.editText4.Multiline = true;
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.editText4.Size = new System.Drawing.Size(435, 78);
            this.editText4.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText4, 99);
            this.editText4.TabStop = false;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "元素分类：";
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxCategory, "CategoryName");
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxCategory, true);
            this.coBoxCategory.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxCategory, true);
            this.coBoxCategory.Location = new System.Drawing.Point(125, 32);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(166, 22);
            this.coBoxCategory.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxCategory, 4);
            this.coBoxCategory.TabStop = false;
            this.coBoxCategory.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxCategory, "CategoryCode");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(323, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "数据类型：";
            // 
            // coBoxDataType
            // 
            this.coBoxDataType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDataType, "DataType");
            this.coBoxDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDataType, true);
            this.coBoxDataType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDataType, true);
            this.coBoxDataType.Location = new System.Drawing.Point(395, 32);
            this.coBoxDataType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxDataType.Name = "coBoxDataType";
            this.coBoxDataType.Size = new System.Drawing.Size(166, 22);
            this.coBoxDataType.TabIndex = 5;
            this.dcm.SetTabIndex(this.coBoxDataType, 5);
            this.coBoxDataType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDataType, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(323, 240);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "数据格式：";
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "DataFormat");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(395, 238);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(166, 23);
            this.editText5.TabIndex = 6;
            this.dcm.SetTabIndex(this.editText5, 6);
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(323, 125);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 3;
            this.label9.Text = "数据单位：";
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText7, "DataUnit");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText7, true);
            this.dcm.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(395, 119);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(166, 23);
            this.editText7.TabIndex = 5;
            this.dcm.SetTabIndex(this.editText7, 5);
            this.editText7.ValueItem = null;
            this.dcm.SetValueMember(this.editText7, "");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(59, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 3;
            this.label10.Text = "数据源：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "DataSource");
            this.editText2.EmptyTextTip = "本地：d：列1值,列2值,..,列N值;数据库：存储过程及参数";
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(125, 176);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(435, 23);
            this.editText2.TabIndex = 8;
            this.dcm.SetTabIndex(this.editText2, 8);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(323, 210);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 3;
            this.label11.Text = "编码字段：";
            // 
            // txtPropertyValue
            // 
            this.txtPropertyValue.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPropertyValue, "PropertyValue");
            this.txtPropertyValue.EmptyTextTip = null;
            this.txtPropertyValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPropertyValue, true);
            this.dcm.SetIsUse(this.txtPropertyValue, true);
            this.txtPropertyValue.Location = new System.Drawing.Point(125, 206);
            this.txtPropertyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyValue.Name = "txtPropertyValue";
            this.txtPropertyValue.RealValue = "";
            this.txtPropertyValue.Size = new System.Drawing.Size(166, 23);
            this.txtPropertyValue.TabIndex = 9;
            this.dcm.SetTabIndex(this.txtPropertyValue, 9);
            this.txtPropertyValue.ValueItem = null;
            this.dcm.SetValueMember(this.txtPropertyValue, "");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(45, 211);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 3;
            this.label12.Text = "显示字段：";
            // 
            // txtPropertyCode
            // 
            this.txtPropertyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPropertyCode, "PropertyCode");
            this.txtPropertyCode.EmptyTextTip = null;
            this.txtPropertyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPropertyCode, true);
            this.dcm.SetIsUse(this.txtPropertyCode, true);
            this.txtPropertyCode.Location = new System.Drawing.Point(395, 208);
            this.txtPropertyCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyCode.Name = "txtPropertyCode";
            this.txtPropertyCode.RealValue = "";
            this.txtPropertyCode.Size = new System.Drawing.Size(163, 23);
            this.txtPropertyCode.TabIndex = 10;
            this.dcm.SetTabIndex(this.txtPropertyCode, 10);
            this.txtPropertyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtPropertyCode, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsNoSave");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(419, 151);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(68, 18);
            this.editCheckBox1.TabIndex = 11;
            this.dcm.SetTabIndex(this.editCheckBox1, 11);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "不保存";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsEditProtect");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(125, 151);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 12;
            this.dcm.SetTabIndex(this.editCheckBox2, 12);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "编辑保护";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(59, 271);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "数据列：";
            // 
            // editText9
            // 
            this.editText9.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText9, "GridColumns");
            this.editText9.EmptyTextTip = "格式：显示文本,字段名,列宽,类型(1:code,2:name),是否显示(1:是)";
            this.editText9.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editText9, true);
            this.dcm.SetIsUse(this.editText9, true);
            this.editText9.Location = new System.Drawing.Point(125, 266);
            this.editText9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText9.Name = "editText9";
            this.editText9.RealValue = "";
            this.editText9.Size = new System.Drawing.Size(435, 23);
            this.editText9.TabIndex = 12;
            this.dcm.SetTabIndex(this.editText9, 12);
            this.editText9.ValueItem = null;
            this.dcm.SetValueMember(this.editText9, "");
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.dcm.SetDisplayMember(this.editNumber1, "ShowWidth");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(395, 61);
            this.editNumber1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.editNumber1.Size = new System.Drawing.Size(57, 23);
            this.dcm.SetTabIndex(this.editNumber1, 13);
            this.editNumber1.TabIndex = 13;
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
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(360, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 14);
            this.label15.TabIndex = 3;
            this.label15.Text = "宽：";
            // 
            // editNumber2
            // 
            this.editNumber2.DisplayItem = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.dcm.SetDisplayMember(this.editNumber2, "ShowHeight");
            this.editNumber2.EmptyTextTip = null;
            this.editNumber2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber2, true);
            this.editNumber2.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber2, true);
            this.editNumber2.Location = new System.Drawing.Point(503, 61);
            this.editNumber2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber2.Name = "editNumber2";
            this.editNumber2.PrefixSign = "";
            this.editNumber2.RealValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.editNumber2.Size = new System.Drawing.Size(57, 23);
            this.dcm.SetTabIndex(this.editNumber2, 14);
            this.editNumber2.TabIndex = 14;
            this.editNumber2.TabStop = false;
            this.editNumber2.Text = "0";
            this.editNumber2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber2.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.editNumber2.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber2, "");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(45, 241);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 3;
            this.label16.Text = "单位字段：";
            // 
            // txtPropertyUnit
            // 
            this.txtPropertyUnit.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPropertyUnit, "PropertyUnit");
            this.txtPropertyUnit.EmptyTextTip = null;
            this.txtPropertyUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtPropertyUnit, true);
            this.dcm.SetIsUse(this.txtPropertyUnit, true);
            this.txtPropertyUnit.Location = new System.Drawing.Point(125, 236);
            this.txtPropertyUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyUnit.Name = "txtPropertyUnit";
            this.txtPropertyUnit.RealValue = "";
            this.txtPropertyUnit.Size = new System.Drawing.Size(166, 23);
            this.txtPropertyUnit.TabIndex = 11;
            this.dcm.SetTabIndex(this.txtPropertyUnit, 11);
            this.txtPropertyUnit.ValueItem = null;
            this.dcm.SetValueMember(this.txtPropertyUnit, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "IsOnlyAlloc");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(218, 151);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox3, 0);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "仅分配值";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(323, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "默认文本：";
            // 
            // txtViewText
            // 
            this.txtViewText.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtViewText, "ViewText");
            this.txtViewText.EmptyTextTip = null;
            this.txtViewText.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtViewText, true);
            this.dcm.SetIsUse(this.txtViewText, true);
            this.txtViewText.Location = new System.Drawing.Point(395, 90);
            this.txtViewText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtViewText.Name = "txtViewText";
            this.txtViewText.RealValue = "";
            this.txtViewText.Size = new System.Drawing.Size(166, 23);
            this.txtViewText.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtViewText, 3);
            this.txtViewText.ValueItem = null;
            this.dcm.SetValueMember(this.txtViewText, "");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(464, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 3;
            this.label17.Text = "高：";
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IsAllowDel");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(321, 151);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox4, 0);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "允许删除";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.Checked = true;
            this.editCheckBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox5.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox5, "IsOpt");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(125, 302);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox5.TabIndex = 11;
            this.dcm.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "门诊使用";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // editCheckBox6
            // 
            this.editCheckBox6.AutoSize = true;
            this.editCheckBox6.Checked = true;
            this.editCheckBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox6.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox6, "IsIpt");
            this.dcm.SetEnterIsTab(this.editCheckBox6, true);
            this.dcm.SetIsUse(this.editCheckBox6, true);
            this.editCheckBox6.Location = new System.Drawing.Point(288, 302);
            this.editCheckBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox6.Name = "editCheckBox6";
            this.editCheckBox6.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox6.TabIndex = 11;
            this.dcm.SetTabIndex(this.editCheckBox6, 0);
            this.editCheckBox6.TabStop = false;
            this.editCheckBox6.Text = "住院使用";
            this.editCheckBox6.UseVisualStyleBackColor = true;
            this.editCheckBox6.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox6, "");
            // 
            // FrmElementEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 483);
            this.Controls.Add(this.editNumber2);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox6);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.coBoxDataType);
            this.Controls.Add(this.coBoxCategory);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.editText9);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.txtPropertyUnit);
            this.Controls.Add(this.txtPropertyCode);
            this.Controls.Add(this.txtPropertyValue);
            this.Controls.Add(this.editText7);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.txtNamePY);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtViewText);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmElementEdit";
            this.Text = "病历元素编辑";
            this.Load += new System.EventHandler(this.FrmElementEdit_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.txtViewText, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtNamePY, 0);
            this.Controls.SetChildIndex(this.editText5, 0);
            this.Controls.SetChildIndex(this.editText7, 0);
            this.Controls.SetChildIndex(this.txtPropertyValue, 0);
            this.Controls.SetChildIndex(this.txtPropertyCode, 0);
            this.Controls.SetChildIndex(this.txtPropertyUnit, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.editText9, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.coBoxCategory, 0);
            this.Controls.SetChildIndex(this.coBoxDataType, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox6, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.Controls.SetChildIndex(this.editNumber2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
