/*
 * A dialog for editing one fee type record. Each input control is tagged with a property name of
 * the record, such as FeeNo, FeeName, IsValid or SortNo. On load, the dialog appends the record's
 * classification to its title and links the name box to the easy-code box.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Enums;
using His.DBModel;

namespace His.BaseInfo
{
    public class FrmMedFeeTypeEdit : FrmBaseEdit
    {
        private EditCheckBox chBoxIsInpatient;
        private EditCheckBox chBoxIsOutpatient;
        private EditCheckBox chBoxIsDrugCN;
        private EditCheckBox chBoxIsDrugWest;
        private EditText txtEasyCode;
        private Label label4;
        /// <summary>
        /// Besides its FeeNo display member, this control is the only one given a value member,
        /// "Id".
        /// </summary>
        private EditText txtFeeNo;
        private Label label3;
        private EditCheckBox chBoxIsMedItem;
        private EditText txtRemark;
        private Label label6;
        private EditText txtFeeName;
        private Label label1;
        /// <summary>
        /// Tagged with IsMaterial.
        /// </summary>
        private EditCheckBox editCheckBox1;
        /// <summary>
        /// Tagged with IsValid.
        /// </summary>
        private EditCheckBox editCheckBox2;
        private Label label2;
        /// <summary>
        /// Tagged with SortNo, with format "0".
        /// </summary>
        private EditNumber editNumber1;
        private System.ComponentModel.IContainer components = null;

        public FrmMedFeeTypeEdit()
        {
            InitializeComponent();
        }

        private void FrmMedFeeTypeEdit_Load(object sender, EventArgs e)
        {
            #region 自定义加载

            // The edit path reads SetModel and the other path reads SaveModel. Either model must
            // be a Med_FeeType, because `as` would give null and reading Classify would then
            // throw.
            if (EditArg.IsEditShow)
            {
                Med_FeeType m = EditArg.SetModel as Med_FeeType;
                // Formatting the cast enum gives its member name, or the bare number if no member
                // matches.
                string strClassify = string.Format("{0}", (EmFeeTypeClassify) m.Classify);
                Text += " " + strClassify;
            }
            else
            {
                Med_FeeType m = EditArg.SaveModel as Med_FeeType;
                string strClassify = string.Format("{0}", (EmFeeTypeClassify) m.Classify);
                Text += " " + strClassify;
            }

            EasyCode.SetEasyCode(txtFeeName, txtEasyCode, null);

            #endregion
        }

        #region 自动生成

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, not during finalization.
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
            this.chBoxIsInpatient = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsOutpatient = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsDrugCN = new EvtaVia.Win.Controls.EditCheckBox();
            this.chBoxIsDrugWest = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtEasyCode = new EvtaVia.Win.Controls.EditText();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFeeNo = new EvtaVia.Win.Controls.EditText();
            this.label3 = new System.Windows.Forms.Label();
            this.chBoxIsMedItem = new EvtaVia.Win.Controls.EditCheckBox();
            this.txtRemark = new EvtaVia.Win.Controls.EditText();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFeeName = new EvtaVia.Win.Controls.EditText();
            this.label1 = new System.Windows.Forms.Label();
            this.editCheckBox1 = new EvtaVia.Win.Controls.EditCheckBox();
            this.editCheckBox2 = new EvtaVia.Win.Controls.EditCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.editNumber1 = new EvtaVia.Win.Controls.EditNumber();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 204);
            this.panel1.Size = new System.Drawing.Size(577, 35);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(423, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(498, 0);
            // 
            // chBoxIsInpatient
            // 
            this.chBoxIsInpatient.AutoSize = true;
            this.chBoxIsInpatient.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsInpatient, "IsInpatient");
            this.dcm.SetEnterIsTab(this.chBoxIsInpatient, true);
            this.dcm.SetIsUse(this.chBoxIsInpatient, true);
            this.chBoxIsInpatient.Location = new System.Drawing.Point(451, 60);
            this.chBoxIsInpatient.Name = "chBoxIsInpatient";
            this.chBoxIsInpatient.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsInpatient.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsInpatient, 0);
            this.chBoxIsInpatient.TabStop = false;
            this.chBoxIsInpatient.Text = "住院使用";
            this.chBoxIsInpatient.UseVisualStyleBackColor = true;
            this.chBoxIsInpatient.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsInpatient, "");
            // 
            // chBoxIsOutpatient
            // 
            this.chBoxIsOutpatient.AutoSize = true;
            this.chBoxIsOutpatient.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsOutpatient, "IsOutpatient");
            this.dcm.SetEnterIsTab(this.chBoxIsOutpatient, true);
            this.dcm.SetIsUse(this.chBoxIsOutpatient, true);
            this.chBoxIsOutpatient.Location = new System.Drawing.Point(351, 91);
            this.chBoxIsOutpatient.Name = "chBoxIsOutpatient";
            this.chBoxIsOutpatient.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsOutpatient.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsOutpatient, 0);
            this.chBoxIsOutpatient.TabStop = false;
            this.chBoxIsOutpatient.Text = "门诊使用";
            this.chBoxIsOutpatient.UseVisualStyleBackColor = true;
            this.chBoxIsOutpatient.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsOutpatient, "");
            // 
            // chBoxIsDrugCN
            // 
            this.chBoxIsDrugCN.AutoSize = true;
            this.chBoxIsDrugCN.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsDrugCN, "IsDrugCN");
            this.dcm.SetEnterIsTab(this.chBoxIsDrugCN, true);
            this.dcm.SetIsUse(this.chBoxIsDrugCN, true);
            this.chBoxIsDrugCN.Location = new System.Drawing.Point(451, 30);
            this.chBoxIsDrugCN.Name = "chBoxIsDrugCN";
            this.chBoxIsDrugCN.Size = new System.Drawing.Size(68, 18);
            this.chBoxIsDrugCN.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsDrugCN, 0);
            this.chBoxIsDrugCN.TabStop = false;
            this.chBoxIsDrugCN.Text = "中草药";
            this.chBoxIsDrugCN.UseVisualStyleBackColor = true;
            this.chBoxIsDrugCN.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsDrugCN, "");
            // 
            // chBoxIsDrugWest
            // 
            this.chBoxIsDrugWest.AutoSize = true;
            this.chBoxIsDrugWest.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsDrugWest, "IsDrugWest");
            this.dcm.SetEnterIsTab(this.chBoxIsDrugWest, true);
            this.dcm.SetIsUse(this.chBoxIsDrugWest, true);
            this.chBoxIsDrugWest.Location = new System.Drawing.Point(351, 60);
            this.chBoxIsDrugWest.Name = "chBoxIsDrugWest";
            this.chBoxIsDrugWest.Size = new System.Drawing.Size(54, 18);
            this.chBoxIsDrugWest.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsDrugWest, 0);
            this.chBoxIsDrugWest.TabStop = false;
            this.chBoxIsDrugWest.Text = "西药";
            this.chBoxIsDrugWest.UseVisualStyleBackColor = true;
            this.chBoxIsDrugWest.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsDrugWest, "");
            // 
            // txtEasyCode
            // 
            this.txtEasyCode.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtEasyCode, "EasyCode");
            this.txtEasyCode.EmptyTextTip = null;
            this.txtEasyCode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtEasyCode, true);
            this.dcm.SetIsUse(this.txtEasyCode, true);
            this.txtEasyCode.Location = new System.Drawing.Point(117, 89);
            this.txtEasyCode.Name = "txtEasyCode";
            this.txtEasyCode.RealValue = "";
            this.txtEasyCode.Size = new System.Drawing.Size(222, 23);
            this.txtEasyCode.TabIndex = 3;
            this.dcm.SetTabIndex(this.txtEasyCode, 3);
            this.txtEasyCode.ValueItem = null;
            this.dcm.SetValueMember(this.txtEasyCode, "");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 27;
            this.label4.Text = "助记码：";
            // 
            // txtFeeNo
            // 
            this.txtFeeNo.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeNo, "FeeNo");
            this.txtFeeNo.EmptyTextTip = null;
            this.txtFeeNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeNo, true);
            this.dcm.SetIsUse(this.txtFeeNo, true);
            this.txtFeeNo.Location = new System.Drawing.Point(117, 28);
            this.txtFeeNo.Name = "txtFeeNo";
            this.txtFeeNo.RealValue = "";
            this.txtFeeNo.Size = new System.Drawing.Size(81, 23);
            this.txtFeeNo.TabIndex = 1;
            this.dcm.SetTabIndex(this.txtFeeNo, 1);
            this.txtFeeNo.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeNo, "Id");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 26;
            this.label3.Text = "类型编号：";
            // 
            // chBoxIsMedItem
            // 
            this.chBoxIsMedItem.AutoSize = true;
            this.chBoxIsMedItem.DisplayItem = false;
            this.dcm.SetDisplayMember(this.chBoxIsMedItem, "IsMedItem");
            this.dcm.SetEnterIsTab(this.chBoxIsMedItem, true);
            this.dcm.SetIsUse(this.chBoxIsMedItem, true);
            this.chBoxIsMedItem.Location = new System.Drawing.Point(351, 30);
            this.chBoxIsMedItem.Name = "chBoxIsMedItem";
            this.chBoxIsMedItem.Size = new System.Drawing.Size(82, 18);
            this.chBoxIsMedItem.TabIndex = 0;
            this.dcm.SetTabIndex(this.chBoxIsMedItem, 0);
            this.chBoxIsMedItem.TabStop = false;
            this.chBoxIsMedItem.Text = "诊疗项目";
            this.chBoxIsMedItem.UseVisualStyleBackColor = true;
            this.chBoxIsMedItem.ValueItem = null;
            this.dcm.SetValueMember(this.chBoxIsMedItem, "");
            // 
            // txtRemark
            // 
            this.txtRemark.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtRemark, "Remark");
            this.txtRemark.EmptyTextTip = null;
            this.txtRemark.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtRemark, true);
            this.dcm.SetIsUse(this.txtRemark, true);
            this.txtRemark.Location = new System.Drawing.Point(117, 120);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.RealValue = "";
            this.txtRemark.Size = new System.Drawing.Size(222, 56);
            this.txtRemark.TabIndex = 4;
            this.dcm.SetTabIndex(this.txtRemark, 4);
            this.txtRemark.ValueItem = null;
            this.dcm.SetValueMember(this.txtRemark, "");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(63, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 23;
            this.label6.Text = "备注：";
            // 
            // txtFeeName
            // 
            this.txtFeeName.DisplayItem = "";
            this.dcm.SetDisplayMember(this.txtFeeName, "FeeName");
            this.txtFeeName.EmptyTextTip = null;
            this.txtFeeName.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.txtFeeName, true);
            this.dcm.SetIsUse(this.txtFeeName, true);
            this.txtFeeName.Location = new System.Drawing.Point(117, 58);
            this.txtFeeName.Name = "txtFeeName";
            this.txtFeeName.RealValue = "";
            this.txtFeeName.Size = new System.Drawing.Size(222, 23);
            this.txtFeeName.TabIndex = 2;
            this.dcm.SetTabIndex(this.txtFeeName, 2);
            this.txtFeeName.ValueItem = null;
            this.dcm.SetValueMember(this.txtFeeName, "");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 24;
            this.label1.Text = "类型名称：";
            // 
            // editCheckBox1
            // 
            this.editCheckBox1.AutoSize = true;
            this.editCheckBox1.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox1, "IsMaterial");
            this.dcm.SetEnterIsTab(this.editCheckBox1, true);
            this.dcm.SetIsUse(this.editCheckBox1, true);
            this.editCheckBox1.Location = new System.Drawing.Point(451, 91);
            this.editCheckBox1.Name = "editCheckBox1";
            this.editCheckBox1.Size = new System.Drawing.Size(54, 18);
            this.editCheckBox1.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox1, 0);
            this.editCheckBox1.TabStop = false;
            this.editCheckBox1.Text = "材料";
            this.editCheckBox1.UseVisualStyleBackColor = true;
            this.editCheckBox1.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox1, "");
            // 
            // editCheckBox2
            // 
            this.editCheckBox2.AutoSize = true;
            this.editCheckBox2.DisplayItem = false;
            this.dcm.SetDisplayMember(this.editCheckBox2, "IsValid");
            this.dcm.SetEnterIsTab(this.editCheckBox2, true);
            this.dcm.SetIsUse(this.editCheckBox2, true);
            this.editCheckBox2.Location = new System.Drawing.Point(451, 142);
            this.editCheckBox2.Name = "editCheckBox2";
            this.editCheckBox2.Size = new System.Drawing.Size(82, 18);
            this.editCheckBox2.TabIndex = 0;
            this.dcm.SetTabIndex(this.editCheckBox2, 0);
            this.editCheckBox2.TabStop = false;
            this.editCheckBox2.Text = "是否有效";
            this.editCheckBox2.UseVisualStyleBackColor = true;
            this.editCheckBox2.ValueItem = null;
            this.dcm.SetValueMember(this.editCheckBox2, "");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "排序：";
            // 
            // editNumber1
            // 
            this.editNumber1.DisplayItem = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dcm.SetDisplayMember(this.editNumber1, "SortNo");
            this.editNumber1.EmptyTextTip = null;
            this.editNumber1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcm.SetEnterIsTab(this.editNumber1, true);
            this.editNumber1.FormatString = "0";
            this.dcm.SetIsUse(this.editNumber1, true);
            this.editNumber1.Location = new System.Drawing.Point(260, 28);
            this.editNumber1.Name = "editNumber1";
            this.editNumber1.PrefixSign = "";
            this.editNumber1.RealValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.Size = new System.Drawing.Size(79, 23);
            this.editNumber1.TabIndex = 2;
            this.dcm.SetTabIndex(this.editNumber1, 2);
            this.editNumber1.TabStop = false;
            this.editNumber1.Text = "0";
            this.editNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumber1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.editNumber1.ValueItem = null;
            this.dcm.SetValueMember(this.editNumber1, "");
            // 
            // FrmMedFeeTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 239);
            this.Controls.Add(this.editNumber1);
            this.Controls.Add(this.chBoxIsInpatient);
            this.Controls.Add(this.editCheckBox2);
            this.Controls.Add(this.editCheckBox1);
            this.Controls.Add(this.chBoxIsOutpatient);
            this.Controls.Add(this.chBoxIsDrugCN);
            this.Controls.Add(this.chBoxIsDrugWest);
            this.Controls.Add(this.txtEasyCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFeeNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chBoxIsMedItem);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFeeName);
            this.Controls.Add(this.label1);
            this.Name = "FrmMedFeeTypeEdit";
            this.Text = "费用类别";
            this.Load += new System.EventHandler(this.FrmMedFeeTypeEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtFeeName, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.chBoxIsMedItem, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtFeeNo, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtEasyCode, 0);
            this.Controls.SetChildIndex(this.chBoxIsDrugWest, 0);
            this.Controls.SetChildIndex(this.chBoxIsDrugCN, 0);
            this.Controls.SetChildIndex(this.chBoxIsOutpatient, 0);
            this.Controls.SetChildIndex(this.editCheckBox1, 0);
            this.Controls.SetChildIndex(this.editCheckBox2, 0);
            this.Controls.SetChildIndex(this.chBoxIsInpatient, 0);
            this.Controls.SetChildIndex(this.editNumber1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
