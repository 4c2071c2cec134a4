/*
 * Dictionary entry edit form built on FrmBaseEdit. Through dcm it binds code, value, pinyin and
 * wubi codes, order number, remark and the enable and permission flags to model fields. On Load,
 * the value box and both code boxes go to EasyCode.SetEasyCode. In edit mode the model's
 * AllowChangeCode decides whether DictCode can be changed. The two permission check boxes are
 * shown only when IsManager is true.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Forms
{
    public class FrmDictEdit : FrmBaseEdit
    {

        private Controls.EditCheckBox checkBox1;
        private Controls.EditText txtDictRemark;
        private Controls.EditText txtDictValue;
        private Controls.EditText txtDictCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private Controls.EditText txtPY;
        private System.Windows.Forms.Label label6;
        private Controls.EditText txtWB;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Bound to DictValueOrderNo and shown with format "0". It starts at 0.
        /// </summary>
        private Controls.EditNumber txtOrderNo;
        /// <summary>
        /// Bound to AllowChangeCode. The stored value is what locks or unlocks txtDictCode on a
        /// later edit.
        /// </summary>
        private EvtaVia.Win.Controls.EditCheckBox chBoxAllowChangeCode;
        private EvtaVia.Win.Controls.EditCheckBox chBoxAllowDel;
        private System.ComponentModel.IContainer components = null;

        public FrmDictEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls only the base. The base raises Load, so FrmDictEdit_Load still runs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        private void FrmDictEdit_Load(object sender, EventArgs e)
        {
            EasyCode.SetEasyCode(txtDictValue, txtPY, txtWB);

            if (EditArg.IsEditShow)
            {
                // In edit mode SetModel must be a Dict_Common. The as cast yields null otherwise.
                His.DBModel.Dict_Common model = EditArg.SetModel as His.DBModel.Dict_Common;

                // For example, AllowChangeCode false gives ReadOnly true.
                txtDictCode.ReadOnly = !model.AllowChangeCode;
            }

            // For non-managers both boxes are hidden, but they remain bound through dcm.
            chBoxAllowChangeCode.Visible = IsManager;
            chBoxAllowDel.Visible = IsManager;
        }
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
            this.checkBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtDictRemark = new EvtaVia.Win.Controls.EditText();
            this.txtDictValue = new EvtaVia.Win.Controls.EditText();
            this.txtDictCode = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPY = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWB = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOrderNo = new EvtaVia.Win.Controls.EditNumber();
            this.chBoxAllowChangeCode = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxAllowDel = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 362);
            this.panel1.Size = new System.Drawing.Size(398, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(196, 0);
            this.btnSave.Size = new System.Drawing.Size(99, 31);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(295, 0);
            this.btnCancel.Size = new System.Drawing.Size(99, 31);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.checkBox1, "IsEnable");
            this.dcm.SetEnterIsTab(this.checkBox1, true);
            this.dcm.SetIsUse(this.checkBox1, true);
            this.checkBox1.Location = new System.Drawing.Point(269, 171);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(82, 18);
            this.checkBox1.TabIndex = 6;
            this.dcm.SetTabIndex(this.checkBox1, 6);
            this.checkBox1.Text = "是否启用";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.ValueItem = null;
            this.dcm.SetValueMember(this.checkBox1, "");
            // 
            // txtDictRemark
            // 
            this.txtDictRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDictRemark, "Remark");
            this.txtDictRemark.EmptyTextTip = null;
            this.txtDictRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDictRemark, true);
            this.dcm.SetIsUse(this.txtDictRemark, true);
            this.txtDictRemark.Location = new System.Drawing.Point(111, 209);
            this.txtDictRemark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDictRemark.MaxLength = 100;
            this.txtDictRemark.Multiline = true;
            this.txtDictRemark.Name = "txtDictRemark";
            this.txtDictRemark.RealValue = "";
            this.txtDictRemark.Size = new System.Drawing.Size(242, 71);
            this.txtDictRemark.TabIndex = 7;
            this.dcm.SetTabIndex(this.txtDictRemark, 7);
            this.txtDictRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtDictRemark, null);
            // 
            // txtDictValue
            // 
            this.txtDictValue.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDictValue, "DictValue");
            this.txtDictValue.EmptyTextTip = null;
            this.txtDictValue.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDictValue, true);
            this.dcm.SetIsUse(this.txtDictValue, true);
            this.txtDictValue.Location = new System.Drawing.Point(111, 61);
            this.txtDictValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDictValue.MaxLength = 20;
            this.txtDictValue.Name = "txtDictValue";
            this.txtDictValue.RealValue = "";
            this.txtDictValue.Size = new System.Drawing.Size(242, 23);
            this.txtDictValue.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDictValue, 2);
            this.txtDictValue.ValueItem = null;
            this.dcm.SetValueMember(this.txtDictValue, null);
            // 
            // txtDictCode
            // 
            this.txtDictCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDictCode, "DictCode");
            this.txtDictCode.EmptyTextTip = "";
            this.txtDictCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtDictCode, true);
            this.dcm.SetIsUse(this.txtDictCode, true);
            this.txtDictCode.Location = new System.Drawing.Point(111, 25);
            this.txtDictCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDictCode.MaxLength = 20;
            this.txtDictCode.Name = "txtDictCode";
            this.txtDictCode.RealValue = "";
            this.txtDictCode.Size = new System.Drawing.Size(242, 23);
            this.txtDictCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtDictCode, 1);
            this.txtDictCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtDictCode, "Id");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "备注：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 12;
            this.label3.Text = "字典值：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "字典代码：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "拼音码：";
            // 
            // txtPY
            // 
            this.txtPY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtPY, "DictValuePY");
            this.txtPY.EmptyTextTip = null;
            this.txtPY.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtPY, true);
            this.dcm.SetIsUse(this.txtPY, true);
            this.txtPY.Location = new System.Drawing.Point(111, 97);
            this.txtPY.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPY.MaxLength = 20;
            this.txtPY.Name = "txtPY";
            this.txtPY.RealValue = "";
            this.txtPY.Size = new System.Drawing.Size(242, 23);
            this.txtPY.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtPY, 3);
            this.txtPY.ValueItem = null;
            this.dcm.SetValueMember(this.txtPY, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "五笔码：";
            // 
            // txtWB
            // 
            this.txtWB.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtWB, "DictValueWB");
            this.txtWB.EmptyTextTip = null;
            this.txtWB.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtWB, true);
            this.dcm.SetIsUse(this.txtWB, true);
            this.txtWB.Location = new System.Drawing.Point(111, 133);
            this.txtWB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWB.MaxLength = 20;
            this.txtWB.Name = "txtWB";
            this.txtWB.RealValue = "";
            this.txtWB.Size = new System.Drawing.Size(242, 23);
            this.txtWB.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtWB, 4);
            this.txtWB.ValueItem = null;
            this.dcm.SetValueMember(this.txtWB, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 174);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "排序：";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.DisplayItem = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.dcm.SetDisplayMember(this.txtOrderNo, "DictValueOrderNo");
            this.txtOrderNo.EmptyTextTip = null;
            this.txtOrderNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtOrderNo, true);
            this.txtOrderNo.FormatString = "0";
            this.dcm.SetIsUse(this.txtOrderNo, true);
            this.txtOrderNo.Location = new System.Drawing.Point(111, 169);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.PrefixSign = "";
            this.txtOrderNo.RealValue = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
            this.txtOrderNo.Size = new System.Drawing.Size(110, 23);
            this.txtOrderNo.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtOrderNo, 5);
            this.txtOrderNo.Text = "0";
            this.txtOrderNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOrderNo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOrderNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtOrderNo, "");
            // 
            // chBoxAllowChangeCode
            // 
            this.chBoxAllowChangeCode.AutoSize = true;
            this.chBoxAllowChangeCode.Checked = true;
            this.chBoxAllowChangeCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxAllowChangeCode.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.chBoxAllowChangeCode, "AllowChangeCode");
            this.dcm.SetEnterIsTab(this.chBoxAllowChangeCode, false);
            this.dcm.SetIsUse(this.chBoxAllowChangeCode, true);
            this.chBoxAllowChangeCode.Location = new System.Drawing.Point(111, 289);
            this.chBoxAllowChangeCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chBoxAllowChangeCode.Name = "chBoxAllowChangeCode";
            this.chBoxAllowChangeCode.Size = new System.Drawing.Size(110, 18);
            this.chBoxAllowChangeCode.TabIndex = 8;
            this.dcm.SetTabIndex(this.chBoxAllowChangeCode, 8);
            this.chBoxAllowChangeCode.Text = "允许修改代码";
            this.chBoxAllowChangeCode.UseVisualStyleBackColor = true;
            this.chBoxAllowChangeCode.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxAllowChangeCode, "");
            // 
            // chBoxAllowDel
            // 
            this.chBoxAllowDel.AutoSize = true;
            this.chBoxAllowDel.Checked = true;
            this.chBoxAllowDel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBoxAllowDel.DisplayItem = ((object)(true));
            this.dcm.SetDisplayMember(this.chBoxAllowDel, "AllowDel");
            this.dcm.SetEnterIsTab(this.chBoxAllowDel, false);
            this.dcm.SetIsUse(this.chBoxAllowDel, true);
            this.chBoxAllowDel.Location = new System.Drawing.Point(241, 289);
            this.chBoxAllowDel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chBoxAllowDel.Name = "chBoxAllowDel";
            this.chBoxAllowDel.Size = new System.Drawing.Size(82, 18);
            this.chBoxAllowDel.TabIndex = 9;
            this.dcm.SetTabIndex(this.chBoxAllowDel, 9);
            this.chBoxAllowDel.Text = "允许删除";
            this.chBoxAllowDel.UseVisualStyleBackColor = true;
            this.chBoxAllowDel.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxAllowDel, "");
            // 
            // FrmDictEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(398, 397);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chBoxAllowDel);
            this.Controls.Add(this.chBoxAllowChangeCode);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.txtDictRemark);
            this.Controls.Add(this.txtWB);
            this.Controls.Add(this.txtPY);
            this.Controls.Add(this.txtDictValue);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDictCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDictEdit";
            this.Text = "字典信息维护";
            this.Load += new System.EventHandler(this.FrmDictEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtDictCode, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtDictValue, 0);
            this.Controls.SetChildIndex(this.txtPY, 0);
            this.Controls.SetChildIndex(this.txtWB, 0);
            this.Controls.SetChildIndex(this.txtDictRemark, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.chBoxAllowChangeCode, 0);
            this.Controls.SetChildIndex(this.chBoxAllowDel, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtOrderNo, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
