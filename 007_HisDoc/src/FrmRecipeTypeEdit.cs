/*
 * Edits a recipe type record in a form built on FrmBaseEdit, where the dcm extender ties each
 * input control to a model property by name. On Load, InitDict fills two checked lists from
 * dictionary entries picked by the record's OrderType. After base.OnLoad, SetCheckItems ticks the
 * entries whose codes appear in two hidden text boxes bound to DrugType and DrugQuality.
 * BeforeSave writes the ticked codes back to the save model as comma-joined strings. The chosen
 * colour is stored as ARGB integer text, and the age limits are enabled only while the age
 * checkbox is ticked.
 */
namespace His.Doc
{
    using EvtaVia.Extend;
    using EvtaVia.Win;
    using His.Com;
    using His.Com.Enums;
    using His.DBModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmRecipeTypeEdit : FrmBaseEdit
    {
        /// <summary>
        /// Index i of these lists matches item i of the checked list it fills, which SetCheckItems
        /// relies on.
        /// </summary>
        private List<Dict_Common> _DrugQualityData;
        private List<Dict_Common> _DrugTypeData;
        private ColorDialog colorDialog;
        private IContainer components = null;
        private EvtaVia.Win.Controls.EditText zcTextBox2;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label label2;
        private Label label1;
        private EvtaVia.Win.Controls.EditText zcTextBox1;
        private EvtaVia.Win.Controls.EditText txtDrugQuality;
        private EvtaVia.Win.Controls.EditText txtDrugType;
        private Button btnSelectColor;
        private CheckedListBox chBoxDrugQuality;
        private CheckedListBox chBoxDrugType;
        private EvtaVia.Win.Controls.EditText txtTypeColor;
        private EvtaVia.Win.Controls.EditCheckBox chBoxIsAge;
        private EvtaVia.Win.Controls.EditNumber editNumber3;
        private EvtaVia.Win.Controls.EditNumber editNumber1;
        private EvtaVia.Win.Controls.EditNumber txtAgeMax;
        private EvtaVia.Win.Controls.EditNumber txtAgeMin;

        public FrmRecipeTypeEdit()
        {
            this.InitializeComponent();
        }

        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            if (this.colorDialog.ShowDialog() == DialogResult.OK)
            {
                // Stored as the signed ARGB integer, so opaque red becomes "-65536".
                this.txtTypeColor.Text = this.colorDialog.Color.ToArgb().ToString();
            }
        }

        private void chBoxIsAge_CheckedChanged(object sender, EventArgs e)
        {
            // Both age boxes start disabled in the designer, so this is the only place that
            // enables them.
            this.txtAgeMin.Enabled = this.txtAgeMax.Enabled = this.chBoxIsAge.Checked;
        }

