/*
 * A modal dialog that edits the properties of one DeItem in place. The constructor stores the
 * item, the Load handler copies its category, name, index, text, property strings and flags into
 * the controls, and the OK button validates the input and writes every value back before closing
 * with DialogResult.OK. Leaving the name box fills an empty view-text box with the name. The item
 * changes only when validation passes, so closing the dialog any other way leaves it as it was.
 */
using EvtaVia.Extend;
using HC.View;
using His.Emr.Common;
using His.Emr.Items;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using His.Emr;

namespace His.Emr.Controls
{
    /// <summary>
    /// 数据元属性窗体
    /// </summary>
    public class FrmDeItemSet : EvtaVia.Win.FrmBaseModal
    {
        private EvtaVia.Win.Controls.EditCheckBox chBoxNoSave;
        private System.Windows.Forms.Button btnOK;
        private EvtaVia.Win.Controls.EditCheckBox chBoxEditProtect;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText txtItemIndex;
        private System.Windows.Forms.Label label2;
        private EvtaVia.Win.Controls.EditText txtItemName;
        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText txtDataUnit;
        private System.Windows.Forms.Label label4;
        private EvtaVia.Win.Controls.EditText txtDataFormat;
        private EvtaVia.Win.Controls.EditComboBox coBoxCategory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditText txtDataSource;
        private EvtaVia.Win.Controls.EditText txtGridColumns;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private EvtaVia.Win.Controls.EditNumber txtShowWidth;
        private EvtaVia.Win.Controls.EditNumber txtShowHeight;
        private System.Windows.Forms.Label label9;
        private EvtaVia.Win.Controls.EditText txtViewText;
        private System.Windows.Forms.Label label10;
        private EvtaVia.Win.Controls.EditCheckBox chBoxDeleteAllow;
        private EvtaVia.Win.Controls.EditText txtPropertyUnit;
        private EvtaVia.Win.Controls.EditText txtPropertyCode;
        private EvtaVia.Win.Controls.EditText txtPropertyValue;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label11;
        private EvtaVia.Win.Controls.EditCheckBox chBoxAllowChange;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates the controls and hooks up the Load, Click and Leave
        /// handlers. The item is only stored here; the controls are filled later, in Load.
        /// </summary>
        public FrmDeItemSet(DeItem vItem)
        {
            InitializeComponent();
            this.CurrItem = vItem;
        }
        /// <summary>
        /// Set once by the constructor and read by every handler, so all reads and writes go to the
        /// instance the caller passed in.
        /// </summary>
        private DeItem CurrItem { get; }

        /// <summary>
        /// The list order is the dropdown order, so "01" appears after "05". The selection is made
        /// only after DataSource and ValueMember are set, so the item's "K01" value is matched
        /// against each Code.
        /// </summary>
        private void FrmDeProperty_Load(object sender, EventArgs e)
        {
            List<ElementCategory> dataSource = new List<ElementCategory>();
            dataSource.Add(new ElementCategory("00", ElementCategory.GetCaption("00")));
            dataSource.Add(new ElementCategory("02", ElementCategory.GetCaption("02")));
            dataSource.Add(new ElementCategory("03", ElementCategory.GetCaption("03")));
            dataSource.Add(new ElementCategory("04", ElementCategory.GetCaption("04")));
            dataSource.Add(new ElementCategory("05", ElementCategory.GetCaption("05")));
            dataSource.Add(new ElementCategory("01", ElementCategory.GetCaption("01")));
            dataSource.Add(new ElementCategory("09", ElementCategory.GetCaption("09")));
            dataSource.Add(new ElementCategory("10", ElementCategory.GetCaption("10")));
            this.coBoxCategory.DataSource = dataSource;
            this.coBoxCategory.ValueMember = "Code";
            this.coBoxCategory.DisplayMember = "Caption";
            this.coBoxCategory.SelectedValue = CurrItem["K01"];

            this.txtViewText.Text = CurrItem.Text;
            this.txtItemIndex.Text = CurrItem.GetIndex();
            this.txtItemName.Text = CurrItem.GetName();
            this.txtDataUnit.Text = CurrItem.GetDeItemProperty(DeKeys.UnitList);
            this.txtDataFormat.Text = CurrItem.GetDeItemProperty("k05");
            this.txtDataSource.Text = CurrItem.GetDeItemProperty("k10");
            this.txtGridColumns.Text = CurrItem.GetDeItemProperty("k13");
            // The box is checked when k06 has any value. Saving writes "1" or null, so the flag
            // survives a round trip.
            this.chBoxNoSave.Checked = CurrItem.GetDeItemProperty("k06").IsNotEmpty();
            // k14 and k15 pass through ToInt. Save writes them back only when they are positive,
            // so 0 means "leave the stored value alone".
            this.txtShowWidth.Value = CurrItem.GetDeItemProperty("k14").ToInt();
            this.txtShowHeight.Value = CurrItem.GetDeItemProperty("k15").ToInt();
            this.txtPropertyUnit.Text = CurrItem.GetDeItemProperty(DeKeys.PropertyUnit);
            this.txtPropertyValue.Text = CurrItem.GetDeItemProperty("k12");
            this.txtPropertyCode.Text = CurrItem.GetDeItemProperty("k11");

            this.chBoxAllowChange.Checked = CurrItem.AllocOnly;
            this.chBoxEditProtect.Checked = CurrItem.EditProtect;
            this.chBoxDeleteAllow.Checked = CurrItem.DeleteAllow;
            // Selects the name so the user's first keystrokes replace it.
            this.txtItemName.SelectAll();
        }

