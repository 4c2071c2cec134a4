/*
 * Area edit form built on FrmBaseEdit. InitializeComponent lays out labelled EditText boxes and,
 * through dcm, binds each to a model field: PCode, PCaption, AreaCode, AreaName, AreaNamePY,
 * AreaNameWB and Remark. On Load, the name box and its pinyin and wubi code boxes are passed
 * together to EasyCode.SetEasyCode. In edit mode the code box is locked.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Forms
{
    public class FrmDictAreaEdit : FrmBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private Controls.EditText txtAreaCode;
        private System.Windows.Forms.Label label2;
        private Controls.EditText txtAreaName;
        private System.Windows.Forms.Label label3;
        private Controls.EditText txtAreaNamePY;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Shows the parent caption (PCaption). InitializeComponent makes it read-only with TabStop
        /// off, so Tab skips it.
        /// </summary>
        private Controls.EditText editText4;
        private Controls.EditText txtAreaNameWB;
        private Controls.EditText editText6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Shows the parent code (PCode). It is read-only and skipped by Tab, like editText4.
        /// </summary>
        private Controls.EditText editText1;


        private System.ComponentModel.IContainer components = null;

        public FrmDictAreaEdit()
        {
            InitializeComponent();
        }


        private void FrmDictAreaEdit_Load(object sender, EventArgs e)
        {
            EasyCode.SetEasyCode(txtAreaName, txtAreaNamePY, txtAreaNameWB);
            // If EditArg.IsEditShow is true, AreaCode becomes read-only. Otherwise it stays
            // editable.
            if (EditArg.IsEditShow)
            {
                txtAreaCode.ReadOnly = true;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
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
            this.txtAreaCode = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAreaName = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAreaNamePY = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.txtAreaNameWB = new EvtaVia.Win.Controls.EditText();
            this.editText6 = new EvtaVia.Win.Controls.EditText();
            this.label7 = new System.Windows.Forms.Label();
            this.editText1 = new EvtaVia.Win.Controls.EditText();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 307);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.panel1.Size = new System.Drawing.Size(405, 42);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(231, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnSave.Size = new System.Drawing.Size(85, 38);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(316, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.btnCancel.Size = new System.Drawing.Size(85, 38);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "编码：";
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaCode, "AreaCode");
            this.txtAreaCode.EmptyTextTip = null;
            this.txtAreaCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtAreaCode, true);
            this.dcm.SetIsUse(this.txtAreaCode, true);
            this.txtAreaCode.Location = new System.Drawing.Point(96, 95);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.RealValue = "";
            this.txtAreaCode.Size = new System.Drawing.Size(264, 26);
            this.txtAreaCode.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtAreaCode, 1);
            this.txtAreaCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaCode, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "名称：";
            // 
            // txtAreaName
            // 
            this.txtAreaName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaName, "AreaName");
            this.txtAreaName.EmptyTextTip = null;
            this.txtAreaName.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtAreaName, true);
            this.dcm.SetIsUse(this.txtAreaName, true);
            this.txtAreaName.Location = new System.Drawing.Point(96, 133);
            this.txtAreaName.Name = "txtAreaName";
            this.txtAreaName.RealValue = "";
            this.txtAreaName.Size = new System.Drawing.Size(264, 26);
            this.txtAreaName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtAreaName, 2);
            this.txtAreaName.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaName, "");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "拼音码：";
            // 
            // txtAreaNamePY
            // 
            this.txtAreaNamePY.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaNamePY, "AreaNamePY");
            this.txtAreaNamePY.EmptyTextTip = null;
            this.txtAreaNamePY.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtAreaNamePY, true);
            this.dcm.SetIsUse(this.txtAreaNamePY, true);
            this.txtAreaNamePY.Location = new System.Drawing.Point(96, 171);
            this.txtAreaNamePY.Name = "txtAreaNamePY";
            this.txtAreaNamePY.RealValue = "";
            this.txtAreaNamePY.Size = new System.Drawing.Size(264, 26);
            this.txtAreaNamePY.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtAreaNamePY, 3);
            this.txtAreaNamePY.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaNamePY, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "五笔码：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 20);
            this.label5.TabIndex = 3;
            this.label5.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(43, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "上级：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "PCaption");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(96, 57);
            this.editText4.Name = "editText4";
            this.editText4.ReadOnly = true;
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(264, 26);
            this.editText4.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText4, 0);
            this.editText4.TabStop = false;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // txtAreaNameWB
            // 
            this.txtAreaNameWB.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtAreaNameWB, "AreaNameWB");
            this.txtAreaNameWB.EmptyTextTip = null;
            this.txtAreaNameWB.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtAreaNameWB, true);
            this.dcm.SetIsUse(this.txtAreaNameWB, true);
            this.txtAreaNameWB.Location = new System.Drawing.Point(96, 209);
            this.txtAreaNameWB.Name = "txtAreaNameWB";
            this.txtAreaNameWB.RealValue = "";
            this.txtAreaNameWB.Size = new System.Drawing.Size(264, 26);
            this.txtAreaNameWB.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtAreaNameWB, 4);
            this.txtAreaNameWB.ValueItem = null;
            this.dcm.SetValueMember(this.txtAreaNameWB, "");
            // 
            // editText6
            // 
            this.editText6.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText6, "Remark");
            this.editText6.EmptyTextTip = null;
            this.editText6.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText6, true);
            this.dcm.SetIsUse(this.editText6, true);
            this.editText6.Location = new System.Drawing.Point(96, 247);
            this.editText6.Name = "editText6";
            this.editText6.RealValue = "";
            this.editText6.Size = new System.Drawing.Size(264, 26);
            this.editText6.TabIndex = 5;
            this.dcm.SetTabIndex(this.editText6, 5);
            this.editText6.ValueItem = null;
            this.dcm.SetValueMember(this.editText6, "");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 3;
            this.label7.Text = "上级编码：";
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText1, "PCode");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText1, true);
            this.dcm.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(96, 20);
            this.editText1.Name = "editText1";
            this.editText1.ReadOnly = true;
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(264, 26);
            this.editText1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editText1, 0);
            this.editText1.TabStop = false;
            this.editText1.ValueItem = null;
            this.dcm.SetValueMember(this.editText1, "");
            // 
            // FrmDictAreaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 349);
            this.Controls.Add(this.editText6);
            this.Controls.Add(this.txtAreaNameWB);
            this.Controls.Add(this.txtAreaNamePY);
            this.Controls.Add(this.txtAreaName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.editText1);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAreaCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmDictAreaEdit";
            this.Text = "区域编辑";
            this.Load += new System.EventHandler(this.FrmDictAreaEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtAreaCode, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.editText1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtAreaName, 0);
            this.Controls.SetChildIndex(this.txtAreaNamePY, 0);
            this.Controls.SetChildIndex(this.txtAreaNameWB, 0);
            this.Controls.SetChildIndex(this.editText6, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
