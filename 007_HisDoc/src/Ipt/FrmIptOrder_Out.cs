/*
 * Editing dialog for a discharge order: a discharge time, a diagnosis with its condition type, a
 * discharge condition and a leave mode. On load, configuration sets the time. The condition and
 * mode boxes become dictionary pickers filled with configured defaults, and the condition-type
 * list is filled. The diagnosis box is read-only, so it changes only through the select button.
 * That button opens a diagnosis picker and copies back both the diagnosis and its condition type.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Enums;
using His.Com.Win;
using His.Com.Win.SelectForm;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院医嘱 - 出院医嘱
    /// </summary>
    public class FrmIptOrder_Out : FrmBaseEdit
    {
        private EvtaVia.Win.Controls.EditDateTimePicker dtpOrderTime;
        private Label label3;
        private Label label1;
        private Label label2;
        private Label label4;
        private EditText txtOutCond;
        private EditText txtDiag;
        private EditText txtOutMode;
        private Label label5;
        private Button btnSelectDiag;
        private EditComboBox coBoxDiagCondType;
        private System.ComponentModel.IContainer components = null;

        public FrmIptOrder_Out()
        {
            InitializeComponent();
        }

        private void FrmIptOrder_Out_Load(object sender, EventArgs e)
        {
            // A configured hour of 0 times the order now; any other value schedules it for that
            // hour tomorrow.
            if (ConfigServer.Doc.Ipt_OutOrder_Hours == 0)
            {
                dtpOrderTime.Value = DateTime.Now;
            }
            else
            {
                // Example: at 14:31 on day D with the setting 10, Date clears the time of D+1 and
                // AddHours gives D+1 10:00. A value of 24 or more moves the time into later days.
                dtpOrderTime.Value = DateTime.Now.AddDays(1).Date.AddHours(ConfigServer.Doc.Ipt_OutOrder_Hours);
            }
            // These two boxes are the only fields not set to treat Enter as Tab, which matches
            // their prompt to press Enter to search.
            ComboxGridEx.SetDictCoGrid(this, txtOutCond, "出院情况", EmDictType.IptOutCond);
            ComboxGridEx.SetDictCoGrid(this, txtOutMode, "离院方式", EmDictType.IptOutMode);
            ComBoxEx.BindDict(coBoxDiagCondType, EmDictType.IptCond, null, false);
            // Fills in each box's configured default code together with its display name.
            txtOutCond.SetValue(ConfigServer.Doc.Ipt_OutOrder_CondCode, ConfigServer.Doc.Ipt_OutOrder_CondName);
            txtOutMode.SetValue(ConfigServer.Doc.Ipt_OutOrder_OutMode, ConfigServer.Doc.Ipt_OutOrder_OutModeName);
        }

        private void btnSelectDiag_Click(object sender, EventArgs e)
        {
            var frm = new FrmSelectDiag();
            frm.SelectMode = 1;
            // Any result other than OK leaves the current diagnosis and condition type untouched.
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            txtDiag.SetValue(frm.SelectedDiag.DiagNo, frm.SelectedDiag.DiagName);
            // The picker also returns the condition type, so every chosen diagnosis overwrites the
            // combo box value.
            coBoxDiagCondType.ValueItem = frm.CondType;
        }

        /// <summary> 清理所有正在使用的资源。</summary>
        protected override void Dispose(bool disposing)
        {
            // Same disposal rule as the base pattern: owned components are released only when
            // disposing is true.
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
            this.dtpOrderTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOutCond = new EvtaVia.Win.Controls.EditText();
            this.txtDiag = new EvtaVia.Win.Controls.EditText();
            this.txtOutMode = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSelectDiag = new System.Windows.Forms.Button();
            this.coBoxDiagCondType = new EvtaVia.Win.Controls.EditComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 184);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(440, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(286, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(361, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // dtpOrderTime
            // 
            this.dtpOrderTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpOrderTime.DisplayItem = new System.DateTime(2023, 10, 9, 14, 31, 24, 0);
            this.dcm.SetDisplayMember(this.dtpOrderTime, "OrderTime");
            this.dcm.SetEnterIsTab(this.dtpOrderTime, true);
            this.dtpOrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm.SetIsUse(this.dtpOrderTime, true);
            this.dtpOrderTime.Location = new System.Drawing.Point(119, 18);
            this.dtpOrderTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpOrderTime.Name = "dtpOrderTime";
            this.dtpOrderTime.Size = new System.Drawing.Size(231, 23);
            this.dtpOrderTime.TabIndex = 1;
            this.dcm.SetTabIndex(this.dtpOrderTime, 1);
            this.dtpOrderTime.TabStop = false;
            this.dtpOrderTime.Value = new System.DateTime(2023, 10, 9, 14, 31, 24, 0);
            this.dtpOrderTime.ValueItem = true;
            this.dcm.SetValueMember(this.dtpOrderTime, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(38, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "出院时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "出院情况：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "出院诊断：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "离院方式：";
            // 
            // txtOutCond
            // 
            this.txtOutCond.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtOutCond, "");
            this.txtOutCond.EmptyTextTip = "回车检索";
            this.txtOutCond.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOutCond, false);
            this.dcm.SetIsUse(this.txtOutCond, true);
            this.txtOutCond.Location = new System.Drawing.Point(119, 105);
            this.txtOutCond.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutCond.Name = "txtOutCond";
            this.txtOutCond.RealValue = "";
            this.txtOutCond.Size = new System.Drawing.Size(231, 23);
            this.txtOutCond.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtOutCond, 4);
            this.txtOutCond.ValueItem = null;
            this.dcm.SetValueMember(this.txtOutCond, "OutCond");
            // 
            // txtDiag
            // 
            this.txtDiag.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtDiag, "DiagName");
            this.txtDiag.EmptyTextTip = null;
            this.txtDiag.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtDiag, true);
            this.dcm.SetIsUse(this.txtDiag, true);
            this.txtDiag.Location = new System.Drawing.Point(119, 47);
            this.txtDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiag.Name = "txtDiag";
            this.txtDiag.ReadOnly = true;
            this.txtDiag.RealValue = "";
            this.txtDiag.Size = new System.Drawing.Size(231, 23);
            this.txtDiag.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtDiag, 2);
            this.txtDiag.ValueItem = null;
            this.dcm.SetValueMember(this.txtDiag, "DiagNo");
            // 
            // txtOutMode
            // 
            this.txtOutMode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtOutMode, "");
            this.txtOutMode.EmptyTextTip = "回车检索";
            this.txtOutMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOutMode, false);
            this.dcm.SetIsUse(this.txtOutMode, true);
            this.txtOutMode.Location = new System.Drawing.Point(119, 134);
            this.txtOutMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutMode.Name = "txtOutMode";
            this.txtOutMode.RealValue = "";
            this.txtOutMode.Size = new System.Drawing.Size(231, 23);
            this.txtOutMode.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtOutMode, 5);
            this.txtOutMode.ValueItem = null;
            this.dcm.SetValueMember(this.txtOutMode, "OutMode");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "诊断病情：";
            // 
            // btnSelectDiag
            // 
            this.btnSelectDiag.Location = new System.Drawing.Point(355, 45);
            this.btnSelectDiag.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectDiag.Name = "btnSelectDiag";
            this.btnSelectDiag.Size = new System.Drawing.Size(64, 26);
            this.btnSelectDiag.TabIndex = 9;
            this.btnSelectDiag.TabStop = false;
            this.btnSelectDiag.Text = "选择";
            this.btnSelectDiag.UseVisualStyleBackColor = true;
            this.btnSelectDiag.Click += new System.EventHandler(this.btnSelectDiag_Click);
            // 
            // coBoxDiagCondType
            // 
            this.coBoxDiagCondType.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxDiagCondType, "DiagCondTypeName");
            this.coBoxDiagCondType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxDiagCondType, true);
            this.coBoxDiagCondType.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxDiagCondType, true);
            this.coBoxDiagCondType.Location = new System.Drawing.Point(119, 76);
            this.coBoxDiagCondType.Name = "coBoxDiagCondType";
            this.coBoxDiagCondType.Size = new System.Drawing.Size(231, 22);
            this.coBoxDiagCondType.TabIndex = 10;
            this.dcm.SetTabIndex(this.coBoxDiagCondType, 0);
            this.coBoxDiagCondType.TabStop = false;
            this.coBoxDiagCondType.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxDiagCondType, "DiagCondType");
            // 
            // FrmIptOrder_Out
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 219);
            this.Controls.Add(this.coBoxDiagCondType);
            this.Controls.Add(this.btnSelectDiag);
            this.Controls.Add(this.txtOutMode);
            this.Controls.Add(this.txtDiag);
            this.Controls.Add(this.txtOutCond);
            this.Controls.Add(this.dtpOrderTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "FrmIptOrder_Out";
            this.Text = "出院医嘱";
            this.Load += new System.EventHandler(this.FrmIptOrder_Out_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.dtpOrderTime, 0);
            this.Controls.SetChildIndex(this.txtOutCond, 0);
            this.Controls.SetChildIndex(this.txtDiag, 0);
            this.Controls.SetChildIndex(this.txtOutMode, 0);
            this.Controls.SetChildIndex(this.btnSelectDiag, 0);
            this.Controls.SetChildIndex(this.coBoxDiagCondType, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
