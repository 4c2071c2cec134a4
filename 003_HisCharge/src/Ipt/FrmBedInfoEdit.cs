/*
 * Edits one bed record: labelled fields are bound through dcm to member names such as BedGroupId,
 * WardId, BedName and IsValid. On load, the bed group picker gets its list from BedInfoBLL. When
 * adding rather than editing, the read-only ward field is filled from CurrWard, and the form
 * closes if no ward was given.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Charge.DaBLL;
using His.DBModel;

namespace His.Charge.Ipt
{
    /// <summary>
    /// 病床维护界面
    /// </summary>
    public class FrmBedInfoEdit : FrmBaseEdit
    {
        private BedInfoBLL BLLObj { get; } = new BedInfoBLL();
        private Label label1;
        private EditText txtBedGroup;
        private Label label2;
        private EditText txtWard;
        private Label label3;
        private EditText editText2;
        private Label label4;
        private EditText txtBedName;
        private Label label5;
        private EditText editText4;
        private EditCheckBox chBoxIsValid;
        private System.ComponentModel.IContainer components = null;

        /// <inheritdoc />
        public FrmBedInfoEdit()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// 当前病区:用于新增显示病区
        /// </summary>
        public Com_Dept CurrWard { set; get; }
        /// <inheritdoc />
        private void FrmBedInfoEdit_Load(object sender, EventArgs e)
        {
            // GetBedGroups is passed as a delegate here, not called here.
            this.InitCoBoxGrid(this.txtBedGroup, BLLObj.GetBedGroups);
            // Adding a bed requires a ward; without CurrWard the user is told and the form closes.
            if (!EditArg.IsEditShow)
            {
                if (CurrWard == null)
                {
                    this.ShowMessageBox("未选中病区");
                    this.Close();
                }
            }
        }
        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so FrmBedInfoEdit_Load runs first; the ?. below keep a
            // missing ward from throwing.
            base.OnLoad(e);
            if (!EditArg.IsEditShow)
            {
                this.txtWard.ValueItem = this.CurrWard?.Id;
                this.txtWard.Text = CurrWard?.DeptName;
            }
        }
        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtBedGroup = new EvtaVia.Win.Controls.EditText();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWard = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.editText2 = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBedName = new EvtaVia.Win.Controls.EditText();
            this.label5 = new System.Windows.Forms.Label();
            this.editText4 = new EvtaVia.Win.Controls.EditText();
            this.chBoxIsValid = new EvtaVia.Win.Controls.EditCheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 201);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Size = new System.Drawing.Size(407, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(253, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(328, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "床位组：";
            // 
            // txtBedGroup
            // 
            this.txtBedGroup.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBedGroup, "BedGroupName");
            this.txtBedGroup.EmptyTextTip = "回车选择";
            this.txtBedGroup.EmptyTextTipColor = System.Drawing.Color.FromArgb(255, 192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBedGroup, false);
            this.dcm.SetIsUse(this.txtBedGroup, true);
            this.txtBedGroup.Location = new System.Drawing.Point(98, 43);
            this.txtBedGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBedGroup.Name = "txtBedGroup";
            this.txtBedGroup.RealValue = "";
            this.txtBedGroup.Size = new System.Drawing.Size(237, 23);
            this.txtBedGroup.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtBedGroup, 2);
            this.txtBedGroup.ValueItem = null;
            this.dcm.SetValueMember(this.txtBedGroup, "BedGroupId");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "病区：";
            // 
            // txtWard
            // 
            this.txtWard.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtWard, "WardName");
            this.txtWard.EmptyTextTip = null;
            this.txtWard.EmptyTextTipColor = System.Drawing.Color.FromArgb(255, 192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtWard, false);
            this.dcm.SetIsUse(this.txtWard, true);
            this.txtWard.Location = new System.Drawing.Point(98, 14);
            this.txtWard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtWard.Name = "txtWard";
            this.txtWard.ReadOnly = true;
            this.txtWard.RealValue = "";
            this.txtWard.Size = new System.Drawing.Size(237, 23);
            this.txtWard.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtWard, 1);
            this.txtWard.TabStop = false;
            this.txtWard.ValueItem = null;
            this.dcm.SetValueMember(this.txtWard, "WardId");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "所属房间：";
            // 
            // editText2
            // 
            this.editText2.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText2, "RoomName");
            this.editText2.EmptyTextTip = null;
            this.editText2.EmptyTextTipColor = System.Drawing.Color.FromArgb(255, 192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText2, true);
            this.dcm.SetIsUse(this.editText2, true);
            this.editText2.Location = new System.Drawing.Point(98, 101);
            this.editText2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText2.Name = "editText2";
            this.editText2.RealValue = "";
            this.editText2.Size = new System.Drawing.Size(237, 23);
            this.editText2.TabIndex = 4;
            this.dcm.SetTabIndex(this.editText2, 4);
            this.editText2.ValueItem = null;
            this.dcm.SetValueMember(this.editText2, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "床号：";
            // 
            // txtBedName
            // 
            this.txtBedName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtBedName, "BedName");
            this.txtBedName.EmptyTextTip = null;
            this.txtBedName.EmptyTextTipColor = System.Drawing.Color.FromArgb(255, 192, 192, 255);
            this.dcm.SetEnterIsTab(this.txtBedName, true);
            this.dcm.SetIsUse(this.txtBedName, true);
            this.txtBedName.Location = new System.Drawing.Point(98, 72);
            this.txtBedName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBedName.Name = "txtBedName";
            this.txtBedName.RealValue = "";
            this.txtBedName.Size = new System.Drawing.Size(237, 23);
            this.txtBedName.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtBedName, 3);
            this.txtBedName.ValueItem = null;
            this.dcm.SetValueMember(this.txtBedName, "Id");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "备注：";
            // 
            // editText4
            // 
            this.editText4.DisplayItem = "";
            this.dcm.SetDisplayMember(this.editText4, "Remark");
            this.editText4.EmptyTextTip = null;
            this.editText4.EmptyTextTipColor = System.Drawing.Color.FromArgb(255, 192, 192, 255);
            this.dcm.SetEnterIsTab(this.editText4, true);
            this.dcm.SetIsUse(this.editText4, true);
            this.editText4.Location = new System.Drawing.Point(98, 130);
            this.editText4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText4.Name = "editText4";
            this.editText4.RealValue = "";
            this.editText4.Size = new System.Drawing.Size(237, 23);
            this.editText4.TabIndex = 99;
            this.dcm.SetTabIndex(this.editText4, 99);
            this.editText4.TabStop = false;
            this.editText4.ValueItem = null;
            this.dcm.SetValueMember(this.editText4, "");
            // 
            // chBoxIsValid
            // 
            this.chBoxIsValid.AutoSize = true;
            this.chBoxIsValid.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsValid, "IsValid");
            this.dcm.SetEnterIsTab(this.chBoxIsValid, true);
            this.dcm.SetIsUse(this.chBoxIsValid, true);
            this.chBoxIsValid.Location = new System.Drawing.Point(98, 159);
            this.chBoxIsValid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chBoxIsValid.Name = "chBoxIsValid";
            this.chBoxIsValid.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsValid.TabIndex = 9;
            this.dcm.SetTabIndex(this.chBoxIsValid, 9);
            this.chBoxIsValid.TabStop = false;
            this.chBoxIsValid.Text = "是否有效";
            this.chBoxIsValid.UseVisualStyleBackColor = true;
            this.chBoxIsValid.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsValid, "");
            // 
            // FrmBedInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 236);
            this.Controls.Add(this.chBoxIsValid);
            this.Controls.Add(this.txtWard);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBedName);
            this.Controls.Add(this.editText4);
            this.Controls.Add(this.editText2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBedGroup);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "FrmBedInfoEdit";
            this.Text = "床位维护";
            this.Load += new System.EventHandler(this.FrmBedInfoEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtBedGroup, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.editText2, 0);
            this.Controls.SetChildIndex(this.editText4, 0);
            this.Controls.SetChildIndex(this.txtBedName, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtWard, 0);
            this.Controls.SetChildIndex(this.chBoxIsValid, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