        /// <summary>
        /// Checked items are joined in list order, so ticking codes A and C yields "A,C", and
        /// ticking none yields an empty string. The list is cleared and reused for the second
        /// field, and the method returns true every time.
        /// </summary>
        protected override bool BeforeSave()
        {
            Doc_RecipeType saveModel = base.EditArg.SaveModel as Doc_RecipeType;
            List<string> list = new List<string>();
            foreach (Dict_Common drugType in this.chBoxDrugType.CheckedItems)
            {
                list.Add(drugType.DictCode);
            }
            saveModel.DrugType = string.Join(",", list);
            list.Clear();
            foreach (Dict_Common drugQuality in this.chBoxDrugQuality.CheckedItems)
            {
                list.Add(drugQuality.DictCode);
            }
            saveModel.DrugQuality = string.Join(",", list);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void FrmRecipeTypeEdit_Load(object sender, EventArgs e)
        {
            this.InitDict();
        }

        /// <summary>
        /// An OrderType of 1 loads drug dictionaries, and any other value, 0 included, loads herb
        /// dictionaries.
        /// </summary>
        private void InitDict()
        {
            this.chBoxDrugType.Items.Clear();
            Doc_RecipeType setModel = base.EditArg.SetModel as Doc_RecipeType;
            List<Dict_Common> dicts;
            EmDictType[] array;
            if (setModel.OrderType == 1)
            {
                array = new EmDictType[] { EmDictType.Drug_Type, EmDictType.Drug_Quality };
                dicts = DictHelper.GetDicts<EmDictType>(array);
                this._DrugTypeData = dicts.FindAll(s => s.DictType == (int)EmDictType.Drug_Type);
                this._DrugQualityData = dicts.FindAll(s => s.DictType == (int)EmDictType.Drug_Quality);
            }
            else
            {
                array = new EmDictType[] { EmDictType.Herbs_Type, EmDictType.Herbs_Quality };
                dicts = DictHelper.GetDicts<EmDictType>(array);
                this._DrugTypeData = dicts.FindAll(s => s.DictType == (int)EmDictType.Herbs_Type);
                this._DrugQualityData = dicts.FindAll(s => s.DictType == (int)EmDictType.Herbs_Quality);
            }
            // Clearing here also drops the placeholder items that InitializeComponent put in the
            // designer lists.
            this.chBoxDrugType.Items.Clear();
            this.chBoxDrugType.ValueMember = "DictCode";
            this.chBoxDrugType.DisplayMember = "DictValue";
            foreach (Dict_Common drugType in this._DrugTypeData)
            {
                this.chBoxDrugType.Items.Add(drugType);
            }
            this.chBoxDrugQuality.Items.Clear();
            this.chBoxDrugQuality.ValueMember = "DictCode";
            this.chBoxDrugQuality.DisplayMember = "DictValue";
            foreach (Dict_Common drugQuality in this._DrugQualityData)
            {
                this.chBoxDrugQuality.Items.Add(drugQuality);
            }
        }
        /// <summary>
        /// Each SetDisplayMember call names the model property that its control shows and edits.
        /// </summary>
        private void InitializeComponent()
        {
            this.zcTextBox2 = new EvtaVia.Win.Controls.EditText();
            this.label10 = new Label();
            this.txtAgeMax = new EvtaVia.Win.Controls.EditNumber();
            this.txtAgeMin = new EvtaVia.Win.Controls.EditNumber();
            this.chBoxIsAge = new EvtaVia.Win.Controls.EditCheckBox();
            this.label9 = new Label();
            this.label7 = new Label();
            this.txtDrugQuality = new EvtaVia.Win.Controls.EditText();
            this.txtDrugType = new EvtaVia.Win.Controls.EditText();
            this.btnSelectColor = new Button();
            this.chBoxDrugQuality = new CheckedListBox();
            this.label6 = new Label();
            this.chBoxDrugType = new CheckedListBox();
            this.label5 = new Label();
            this.editNumber3 = new EvtaVia.Win.Controls.EditNumber();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.txtTypeColor = new EvtaVia.Win.Controls.EditText();
            this.label8 = new Label();
            this.label2 = new Label();
            this.zcTextBox1 = new EvtaVia.Win.Controls.EditText();
            this.label3 = new Label();
            this.label1 = new Label();
            this.colorDialog = new ColorDialog();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Location = new Point(0, 0x150);
            this.panel1.Size = new Size(0x1e7, 0x23);
            this.btnSave.Location = new Point(0x14d, 0);
            this.btnCancel.Location = new Point(0x198, 0);
            this.zcTextBox2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox2, "Remark");
            this.zcTextBox2.EmptyTextTip = null;
            this.zcTextBox2.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.zcTextBox2, true);
            this.dcm.SetIsUse(this.zcTextBox2, true);
            this.zcTextBox2.Location = new Point(110, 0x121);
            this.zcTextBox2.Name = "zcTextBox2";
            this.zcTextBox2.RealValue = "";
            this.zcTextBox2.Size = new Size(0x151, 0x17);
            this.zcTextBox2.TabIndex = 0x20;
            this.dcm.SetTabIndex(this.zcTextBox2, 10);
            this.zcTextBox2.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox2, "");
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x38, 0x124);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x31, 14);
            this.label10.TabIndex = 0x1f;
            this.label10.Text = "备注：";
            this.txtAgeMax.DisplayItem = 99M;
            this.dcm.SetDisplayMember(this.txtAgeMax, "AgeMax");
            this.txtAgeMax.EmptyTextTip = null;
            this.txtAgeMax.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.txtAgeMax.Enabled = false;
            this.dcm.SetEnterIsTab(this.txtAgeMax, true);
            this.txtAgeMax.FormatString = "##0";
            this.dcm.SetIsUse(this.txtAgeMax, true);
            this.txtAgeMax.Location = new Point(0xbb, 0x5b);
            this.txtAgeMax.Name = "txtAgeMax";
            this.txtAgeMax.PrefixSign = "";
            this.txtAgeMax.RealValue = 99M;
            this.txtAgeMax.Size = new Size(0x2b, 0x17);
            this.txtAgeMax.TabIndex = 0x1d;
            this.dcm.SetTabIndex(this.txtAgeMax, 6);
            this.txtAgeMax.Text = "99";
            this.txtAgeMax.TextAlign = HorizontalAlignment.Center;
            this.txtAgeMax.Value = 99M;
            this.txtAgeMax.ValueItem = null;
            this.dcm.SetValueMember(this.txtAgeMax, "");
            this.txtAgeMin.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.txtAgeMin, "AgeMin");
            this.txtAgeMin.EmptyTextTip = null;
            this.txtAgeMin.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.txtAgeMin.Enabled = false;
            this.dcm.SetEnterIsTab(this.txtAgeMin, true);
            this.txtAgeMin.FormatString = "##0";
            this.dcm.SetIsUse(this.txtAgeMin, true);
            this.txtAgeMin.Location = new Point(110, 0x5b);
            this.txtAgeMin.Name = "txtAgeMin";
            this.txtAgeMin.PrefixSign = "";
            this.txtAgeMin.RealValue = 0M;
            this.txtAgeMin.Size = new Size(0x2b, 0x17);
            this.txtAgeMin.TabIndex = 0x1b;
            this.dcm.SetTabIndex(this.txtAgeMin, 5);
            this.txtAgeMin.Text = "0";
            this.txtAgeMin.TextAlign = HorizontalAlignment.Center;
            this.txtAgeMin.Value = 0M;
            this.txtAgeMin.ValueItem = null;
            this.dcm.SetValueMember(this.txtAgeMin, "");
            this.chBoxIsAge.AutoSize = true;
            this.chBoxIsAge.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsAge, "IsAge");
            this.dcm.SetEnterIsTab(this.chBoxIsAge, true);
            this.dcm.SetIsUse(this.chBoxIsAge, true);
            this.chBoxIsAge.Location = new Point(0xf3, 0x5c);
            this.chBoxIsAge.Name = "chBoxIsAge";
            this.chBoxIsAge.Size = new Size(0x52, 0x12);
            this.chBoxIsAge.TabIndex = 11;
            this.dcm.SetTabIndex(this.chBoxIsAge, 0);
            this.chBoxIsAge.TabStop = false;
            this.chBoxIsAge.Text = "年龄限制";
            this.chBoxIsAge.UseVisualStyleBackColor = true;
            this.chBoxIsAge.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsAge, "");
            this.chBoxIsAge.CheckedChanged += new EventHandler(this.chBoxIsAge_CheckedChanged);
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0xa1, 0x60);
            this.label9.Name = "label9";
            this.label9.Size = new Size(14, 14);
            this.label9.TabIndex = 30;
            this.label9.Text = "-";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x1c, 0x5e);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x4d, 14);
            this.label7.TabIndex = 0x1c;
            this.label7.Text = "年龄范围：";
            this.txtDrugQuality.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugQuality, "DrugQuality");
            this.txtDrugQuality.EmptyTextTip = null;
            this.txtDrugQuality.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.txtDrugQuality, false);
            this.dcm.SetIsUse(this.txtDrugQuality, true);
            this.txtDrugQuality.Location = new Point(0x147, 0xfb);
            this.txtDrugQuality.Name = "txtDrugQuality";
            this.txtDrugQuality.RealValue = "";
            this.txtDrugQuality.Size = new Size(120, 0x17);
            this.txtDrugQuality.TabIndex = 13;
            this.dcm.SetTabIndex(this.txtDrugQuality, 0);
            this.txtDrugQuality.TabStop = false;
            this.txtDrugQuality.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugQuality, "");
            this.txtDrugQuality.Visible = false;
            this.txtDrugType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDrugType, "DrugType");
            this.txtDrugType.EmptyTextTip = null;
            this.txtDrugType.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.txtDrugType, false);
            this.dcm.SetIsUse(this.txtDrugType, true);
            this.txtDrugType.Location = new Point(110, 0xfb);
            this.txtDrugType.Name = "txtDrugType";
            this.txtDrugType.RealValue = "";
            this.txtDrugType.Size = new Size(120, 0x17);
            this.txtDrugType.TabIndex = 14;
            this.dcm.SetTabIndex(this.txtDrugType, 0);
            this.txtDrugType.TabStop = false;
            this.txtDrugType.ValueItem = null;
            this.dcm.SetValueMember(this.txtDrugType, "");
            this.txtDrugType.Visible = false;
            this.btnSelectColor.Location = new Point(0x187, 0x13);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new Size(0x38, 0x1f);
            this.btnSelectColor.TabIndex = 0x1a;
            this.btnSelectColor.Text = "选择";
            this.btnSelectColor.UseVisualStyleBackColor = true;
            this.btnSelectColor.Click += new EventHandler(this.btnSelectColor_Click);
            this.chBoxDrugQuality.CheckOnClick = true;
            this.chBoxDrugQuality.ColumnWidth = 8;
            this.chBoxDrugQuality.FormattingEnabled = true;
            this.chBoxDrugQuality.Items.AddRange(new object[] { "精一", "精二", "啥的" });
            this.chBoxDrugQuality.Location = new Point(0x147, 0x7e);
            this.chBoxDrugQuality.Name = "chBoxDrugQuality";
            this.chBoxDrugQuality.Size = new Size(120, 0x94);
            this.chBoxDrugQuality.TabIndex = 0x18;
            this.chBoxDrugQuality.TabStop = false;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xf7, 0x80);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x4d, 14);
            this.label6.TabIndex = 0x16;
            this.label6.Text = "药品性质：";
            this.chBoxDrugType.CheckOnClick = true;
            this.chBoxDrugType.ColumnWidth = 7;
            this.chBoxDrugType.FormattingEnabled = true;
            this.chBoxDrugType.Items.AddRange(new object[] { "西药", "中药", "材料" });
            this.chBoxDrugType.Location = new Point(110, 0x7e);
            this.chBoxDrugType.Name = "chBoxDrugType";
            this.chBoxDrugType.Size = new Size(120, 0x94);
            this.chBoxDrugType.TabIndex = 0x19;
            this.chBoxDrugType.TabStop = false;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x1c, 0x81);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4d, 14);
            this.label5.TabIndex = 0x17;
            this.label5.Text = "药品类别：";
            this.editNumber3.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.editNumber3, "TypeLevel");
            this.editNumber3.EmptyTextTip = null;
            this.editNumber3.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.editNumber3, true);
            this.editNumber3.FormatString = "##0";
            this.dcm.SetIsUse(this.editNumber3, true);
            this.editNumber3.Location = new Point(0x147, 0x38);
            this.editNumber3.Name = "editNumber3";
            this.editNumber3.PrefixSign = "";
            this.editNumber3.RealValue = 0M;
            this.editNumber3.Size = new Size(120, 0x17);
            this.editNumber3.TabIndex = 0x15;
            this.dcm.SetTabIndex(this.editNumber3, 3);
            this.editNumber3.Text = "0";
            this.editNumber3.TextAlign = HorizontalAlignment.Center;
            this.editNumber3.Value = 0M;
            this.editNumber3.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber3, "");
            this.editNumber1.DisplayItem = 0M;
            this.dcm.SetDisplayMember(this.editNumber1, "DrugCount");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "##0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new Point(110, 0x38);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = 0M;
            this.editNumber1.Size = new Size(120, 0x17);
            this.editNumber1.TabIndex = 0x13;
            this.dcm.SetTabIndex(this.editNumber1, 2);
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = HorizontalAlignment.Center;
            this.editNumber1.Value = 0M;
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            this.txtTypeColor.BackColor = Color.White;
            this.txtTypeColor.DisplayItem = "ee";
            this.dcm.SetDisplayMember(this.txtTypeColor, "TypeColor");
            this.txtTypeColor.EmptyTextTip = null;
            this.txtTypeColor.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.txtTypeColor, true);
            this.txtTypeColor.ForeColor = Color.White;
            this.dcm.SetIsUse(this.txtTypeColor, true);
            this.txtTypeColor.Location = new Point(0x147, 0x15);
            this.txtTypeColor.Name = "txtTypeColor";
            this.txtTypeColor.ReadOnly = true;
            this.txtTypeColor.RealValue = "ee";
            this.txtTypeColor.Size = new Size(0x3a, 0x17);
            this.txtTypeColor.TabIndex = 12;
            this.dcm.SetTabIndex(this.txtTypeColor, 0);
            this.txtTypeColor.TabStop = false;
            this.txtTypeColor.Text = "ee";
            this.txtTypeColor.ValueItem = null;
            this.dcm.SetValueMember(this.txtTypeColor, "");
            this.txtTypeColor.TextChanged += new EventHandler(this.txtTypeColor_TextChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x105, 0x3b);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3f, 14);
            this.label8.TabIndex = 0x12;
            this.label8.Text = "优先级：";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xf7, 0x18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x4d, 14);
            this.label2.TabIndex = 0x11;
            this.label2.Text = "处方颜色：";
            this.zcTextBox1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.zcTextBox1, "TypeName");
            this.zcTextBox1.EmptyTextTip = null;
            this.zcTextBox1.EmptyTextTipColor = Color.FromArgb(0xc0, 0xc0, 0xff);
            this.dcm.SetEnterIsTab(this.zcTextBox1, true);
            this.dcm.SetIsUse(this.zcTextBox1, true);
            this.zcTextBox1.Location = new Point(110, 0x15);
            this.zcTextBox1.Name = "zcTextBox1";
            this.zcTextBox1.RealValue = "";
            this.zcTextBox1.Size = new Size(120, 0x17);
            this.zcTextBox1.TabIndex = 15;
            this.dcm.SetTabIndex(this.zcTextBox1, 1);
            this.zcTextBox1.ValueItem = null;
            this.dcm.SetValueMember(this.zcTextBox1, "Id");
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x1c, 0x3b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4d, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "最大数量：";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x1c, 0x18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4d, 14);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "类型名称：";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1e7, 0x173);
            base.Controls.Add(this.zcTextBox2);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.txtAgeMax);
            base.Controls.Add(this.txtAgeMin);
            base.Controls.Add(this.chBoxIsAge);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.txtDrugQuality);
            base.Controls.Add(this.txtDrugType);
            base.Controls.Add(this.btnSelectColor);
            base.Controls.Add(this.chBoxDrugQuality);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.chBoxDrugType);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.editNumber3);
            base.Controls.Add(this.editNumber1);
            base.Controls.Add(this.txtTypeColor);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.zcTextBox1);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label1);
            base.Name = "FrmRecipeTypeEdit";
            this.Text = "处方类型";
            base.Load += new EventHandler(this.FrmRecipeTypeEdit_Load);
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.zcTextBox1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label8, 0);
            base.Controls.SetChildIndex(this.txtTypeColor, 0);
            base.Controls.SetChildIndex(this.editNumber1, 0);
            base.Controls.SetChildIndex(this.editNumber3, 0);
            base.Controls.SetChildIndex(this.label5, 0);
            base.Controls.SetChildIndex(this.chBoxDrugType, 0);
            base.Controls.SetChildIndex(this.label6, 0);
            base.Controls.SetChildIndex(this.chBoxDrugQuality, 0);
            base.Controls.SetChildIndex(this.btnSelectColor, 0);
            base.Controls.SetChildIndex(this.txtDrugType, 0);
            base.Controls.SetChildIndex(this.txtDrugQuality, 0);
            base.Controls.SetChildIndex(this.label7, 0);
            base.Controls.SetChildIndex(this.label9, 0);
            base.Controls.SetChildIndex(this.chBoxIsAge, 0);
            base.Controls.SetChildIndex(this.txtAgeMin, 0);
            base.Controls.SetChildIndex(this.txtAgeMax, 0);
            base.Controls.SetChildIndex(this.label10, 0);
            base.Controls.SetChildIndex(this.zcTextBox2, 0);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// base.OnLoad raises Load, so InitDict has filled the lists before SetCheckItems looks up
        /// indices in them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetCheckItems();
        }
        /// <summary>
        /// The hidden text boxes hold comma-joined codes. For example, "A,C" splits into two codes,
        /// and each dictionary item matching either one is checked at its own index, so each item
        /// is checked at most once.
        /// </summary>
        private void SetCheckItems()
        {
            if (!this.txtDrugType.Text.IsEmpty())
            {
                string[] typeCodes = this.txtDrugType.Text.Split(new char[] { ',' });
                for (int i = 0; i < this._DrugTypeData.Count; i++)
                {
                    Dict_Common drugType = this._DrugTypeData[i];
                    foreach (string typeCode in typeCodes)
                    {
                        if (drugType.DictCode == typeCode)
                        {
                            this.chBoxDrugType.SetItemChecked(i, true);
                            break;
                        }
                    }
                }
            }
            if (!this.txtDrugQuality.Text.IsEmpty())
            {
                string[] qualityCodes = this.txtDrugQuality.Text.Split(new char[] { ',' });
                for (int j = 0; j < this._DrugQualityData.Count; j++)
                {
                    Dict_Common drugQuality = this._DrugQualityData[j];
                    foreach (string qualityCode in qualityCodes)
                    {
                        if (drugQuality.DictCode == qualityCode)
                        {
                            this.chBoxDrugQuality.SetItemChecked(j, true);
                            break;
                        }
                    }
                }
            }
        }

        private void txtTypeColor_TextChanged(object sender, EventArgs e)
        {
            // A value of 0 leaves the current colours as they are. Fore and back colours are set
            // to the same value so the box shows a plain swatch instead of the number.
            int num = this.txtTypeColor.Text.ToInt();
            if (num != 0)
            {
                Color color = Color.FromArgb(num);
                this.txtTypeColor.ForeColor = color;
                this.txtTypeColor.BackColor = color;
            }
        }
    }
}
