/*
 * Modal dialog that edits a DeRadioGroup in place. Load shows its style, multi-select flag, column
 * layout, index, name, the "k10" data-source text and column count. OK writes these back and
 * rebuilds the option list only when the data-source text has changed.
 */
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using HC.View;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using His.Emr.Items;

namespace His.Emr.Controls
{
    public class FrmRadioGroupProperty : EvtaVia.Win.FrmBaseModal
    {
        private IContainer components = null;
        private Button btnOK;
        private RadioButton rdoCheckBox;
        private RadioButton rdoRadio;
        private EditCheckBox chBoxMultSelect;
        private EditCheckBox chBoxMultiColumn;
        private EditText txtItemName;
        private Label label2;
        private EditText txtItemIndex;
        private Label label1;
        private Label label3;
        private EditText txtDataSource;
        private EditNumber txtColCount;
        private Label label4;

        private DeRadioGroup CurrItem { get; }

        public FrmRadioGroupProperty(DeRadioGroup vItem)
        {
            InitializeComponent();
            CurrItem = vItem;
        }

        private void FrmRadioGroupProperty_Load(object sender, EventArgs e)
        {
            rdoCheckBox.Checked = CurrItem.RadioStyle == HCRadioStyle.CheckBox;
            rdoRadio.Checked = CurrItem.RadioStyle == HCRadioStyle.Radio;
            chBoxMultSelect.Checked = CurrItem.MultSelect;
            // The multi-column box is checked whenever Columns differs from the option count. For
            // example, 4 options in 2 columns gives checked, and 4 options in 4 columns gives
            // clear.
            chBoxMultiColumn.Checked = !(CurrItem.Items.Count == CurrItem.Columns);
            txtItemIndex.Text = CurrItem["Index"];
            txtItemName.Text = CurrItem["Name"];
            txtDataSource.Text = CurrItem["k10"];
            txtColCount.Value = CurrItem.Columns;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CurrItem.RadioStyle = rdoCheckBox.Checked ? HCRadioStyle.CheckBox : HCRadioStyle.Radio;
            // Below, with the box checked, a positive count wins (3 gives 3 columns), while 0 or
            // less falls back to the option count. Both values are cast to byte.
            CurrItem.MultSelect = chBoxMultSelect.Checked;
            // When clear, Columns follows the option count and the column count field is ignored.
            if (!chBoxMultiColumn.Checked) 
                CurrItem.Columns = (byte)CurrItem.Items.Count;
            else
                CurrItem.Columns = txtColCount.Value > 0 ? (byte)txtColCount.Value : (byte)CurrItem.Items.Count;

            CurrItem.SetDeItemProperty("Index", txtItemIndex.Text);
            CurrItem.SetDeItemProperty("Name", txtItemName.Text);

            // Columns was already set above from the options as they stood before any rebuild
            // here. Unchanged text keeps the existing options untouched.
            if (CurrItem["k10"] != txtDataSource.Text)
            {
                CurrItem.SetDeItemProperty("k10", txtDataSource.Text);
                CurrItem.Items.Clear();
                // The third argument is an assignment expression: it sets MultSelect again and
                // passes the checked value on.
                CurrItem.SetDeRadioGroup(txtDataSource.Text, rdoCheckBox.Checked ? HCRadioStyle.CheckBox : HCRadioStyle.Radio, CurrItem.MultSelect = chBoxMultSelect.Checked);
            }
            // Reached on every click, since this dialog does no input validation.
            DialogResult = DialogResult.OK;
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnOK = new Button();
            rdoRadio = new RadioButton();
            rdoCheckBox = new RadioButton();
            chBoxMultSelect = new EditCheckBox();
            chBoxMultiColumn = new EditCheckBox();
            txtItemName = new EditText();
            label2 = new Label();
            txtItemIndex = new EditText();
            label1 = new Label();
            label3 = new Label();
            txtDataSource = new EditText();
            txtColCount = new EditNumber();
            label4 = new Label();
            SuspendLayout();
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(268, 247);
            btnOK.Margin = new Padding(3, 2, 3, 2);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(74, 29);
            btnOK.TabIndex = 9;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            rdoRadio.AutoSize = true;
            rdoRadio.Location = new System.Drawing.Point(182, 9);
            rdoRadio.Margin = new Padding(3, 2, 3, 2);
            rdoRadio.Name = "rdoRadio";
            rdoRadio.Size = new System.Drawing.Size(60, 18);
            rdoRadio.TabIndex = 0;
            rdoRadio.Text = "Radio";
            rdoRadio.UseVisualStyleBackColor = true;
            rdoCheckBox.AutoSize = true;
            rdoCheckBox.Checked = true;
            rdoCheckBox.Location = new System.Drawing.Point(82, 9);
            rdoCheckBox.Margin = new Padding(3, 2, 3, 2);
            rdoCheckBox.Name = "rdoCheckBox";
            rdoCheckBox.Size = new System.Drawing.Size(81, 18);
            rdoCheckBox.TabIndex = 0;
            rdoCheckBox.TabStop = true;
            rdoCheckBox.Text = "CheckBox";
            rdoCheckBox.UseVisualStyleBackColor = true;
            chBoxMultSelect.AutoSize = true;
            chBoxMultSelect.DisplayItem = false;
            chBoxMultSelect.Location = new System.Drawing.Point(82, 34);
            chBoxMultSelect.Margin = new Padding(3, 2, 3, 2);
            chBoxMultSelect.Name = "chBoxMultSelect";
            chBoxMultSelect.Size = new System.Drawing.Size(54, 18);
            chBoxMultSelect.TabIndex = 12;
            chBoxMultSelect.Text = "多选";
            chBoxMultSelect.UseVisualStyleBackColor = true;
            chBoxMultSelect.ValueItem = null;
            chBoxMultiColumn.AutoSize = true;
            chBoxMultiColumn.DisplayItem = false;
            chBoxMultiColumn.Location = new System.Drawing.Point(136, 34);
            chBoxMultiColumn.Margin = new Padding(3, 2, 3, 2);
            chBoxMultiColumn.Name = "chBoxMultiColumn";
            chBoxMultiColumn.Size = new System.Drawing.Size(54, 18);
            chBoxMultiColumn.TabIndex = 12;
            chBoxMultiColumn.Text = "多列";
            chBoxMultiColumn.UseVisualStyleBackColor = true;
            chBoxMultiColumn.ValueItem = null;
            txtItemName.DisplayItem = "";
            txtItemName.EmptyTextTip = null;
            txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtItemName.Location = new System.Drawing.Point(82, 86);
            txtItemName.Margin = new Padding(3, 2, 3, 2);
            txtItemName.Name = "txtItemName";
            txtItemName.RealValue = "";
            txtItemName.Size = new System.Drawing.Size(217, 23);
            txtItemName.TabIndex = 14;
            txtItemName.ValueItem = null;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 88);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(77, 14);
            label2.TabIndex = 15;
            label2.Text = "元素名称：";
            txtItemIndex.DisplayItem = "";
            txtItemIndex.EmptyTextTip = null;
            txtItemIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtItemIndex.Location = new System.Drawing.Point(82, 58);
            txtItemIndex.Margin = new Padding(3, 2, 3, 2);
            txtItemIndex.Name = "txtItemIndex";
            txtItemIndex.RealValue = "";
            txtItemIndex.Size = new System.Drawing.Size(217, 23);
            txtItemIndex.TabIndex = 13;
            txtItemIndex.ValueItem = null;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 60);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 14);
            label1.TabIndex = 16;
            label1.Text = "元素编码：";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(23, 118);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(63, 14);
            label3.TabIndex = 15;
            label3.Text = "数据项：";
            txtDataSource.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtDataSource.DisplayItem = "";
            txtDataSource.EmptyTextTip = null;
            txtDataSource.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtDataSource.Location = new System.Drawing.Point(82, 115);
            txtDataSource.Margin = new Padding(3, 2, 3, 2);
            txtDataSource.Multiline = true;
            txtDataSource.Name = "txtDataSource";
            txtDataSource.RealValue = "";
            txtDataSource.Size = new System.Drawing.Size(217, 128);
            txtDataSource.TabIndex = 14;
            txtDataSource.ValueItem = null;
            txtColCount.DisplayItem = 0M;
            txtColCount.EmptyTextTip = null;
            txtColCount.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtColCount.FormatString = "0";
            txtColCount.Location = new System.Drawing.Point(236, 33);
            txtColCount.Margin = new Padding(3, 2, 3, 2);
            txtColCount.Name = "txtColCount";
            txtColCount.PrefixSign = "";
            txtColCount.RealValue = 0M;
            txtColCount.Size = new System.Drawing.Size(63, 23);
            txtColCount.TabIndex = 17;
            txtColCount.Text = "0";
            txtColCount.TextAlign = HorizontalAlignment.Center;
            txtColCount.Value = 0M;
            txtColCount.ValueItem = null;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(190, 35);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(49, 14);
            label4.TabIndex = 18;
            label4.Text = "列数：";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(352, 285);
            base.Controls.Add(txtColCount);
            base.Controls.Add(label4);
            base.Controls.Add(rdoRadio);
            base.Controls.Add(txtDataSource);
            base.Controls.Add(rdoCheckBox);
            base.Controls.Add(txtItemName);
            base.Controls.Add(label3);
            base.Controls.Add(label2);
            base.Controls.Add(txtItemIndex);
            base.Controls.Add(label1);
            base.Controls.Add(chBoxMultiColumn);
            base.Controls.Add(chBoxMultSelect);
            base.Controls.Add(btnOK);
            base.Margin = new Padding(2, 1, 2, 1);
            base.Name = "FrmRadioGroupProperty";
            Text = "复选框属性";
            Load += new EventHandler(FrmRadioGroupProperty_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