        /// <summary>
        /// The checks run in order, and the first failure shows a message and returns. The item
        /// stays untouched and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtItemName.Text.IsEmpty())
            {
                this.ShowMessage("项目名称不能为空");
                this.txtItemName.Focus();
            }
            else if (this.txtViewText.Text.IsEmpty())
            {
                this.ShowMessage("显示名称不能为空");
                this.txtItemName.Focus();
            }
            else if (this.chBoxNoSave.Checked && this.txtItemIndex.Text.IsEmpty())
            {
                this.ShowMessage("保存项编号不能为空");
                this.txtItemIndex.Focus();
            }
            else
            {
                CurrItem.DeleteAllow = this.chBoxDeleteAllow.Checked;
                CurrItem.AllocOnly = this.chBoxAllowChange.Checked;
                CurrItem.EditProtect = this.chBoxEditProtect.Checked;
                // With no category selected, SelectedValue is null and the ?. operator passes null
                // rather than throwing.
                CurrItem.SetDeItemProperty("K01", this.coBoxCategory.SelectedValue?.ToString());
                CurrItem.SetDeItemProperty("k06", chBoxNoSave.Checked ? "1" : null);
                CurrItem.SetDeItemProperty("Index", this.txtItemIndex.Text);
                CurrItem.SetDeItemProperty("Name", this.txtItemName.Text);
                CurrItem.SetDeItemProperty(DeKeys.UnitList, this.txtDataUnit.Text);
                CurrItem.SetDeItemProperty("k05", this.txtDataFormat.Text);
                CurrItem.SetDeItemProperty("k10", this.txtDataSource.Text);
                CurrItem.SetDeItemProperty("k13", this.txtGridColumns.Text);
                CurrItem.SetDeItemProperty("k12", this.txtPropertyValue.Text);
                CurrItem.SetDeItemProperty("k11", this.txtPropertyCode.Text);
                CurrItem.SetDeItemProperty(DeKeys.PropertyUnit, this.txtPropertyUnit.Text);
                // Example: 300 is written as "300". Clearing the box to 0 skips the write, so a
                // width stored earlier remains.
                if (this.txtShowWidth.Value > 0)
                {
                    CurrItem.SetDeItemProperty("k14", this.txtShowWidth.Value.ToString("0"));
                }
                if (this.txtShowHeight.Value > 0)
                {
                    CurrItem.SetDeItemProperty("k15", this.txtShowHeight.Value.ToString("0"));
                }

                // Setting DialogResult on the modal form closes it and returns OK to the caller.
                CurrItem.Text = this.txtViewText.Text;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// If the view text is still empty when focus leaves the name box, it takes the name. This
        /// usually satisfies the second check in btnOK_Click.
        /// </summary>
        private void txtItemName_Leave(object sender, EventArgs e)
        {
            if (this.txtViewText.Text.IsEmpty()) this.txtViewText.Text = this.txtItemName.Text;
        }
        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the Load, OK Click and name Leave handlers. It
        /// must run before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.chBoxNoSave = new EvtaVia.Win.Controls.EditCheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.chBoxEditProtect = new EvtaVia.Win.Controls.EditCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtItemIndex = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtItemName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataUnit = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDataFormat = new EvtaVia.Win.Controls.EditText();
            this.coBoxCategory = new EvtaVia.Win.Controls.EditComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataSource = new EvtaVia.Win.Controls.EditText();
            this.txtGridColumns = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtShowWidth = new EvtaVia.Win.Controls.EditNumber();
            this.txtShowHeight = new EvtaVia.Win.Controls.EditNumber();
            this.label9 = new System.Windows.Forms.Label();
            this.txtViewText = new EvtaVia.Win.Controls.EditText();
            this.label10 = new System.Windows.Forms.Label();
            this.chBoxDeleteAllow = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtPropertyUnit = new EvtaVia.Win.Controls.EditText();
            this.txtPropertyCode = new EvtaVia.Win.Controls.EditText();
            this.txtPropertyValue = new EvtaVia.Win.Controls.EditText();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.chBoxAllowChange = new EvtaVia.Win.Controls.EditCheckBox();
            this.SuspendLayout();
            // 
            // chBoxNoSave
            // 
            this.chBoxNoSave.AutoSize = true;
            this.chBoxNoSave.DisplayItem = false;
            this.chBoxNoSave.Location = new System.Drawing.Point(112, 257);
            this.chBoxNoSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxNoSave.Name = "chBoxNoSave";
            this.chBoxNoSave.Size = new System.Drawing.Size(96, 18);
            this.chBoxNoSave.TabIndex = 5;
            this.chBoxNoSave.TabStop = false;
            this.chBoxNoSave.Text = "不保存结构";
            this.chBoxNoSave.UseVisualStyleBackColor = true;
            this.chBoxNoSave.ValueItem = null;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(562, 294);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chBoxEditProtect
            // 
            this.chBoxEditProtect.AutoSize = true;
            this.chBoxEditProtect.DisplayItem = false;
            this.chBoxEditProtect.Location = new System.Drawing.Point(309, 257);
            this.chBoxEditProtect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxEditProtect.Name = "chBoxEditProtect";
            this.chBoxEditProtect.Size = new System.Drawing.Size(82, 18);
            this.chBoxEditProtect.TabIndex = 7;
            this.chBoxEditProtect.TabStop = false;
            this.chBoxEditProtect.Text = "编辑保护";
            this.chBoxEditProtect.UseVisualStyleBackColor = true;
            this.chBoxEditProtect.ValueItem = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "元素编码：";
            // 
            // txtItemIndex
            // 
            this.txtItemIndex.DisplayItem = "";
            this.txtItemIndex.EmptyTextTip = null;
            this.txtItemIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtItemIndex.Location = new System.Drawing.Point(112, 52);
            this.txtItemIndex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemIndex.Name = "txtItemIndex";
            this.txtItemIndex.RealValue = "";
            this.txtItemIndex.Size = new System.Drawing.Size(156, 23);
            this.txtItemIndex.TabIndex = 1;
            this.txtItemIndex.ValueItem = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "元素名称：";
            // 
            // txtItemName
            // 
            this.txtItemName.DisplayItem = "";
            this.txtItemName.EmptyTextTip = null;
            this.txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtItemName.Location = new System.Drawing.Point(112, 81);
            this.txtItemName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.RealValue = "";
            this.txtItemName.Size = new System.Drawing.Size(156, 23);
            this.txtItemName.TabIndex = 2;
            this.txtItemName.ValueItem = null;
            this.txtItemName.Leave += new System.EventHandler(this.txtItemName_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "数值单位：";
            // 
            // txtDataUnit
            // 
            this.txtDataUnit.DisplayItem = "";
            this.txtDataUnit.EmptyTextTip = null;
            this.txtDataUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDataUnit.Location = new System.Drawing.Point(112, 110);
            this.txtDataUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDataUnit.Name = "txtDataUnit";
            this.txtDataUnit.RealValue = "";
            this.txtDataUnit.Size = new System.Drawing.Size(156, 23);
            this.txtDataUnit.TabIndex = 4;
            this.txtDataUnit.ValueItem = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "数据格式：";
            // 
            // txtDataFormat
            // 
            this.txtDataFormat.DisplayItem = "";
            this.txtDataFormat.EmptyTextTip = null;
            this.txtDataFormat.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDataFormat.Location = new System.Drawing.Point(366, 110);
            this.txtDataFormat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDataFormat.Name = "txtDataFormat";
            this.txtDataFormat.RealValue = "";
            this.txtDataFormat.Size = new System.Drawing.Size(156, 23);
            this.txtDataFormat.TabIndex = 5;
            this.txtDataFormat.ValueItem = null;
            // 
            // coBoxCategory
            // 
            this.coBoxCategory.DisplayItem = "";
            this.coBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBoxCategory.FormattingEnabled = true;
            this.coBoxCategory.Location = new System.Drawing.Point(112, 24);
            this.coBoxCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxCategory.Name = "coBoxCategory";
            this.coBoxCategory.Size = new System.Drawing.Size(156, 22);
            this.coBoxCategory.TabIndex = 9;
            this.coBoxCategory.ValueItem = -1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "元素分类：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "数据源：";
            // 
            // txtDataSource
            // 
            this.txtDataSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataSource.DisplayItem = "";
            this.txtDataSource.EmptyTextTip = "本地：d：列1值,列2值,..,列N值;数据库：存储过程及参数";
            this.txtDataSource.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtDataSource.Location = new System.Drawing.Point(112, 197);
            this.txtDataSource.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDataSource.Name = "txtDataSource";
            this.txtDataSource.RealValue = "";
            this.txtDataSource.Size = new System.Drawing.Size(533, 23);
            this.txtDataSource.TabIndex = 9;
            this.txtDataSource.ValueItem = null;
            // 
            // txtGridColumns
            // 
            this.txtGridColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGridColumns.DisplayItem = "";
            this.txtGridColumns.EmptyTextTip = "格式：显示文本,字段名,列宽,类型(1:code,2:name),是否显示(1:是)";
            this.txtGridColumns.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtGridColumns.Location = new System.Drawing.Point(112, 226);
            this.txtGridColumns.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGridColumns.Name = "txtGridColumns";
            this.txtGridColumns.RealValue = "";
            this.txtGridColumns.Size = new System.Drawing.Size(533, 23);
            this.txtGridColumns.TabIndex = 10;
            this.txtGridColumns.ValueItem = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 232);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = "数据字段：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(283, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 7;
            this.label8.Text = "窗体大小：";
            // 
            // txtShowWidth
            // 
            this.txtShowWidth.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowWidth.EmptyTextTip = null;
            this.txtShowWidth.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtShowWidth.FormatString = "0";
            this.txtShowWidth.Location = new System.Drawing.Point(366, 52);
            this.txtShowWidth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShowWidth.Name = "txtShowWidth";
            this.txtShowWidth.PrefixSign = "";
            this.txtShowWidth.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowWidth.Size = new System.Drawing.Size(56, 23);
            this.txtShowWidth.TabIndex = 10;
            this.txtShowWidth.TabStop = false;
            this.txtShowWidth.Text = "0";
            this.txtShowWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShowWidth.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowWidth.ValueItem = null;
            // 
            // txtShowHeight
            // 
            this.txtShowHeight.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowHeight.EmptyTextTip = null;
            this.txtShowHeight.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtShowHeight.FormatString = "0";
            this.txtShowHeight.Location = new System.Drawing.Point(464, 52);
            this.txtShowHeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtShowHeight.Name = "txtShowHeight";
            this.txtShowHeight.PrefixSign = "";
            this.txtShowHeight.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowHeight.Size = new System.Drawing.Size(56, 23);
            this.txtShowHeight.TabIndex = 10;
            this.txtShowHeight.TabStop = false;
            this.txtShowHeight.Text = "0";
            this.txtShowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShowHeight.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtShowHeight.ValueItem = null;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(436, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "X";
            // 
            // txtViewText
            // 
            this.txtViewText.DisplayItem = "";
            this.txtViewText.EmptyTextTip = null;
            this.txtViewText.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtViewText.Location = new System.Drawing.Point(366, 81);
            this.txtViewText.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtViewText.Name = "txtViewText";
            this.txtViewText.RealValue = "";
            this.txtViewText.Size = new System.Drawing.Size(156, 23);
            this.txtViewText.TabIndex = 3;
            this.txtViewText.ValueItem = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(283, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "默认文本：";
            // 
            // chBoxDeleteAllow
            // 
            this.chBoxDeleteAllow.AutoSize = true;
            this.chBoxDeleteAllow.DisplayItem = false;
            this.chBoxDeleteAllow.Location = new System.Drawing.Point(398, 257);
            this.chBoxDeleteAllow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxDeleteAllow.Name = "chBoxDeleteAllow";
            this.chBoxDeleteAllow.Size = new System.Drawing.Size(82, 18);
            this.chBoxDeleteAllow.TabIndex = 7;
            this.chBoxDeleteAllow.TabStop = false;
            this.chBoxDeleteAllow.Text = "允许删除";
            this.chBoxDeleteAllow.UseVisualStyleBackColor = true;
            this.chBoxDeleteAllow.ValueItem = null;
            // 
            // txtPropertyUnit
            // 
            this.txtPropertyUnit.DisplayItem = "";
            this.txtPropertyUnit.EmptyTextTip = null;
            this.txtPropertyUnit.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPropertyUnit.Location = new System.Drawing.Point(112, 168);
            this.txtPropertyUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyUnit.Name = "txtPropertyUnit";
            this.txtPropertyUnit.RealValue = "";
            this.txtPropertyUnit.Size = new System.Drawing.Size(156, 23);
            this.txtPropertyUnit.TabIndex = 8;
            this.txtPropertyUnit.ValueItem = null;
            // 
            // txtPropertyCode
            // 
            this.txtPropertyCode.DisplayItem = "";
            this.txtPropertyCode.EmptyTextTip = null;
            this.txtPropertyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPropertyCode.Location = new System.Drawing.Point(366, 139);
            this.txtPropertyCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyCode.Name = "txtPropertyCode";
            this.txtPropertyCode.RealValue = "";
            this.txtPropertyCode.Size = new System.Drawing.Size(156, 23);
            this.txtPropertyCode.TabIndex = 7;
            this.txtPropertyCode.ValueItem = null;
            // 
            // txtPropertyValue
            // 
            this.txtPropertyValue.DisplayItem = "";
            this.txtPropertyValue.EmptyTextTip = null;
            this.txtPropertyValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtPropertyValue.Location = new System.Drawing.Point(112, 139);
            this.txtPropertyValue.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPropertyValue.Name = "txtPropertyValue";
            this.txtPropertyValue.RealValue = "";
            this.txtPropertyValue.Size = new System.Drawing.Size(156, 23);
            this.txtPropertyValue.TabIndex = 6;
            this.txtPropertyValue.ValueItem = null;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(32, 144);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 13;
            this.label12.Text = "显示字段：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(32, 173);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 14);
            this.label16.TabIndex = 14;
            this.label16.Text = "单位字段：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(283, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 14);
            this.label11.TabIndex = 15;
            this.label11.Text = "编码字段：";
            // 
            // chBoxAllowChange
            // 
            this.chBoxAllowChange.AutoSize = true;
            this.chBoxAllowChange.DisplayItem = false;
            this.chBoxAllowChange.Location = new System.Drawing.Point(217, 257);
            this.chBoxAllowChange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxAllowChange.Name = "chBoxAllowChange";
            this.chBoxAllowChange.Size = new System.Drawing.Size(82, 18);
            this.chBoxAllowChange.TabIndex = 6;
            this.chBoxAllowChange.TabStop = false;
            this.chBoxAllowChange.Text = "仅分配值";
            this.chBoxAllowChange.UseVisualStyleBackColor = true;
            this.chBoxAllowChange.ValueItem = null;
            // 
            // FrmDeItemSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 328);
            this.Controls.Add(this.txtPropertyUnit);
            this.Controls.Add(this.txtPropertyCode);
            this.Controls.Add(this.txtPropertyValue);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtViewText);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtShowHeight);
            this.Controls.Add(this.txtShowWidth);
            this.Controls.Add(this.coBoxCategory);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGridColumns);
            this.Controls.Add(this.txtDataSource);
            this.Controls.Add(this.txtDataFormat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDataUnit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtItemIndex);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chBoxDeleteAllow);
            this.Controls.Add(this.chBoxEditProtect);
            this.Controls.Add(this.chBoxAllowChange);
            this.Controls.Add(this.chBoxNoSave);
            this.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Name = "FrmDeItemSet";
            this.Text = "数据元属性";
            this.Load += new System.EventHandler(this.FrmDeProperty_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
