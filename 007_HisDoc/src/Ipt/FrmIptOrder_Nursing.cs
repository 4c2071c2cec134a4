/*
 * Editing dialog for a nursing-routine inpatient order: a start time, a nursing level, an eating
 * status, a patient condition and a note. The note defaults to a general internal-medicine nursing
 * routine. The constructor builds the controls. The Load handler then resets the time and fills
 * the three drop-down lists, so the lists stay empty until the form loads. Save and cancel come
 * from the inherited buttons in panel1.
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
    /// 住院医嘱 - 护理常规相关信息
    /// </summary>
    public class FrmIptOrder_Nursing : FrmBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private EditComboBox coBoxNuresLevel;
        private System.Windows.Forms.Label label2;
        private EditComboBox coBoxEatingStatus;
        private System.Windows.Forms.Label label3;
        private EditComboBox coBoxPatStatus;
        private System.Windows.Forms.Label label4;
        private EditText txtOrderNote;
        private EvtaVia.Win.Controls.EditDateTimePicker dtpOrderTime;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        public FrmIptOrder_Nursing()
        {
            InitializeComponent();
        }

        private void FrmIptOrder_Nursing_Load(object sender, EventArgs e)
        {
            // Replaces the fixed design-time value, so each opening starts at the current moment.
            dtpOrderTime.Value = DateTime.Now;
            // Each call fills one list from its own dictionary type, passing the same null and
            // false arguments.
            His.Com.Win.ComBoxEx.BindDict(coBoxNuresLevel, EmDictType.IptNursLeve, null, false);
            ComBoxEx.BindDict(coBoxEatingStatus, EmDictType.IptEatingStatus, null, false);
            ComBoxEx.BindDict(coBoxPatStatus, EmDictType.IptCond, null, false);
        }

        /// <summary> 清理所有正在使用的资源。</summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the finalizer path (disposing
            // false) goes straight to the base.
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
            this.label1 = new System.Windows.Forms.Label();
            this.coBoxNuresLevel = new EvtaVia.Win.Controls.EditComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.coBoxEatingStatus = new EvtaVia.Win.Controls.EditComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.coBoxPatStatus = new EvtaVia.Win.Controls.EditComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOrderNote = new EvtaVia.Win.Controls.EditText();
            this.dtpOrderTime = new EvtaVia.Win.Controls.EditDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 180);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(340, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(186, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(261, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "护理等级：";
            // 
            // coBoxNuresLevel
            // 
            this.coBoxNuresLevel.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxNuresLevel, "NuresLevelName");
            this.coBoxNuresLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxNuresLevel, true);
            this.coBoxNuresLevel.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxNuresLevel, true);
            this.coBoxNuresLevel.Location = new System.Drawing.Point(110, 47);
            this.coBoxNuresLevel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxNuresLevel.Name = "coBoxNuresLevel";
            this.coBoxNuresLevel.Size = new System.Drawing.Size(183, 22);
            this.coBoxNuresLevel.TabIndex = 2;
            this.dcm.SetTabIndex(this.coBoxNuresLevel, 2);
            this.coBoxNuresLevel.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxNuresLevel, "NuresLevel");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "饮食情况：";
            // 
            // coBoxEatingStatus
            // 
            this.coBoxEatingStatus.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxEatingStatus, "EatingStatusName");
            this.coBoxEatingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxEatingStatus, true);
            this.coBoxEatingStatus.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxEatingStatus, true);
            this.coBoxEatingStatus.Location = new System.Drawing.Point(110, 76);
            this.coBoxEatingStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxEatingStatus.Name = "coBoxEatingStatus";
            this.coBoxEatingStatus.Size = new System.Drawing.Size(183, 22);
            this.coBoxEatingStatus.TabIndex = 3;
            this.dcm.SetTabIndex(this.coBoxEatingStatus, 3);
            this.coBoxEatingStatus.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxEatingStatus, "EatingStatus");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "病情：";
            // 
            // coBoxPatStatus
            // 
            this.coBoxPatStatus.DisplayItem = "";
            this.dcm.SetDisplayMember(this.coBoxPatStatus, "IptCondName");
            this.coBoxPatStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dcm.SetEnterIsTab(this.coBoxPatStatus, true);
            this.coBoxPatStatus.FormattingEnabled = true;
            this.dcm.SetIsUse(this.coBoxPatStatus, true);
            this.coBoxPatStatus.Location = new System.Drawing.Point(110, 105);
            this.coBoxPatStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.coBoxPatStatus.Name = "coBoxPatStatus";
            this.coBoxPatStatus.Size = new System.Drawing.Size(183, 22);
            this.coBoxPatStatus.TabIndex = 4;
            this.dcm.SetTabIndex(this.coBoxPatStatus, 4);
            this.coBoxPatStatus.ValueItem = -1;
            this.dcm.SetValueMember(this.coBoxPatStatus, "IptCond");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "护理嘱托：";
            // 
            // txtOrderNote
            // 
            this.txtOrderNote.DisplayItem = "内科护理常规";
            this.dcm.SetDisplayMember(this.txtOrderNote, "OrderNote");
            this.txtOrderNote.EmptyTextTip = null;
            this.txtOrderNote.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtOrderNote, true);
            this.dcm.SetIsUse(this.txtOrderNote, true);
            this.txtOrderNote.Location = new System.Drawing.Point(110, 134);
            this.txtOrderNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOrderNote.Name = "txtOrderNote";
            this.txtOrderNote.RealValue = "内科护理常规";
            this.txtOrderNote.Size = new System.Drawing.Size(183, 23);
            this.txtOrderNote.TabIndex = 5;
            this.dcm.SetTabIndex(this.txtOrderNote, 5);
            this.txtOrderNote.Text = "内科护理常规";
            this.txtOrderNote.ValueItem = null;
            this.dcm.SetValueMember(this.txtOrderNote, "");
            // 
            // dtpOrderTime
            // 
            this.dtpOrderTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpOrderTime.DisplayItem = new System.DateTime(2023, 10, 5, 23, 33, 2, 0);
            this.dcm.SetDisplayMember(this.dtpOrderTime, "OrderTime");
            this.dcm.SetEnterIsTab(this.dtpOrderTime, true);
            this.dtpOrderTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dcm.SetIsUse(this.dtpOrderTime, true);
            this.dtpOrderTime.Location = new System.Drawing.Point(110, 17);
            this.dtpOrderTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpOrderTime.Name = "dtpOrderTime";
            this.dtpOrderTime.Size = new System.Drawing.Size(183, 23);
            this.dtpOrderTime.TabIndex = 1;
            this.dcm.SetTabIndex(this.dtpOrderTime, 1);
            this.dtpOrderTime.TabStop = false;
            this.dtpOrderTime.Value = new System.DateTime(2023, 10, 5, 23, 33, 2, 0);
            this.dtpOrderTime.ValueItem = true;
            this.dcm.SetValueMember(this.dtpOrderTime, "");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "开始时间：";
            // 
            // FrmIptOrder_Nursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 215);
            this.Controls.Add(this.dtpOrderTime);
            this.Controls.Add(this.txtOrderNote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.coBoxPatStatus);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.coBoxEatingStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.coBoxNuresLevel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Name = "FrmIptOrder_Nursing";
            this.Text = "护理常规";
            this.Load += new System.EventHandler(this.FrmIptOrder_Nursing_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.coBoxNuresLevel, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.coBoxEatingStatus, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.coBoxPatStatus, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtOrderNote, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dtpOrderTime, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
