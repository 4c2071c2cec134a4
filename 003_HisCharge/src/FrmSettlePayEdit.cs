/*
 * Edit form for a payment-method record: designer code lays out text, number and check-box fields
 * and registers each with dcm under a record member name such as PayCode, SortNo or IsValid. On
 * load, the read-only check box is enabled only for managers, and when EditArg.IsEditShow is true
 * the pay code is locked for non-managers.
 */
using System;
using System.Windows.Forms;

namespace His.Charge
{
    public class FrmSettlePayEdit : EvtaVia.Win.FrmBaseEdit
    {
        public FrmSettlePayEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooked to Load at the end of InitializeComponent, so it runs before the form is first
        /// shown.
        /// </summary>
        private void FrmSettlePayEdit_Load(object sender, EventArgs e)
        {
            chBoxReadOnly.Enabled = IsManager;
            if (EditArg.IsEditShow)
            {
                // Outside the IsEditShow case, txtPayCode keeps its designer settings.
                txtPayCode.ReadOnly = !IsManager;
            }
        }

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
            this.label3 = new System.Windows.Forms.Label();
            this.editText3 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editText5 = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.chBoxReadOnly = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox3 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox4 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtSortNo = new EvtaVia.Win.Controls.EditNumber();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPayCode = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox5 = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 285);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(370, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(216, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(291, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "执行对象：";
            // 
            // editText3
            // 
            this.editText3.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText3, "ActionBefore");
            this.editText3.EmptyTextTip = null;
            this.editText3.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText3, true);
            this.dcm.SetIsUse(this.editText3, true);
            this.editText3.Location = new System.Drawing.Point(108, 86);
            this.editText3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText3.Name = "editText3";
            this.editText3.RealValue = "";
            this.editText3.Size = new System.Drawing.Size(215, 23);
            this.editText3.TabIndex = 4;
            this.dcm.SetTabIndex(this.editText3, 4);
            this.editText3.ValueItem = null;
            this.dcm.SetValueMember(this.editText3, "");
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.Checked = true;
            this.editCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox1.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(218, 178);
            this.editCheckBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox1.TabIndex = 13;
            this.dcm.SetTabIndex(this.editCheckBox1, 13);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "有效";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editText5
            // 
            this.editText5.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText5, "Remark");
            this.editText5.EmptyTextTip = null;
            this.editText5.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText5, true);
            this.dcm.SetIsUse(this.editText5, true);
            this.editText5.Location = new System.Drawing.Point(108, 206);
            this.editText5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText5.Multiline = true;
            this.editText5.Name = "editText5";
            this.editText5.RealValue = "";
            this.editText5.Size = new System.Drawing.Size(215, 44);
            this.editText5.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText5, 99);
            this.editText5.ValueItem = null;
            this.dcm.SetValueMember(this.editText5, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(56, 209);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "备注：";
            // 
            // chBoxReadOnly
            // 
            this.chBoxReadOnly.AutoSize = true;
            this.chBoxReadOnly.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxReadOnly, "IsReadOnly");
            this.dcm.SetEnterIsTab(this.chBoxReadOnly, true);
            this.dcm.SetIsUse(this.chBoxReadOnly, true);
            this.chBoxReadOnly.Location = new System.Drawing.Point(108, 149);
            this.chBoxReadOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxReadOnly.Name = "chBoxReadOnly";
            this.chBoxReadOnly.Size = new System.Drawing.Size(54, 18);
            this.chBoxReadOnly.TabIndex = 14;
            this.dcm.SetTabIndex(this.chBoxReadOnly, 14);
            this.chBoxReadOnly.TabStop = false;
            this.chBoxReadOnly.Text = "只读";
            this.chBoxReadOnly.UseVisualStyleBackColor = true;
            this.chBoxReadOnly.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxReadOnly, "");
            // 
            // editCheckBox3
            // 
            this.editCheckBox3.AutoSize = true;
            this.editCheckBox3.Checked = true;
            this.editCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox3.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox3, "OptMark");
            this.dcm.SetEnterIsTab(this.editCheckBox3, true);
            this.dcm.SetIsUse(this.editCheckBox3, true);
            this.editCheckBox3.Location = new System.Drawing.Point(108, 120);
            this.editCheckBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox3.Name = "editCheckBox3";
            this.editCheckBox3.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox3.TabIndex = 11;
            this.dcm.SetTabIndex(this.editCheckBox3, 11);
            this.editCheckBox3.TabStop = false;
            this.editCheckBox3.Text = "门诊使用";
            this.editCheckBox3.UseVisualStyleBackColor = true;
            this.editCheckBox3.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox3, "");
            // 
            // editCheckBox4
            // 
            this.editCheckBox4.AutoSize = true;
            this.editCheckBox4.Checked = true;
            this.editCheckBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.editCheckBox4.DisplayItem = true;
            this.dcm.SetDisplayMember(this.editCheckBox4, "IptMark");
            this.dcm.SetEnterIsTab(this.editCheckBox4, true);
            this.dcm.SetIsUse(this.editCheckBox4, true);
            this.editCheckBox4.Location = new System.Drawing.Point(218, 120);
            this.editCheckBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox4.Name = "editCheckBox4";
            this.editCheckBox4.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox4.TabIndex = 12;
            this.dcm.SetTabIndex(this.editCheckBox4, 12);
            this.editCheckBox4.TabStop = false;
            this.editCheckBox4.Text = "住院使用";
            this.editCheckBox4.UseVisualStyleBackColor = true;
            this.editCheckBox4.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox4, "");
            // 
            // txtSortNo
            // 
            this.txtSortNo.DisplayItem = new decimal(new int[] { 0, 0, 0, 0 });
            this.dcm.SetDisplayMember(this.txtSortNo, "SortNo");
            this.txtSortNo.EmptyTextTip = null;
            this.txtSortNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtSortNo, true);
            this.txtSortNo.FormatString = "0";
            this.dcm.SetIsUse(this.txtSortNo, true);
            this.txtSortNo.Location = new System.Drawing.Point(252, 26);
            this.txtSortNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSortNo.Name = "txtSortNo";
            this.txtSortNo.PrefixSign = "";
            this.txtSortNo.RealValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSortNo.Size = new System.Drawing.Size(71, 23);
            this.txtSortNo.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtSortNo, 2);
            this.txtSortNo.TabStop = false;
            this.txtSortNo.Text = "0";
            this.txtSortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSortNo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSortNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtSortNo, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "排序：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "支付代码：";
            // 
            // txtPayCode
            // 
            this.txtPayCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPayCode, "PayCode");
            this.txtPayCode.EmptyTextTip = null;
            this.txtPayCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPayCode, true);
            this.dcm.SetIsUse(this.txtPayCode, true);
            this.txtPayCode.Location = new System.Drawing.Point(108, 26);
            this.txtPayCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPayCode.Name = "txtPayCode";
            this.txtPayCode.RealValue = "";
            this.txtPayCode.Size = new System.Drawing.Size(82, 23);
            this.txtPayCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtPayCode, 1);
            this.txtPayCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtPayCode, "Id");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "支付名称：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "PayName");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(108, 56);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(215, 23);
            this.editText1.TabIndex = 3;
            this.dcm.SetTabIndex(this.editText1, 3);
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsDeposit");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(218, 149);
            this.editCheckBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "押金使用";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // editCheckBox5
            // 
            this.editCheckBox5.AutoSize = true;
            this.editCheckBox5.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox5, "NoRemove");
            this.dcm.SetEnterIsTab(this.editCheckBox5, true);
            this.dcm.SetIsUse(this.editCheckBox5, true);
            this.editCheckBox5.Location = new System.Drawing.Point(108, 178);
            this.editCheckBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editCheckBox5.Name = "editCheckBox5";
            this.editCheckBox5.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox5.TabIndex = 14;
            this.dcm.SetTabIndex(this.editCheckBox5, 0);
            this.editCheckBox5.TabStop = false;
            this.editCheckBox5.Text = "不可移除";
            this.editCheckBox5.UseVisualStyleBackColor = true;
            this.editCheckBox5.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox5, "");
            // 
            // FrmSettlePayEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 320);
            this.Controls.Add(this.txtSortNo);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox5);
            this.Controls.Add(this.chBoxReadOnly);
            this.Controls.Add(this.editCheckBox4);
            this.Controls.Add(this.editCheckBox3);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.editText5);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.txtPayCode);
            this.Controls.Add(this.editText3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Name = "FrmSettlePayEdit";
            this.Text = "支付方式";
            this.Load += new System.EventHandler(this.FrmSettlePayEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.editText3, 0);
            this.Controls.SetChildIndex(this.txtPayCode, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.editText5, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox3, 0);
            this.Controls.SetChildIndex(this.editCheckBox4, 0);
            this.Controls.SetChildIndex(this.chBoxReadOnly, 0);
            this.Controls.SetChildIndex(this.editCheckBox5, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.txtSortNo, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private EvtaVia.Win.Controls.EditText editText3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox1;
        private EvtaVia.Win.Controls.EditText editText5;
        private System.Windows.Forms.Label label5;
        private EvtaVia.Win.Controls.EditCheckBox chBoxReadOnly;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox3;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox4;
        private EvtaVia.Win.Controls.EditNumber txtSortNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Bound to display member PayCode and, unlike the other fields, value member Id.
        /// </summary>
        private EvtaVia.Win.Controls.EditText txtPayCode;
        private System.Windows.Forms.Label label1;
        private EvtaVia.Win.Controls.EditText editText1;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox2;
        private EvtaVia.Win.Controls.EditCheckBox editCheckBox5;
    }
}
