/*
 * Modal dialog that edits a QR code item in place. On load it copies the item's "k12" property,
 * name, index, text, size and the edit-protect and delete-allow flags into the fields. On OK it
 * checks that index, name and text are not empty, writes every field back to the item and closes
 * with OK. The constructor runs InitializeComponent before storing the item, so the controls exist
 * by the time the Load handler fills them.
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
    public class FrmQRCodeSet : EvtaVia.Win.FrmBaseModal
    {
        private IContainer components = null;
        private Button btnOK;
        private EditNumber txtHeight;
        private EditNumber txtWidth;
        private EditCheckBox chBoxDeleteAllow;
        private EditCheckBox chBoxEditProtect;
        private EditText txtText;
        private EditText txtItemIndex;
        private EditText txtItemName;
        private EditText txtPropertyValue;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label2;
        private Label label12;
        /// <summary>
        /// Set only in the constructor; both handlers read and write through this reference, so
        /// confirmed edits land directly on the caller's item.
        /// </summary>
        private IQRCodeItem CurrItem { get; }

        public FrmQRCodeSet(IQRCodeItem vItem)
        {
            InitializeComponent();
            CurrItem = vItem;
        }

        private void FrmQRCodeSet_Load(object sender, EventArgs e)
        {
            txtPropertyValue.Text = CurrItem.GetDeItemProperty("k12");
            txtItemName.Text = CurrItem.GetName();
            txtItemIndex.Text = CurrItem.GetIndex();
            txtText.Text = CurrItem.Text;
            txtWidth.Value = CurrItem.Width; 
            txtHeight.Value = CurrItem.Height;
            chBoxEditProtect.Checked = CurrItem.EditProtect;
            chBoxDeleteAllow.Checked = CurrItem.DeleteAllow;
            // Selecting the text lets the user type over it straight away.
            txtText.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure. A failure shows a message and
            // leaves DialogResult unset, so the dialog stays open and nothing is written to the
            // item.
            if (StringExtend.IsEmpty(txtItemIndex.Text))
                ShowMessage("元素编码不能为空");
            else
            if (StringExtend.IsEmpty(txtItemName.Text))
                ShowMessage("元素名称不能为空");
            else
            if (StringExtend.IsEmpty(txtText.Text))
                ShowMessage("文本不能为空");
            else
            {
                CurrItem.SetDeItemProperty("Index", txtItemIndex.Text);
                CurrItem.SetDeItemProperty("Name", txtItemName.Text);
                CurrItem.SetDeItemProperty("k12", txtPropertyValue.Text);

                CurrItem.Text = txtText.Text;
                // The number fields hold decimals, and the cast truncates them; for example, 120.7
                // becomes 120.
                CurrItem.Width = (int)txtWidth.Value;
                CurrItem.Height = (int)txtHeight.Value;
                CurrItem.EditProtect = chBoxEditProtect.Checked;
                CurrItem.DeleteAllow = chBoxDeleteAllow.Checked;
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            btnOK = new Button();
            txtHeight = new EditNumber();
            txtWidth = new EditNumber();
            chBoxDeleteAllow = new EditCheckBox();
            chBoxEditProtect = new EditCheckBox();
            txtText = new EditText();
            txtItemIndex = new EditText();
            txtItemName = new EditText();
            txtPropertyValue = new EditText();
            label1 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label2 = new Label();
            label12 = new Label();
            SuspendLayout();
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(410, 130);
            btnOK.Margin = new Padding(3, 2, 3, 2);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(74, 29);
            btnOK.TabIndex = 34;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            txtHeight.DisplayItem = 0M;
            txtHeight.EmptyTextTip = null;
            txtHeight.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtHeight.FormatString = "0";
            txtHeight.Location = new System.Drawing.Point(389, 48);
            txtHeight.Margin = new Padding(3, 2, 3, 2);
            txtHeight.Name = "txtHeight";
            txtHeight.PrefixSign = "";
            txtHeight.RealValue = 0M;
            txtHeight.Size = new System.Drawing.Size(55, 23);
            txtHeight.TabIndex = 39;
            txtHeight.Text = "0";
            txtHeight.TextAlign = HorizontalAlignment.Center;
            txtHeight.Value = 0M;
            txtHeight.ValueItem = null;
            txtWidth.DisplayItem = 0M;
            txtWidth.EmptyTextTip = null;
            txtWidth.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtWidth.FormatString = "0";
            txtWidth.Location = new System.Drawing.Point(316, 48);
            txtWidth.Margin = new Padding(3, 2, 3, 2);
            txtWidth.Name = "txtWidth";
            txtWidth.PrefixSign = "";
            txtWidth.RealValue = 0M;
            txtWidth.Size = new System.Drawing.Size(55, 23);
            txtWidth.TabIndex = 38;
            txtWidth.Text = "0";
            txtWidth.TextAlign = HorizontalAlignment.Center;
            txtWidth.Value = 0M;
            txtWidth.ValueItem = null;
            chBoxDeleteAllow.AutoSize = true;
            chBoxDeleteAllow.DisplayItem = false;
            chBoxDeleteAllow.Location = new System.Drawing.Point(195, 110);
            chBoxDeleteAllow.Margin = new Padding(3, 2, 3, 2);
            chBoxDeleteAllow.Name = "chBoxDeleteAllow";
            chBoxDeleteAllow.Size = new System.Drawing.Size(82, 18);
            chBoxDeleteAllow.TabIndex = 47;
            chBoxDeleteAllow.TabStop = false;
            chBoxDeleteAllow.Text = "允许删除";
            chBoxDeleteAllow.UseVisualStyleBackColor = true;
            chBoxDeleteAllow.ValueItem = null;
            chBoxEditProtect.AutoSize = true;
            chBoxEditProtect.DisplayItem = false;
            chBoxEditProtect.Location = new System.Drawing.Point(105, 110);
            chBoxEditProtect.Margin = new Padding(3, 2, 3, 2);
            chBoxEditProtect.Name = "chBoxEditProtect";
            chBoxEditProtect.Size = new System.Drawing.Size(82, 18);
            chBoxEditProtect.TabIndex = 48;
            chBoxEditProtect.TabStop = false;
            chBoxEditProtect.Text = "编辑保护";
            chBoxEditProtect.UseVisualStyleBackColor = true;
            chBoxEditProtect.ValueItem = null;
            txtText.DisplayItem = "这是His.Emr创建的二维码 By selvaza 2021.6.28";
            txtText.EmptyTextTip = null;
            txtText.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtText.Location = new System.Drawing.Point(105, 77);
            txtText.Margin = new Padding(3, 2, 3, 2);
            txtText.Name = "txtText";
            txtText.RealValue = "这是His.Emr创建的二维码 By selvaza 2021.6.28";
            txtText.Size = new System.Drawing.Size(339, 23);
            txtText.TabIndex = 40;
            txtText.Text = "这是His.Emr创建的二维码 By selvaza 2021.6.28";
            txtText.ValueItem = null;
            txtItemIndex.DisplayItem = "";
            txtItemIndex.EmptyTextTip = null;
            txtItemIndex.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtItemIndex.Location = new System.Drawing.Point(105, 19);
            txtItemIndex.Margin = new Padding(3, 2, 3, 2);
            txtItemIndex.Name = "txtItemIndex";
            txtItemIndex.RealValue = "";
            txtItemIndex.Size = new System.Drawing.Size(128, 23);
            txtItemIndex.TabIndex = 35;
            txtItemIndex.ValueItem = null;
            txtItemName.DisplayItem = "";
            txtItemName.EmptyTextTip = null;
            txtItemName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtItemName.Location = new System.Drawing.Point(316, 19);
            txtItemName.Margin = new Padding(3, 2, 3, 2);
            txtItemName.Name = "txtItemName";
            txtItemName.RealValue = "";
            txtItemName.Size = new System.Drawing.Size(128, 23);
            txtItemName.TabIndex = 36;
            txtItemName.ValueItem = null;
            txtPropertyValue.DisplayItem = "";
            txtPropertyValue.EmptyTextTip = null;
            txtPropertyValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            txtPropertyValue.Location = new System.Drawing.Point(105, 48);
            txtPropertyValue.Margin = new Padding(3, 2, 3, 2);
            txtPropertyValue.Name = "txtPropertyValue";
            txtPropertyValue.RealValue = "";
            txtPropertyValue.Size = new System.Drawing.Size(128, 23);
            txtPropertyValue.TabIndex = 37;
            txtPropertyValue.ValueItem = null;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(26, 80);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(77, 14);
            label1.TabIndex = 41;
            label1.Text = "文本数据：";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(372, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(14, 14);
            label3.TabIndex = 42;
            label3.Text = "X";
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(26, 23);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(77, 14);
            label4.TabIndex = 43;
            label4.Text = "元素编码：";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(237, 23);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(77, 14);
            label5.TabIndex = 44;
            label5.Text = "元素名称：";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(237, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(77, 14);
            label2.TabIndex = 45;
            label2.Text = "对象大小：";
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(26, 52);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(77, 14);
            label12.TabIndex = 46;
            label12.Text = "引用属性：";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(494, 167);
            base.Controls.Add(txtHeight);
            base.Controls.Add(txtWidth);
            base.Controls.Add(chBoxDeleteAllow);
            base.Controls.Add(chBoxEditProtect);
            base.Controls.Add(txtText);
            base.Controls.Add(txtItemIndex);
            base.Controls.Add(txtItemName);
            base.Controls.Add(txtPropertyValue);
            base.Controls.Add(label1);
            base.Controls.Add(label3);
            base.Controls.Add(label4);
            base.Controls.Add(label5);
            base.Controls.Add(label2);
            base.Controls.Add(label12);
            base.Controls.Add(btnOK);
            base.Margin = new Padding(2, 1, 2, 1);
            base.Name = "FrmQRCodeSet";
            Text = "二维码设置";
            Load += new EventHandler(FrmQRCodeSet_Load);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
