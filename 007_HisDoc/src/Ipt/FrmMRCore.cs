/*
 * Sets position, size, tab order and data-column bindings for the form's edit controls,
 * registering each with dcmBase.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvtaVia.Win;
using His.Com;
using System.Data.Common;
using WeifenLuo.WinFormsUI.Docking;
using EvtaVia.ORM;
using EvtaVia.Tools;

namespace His.Doc.Ipt
{
    public partial class FrmMRCore : EvtaVia.Win.FrmBase
    {
        #region Designer generated code

        /// <summary>
        /// Each tab index is set on the control and again through dcmBase; keep both numbers equal.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txtInDept.Size = new System.Drawing.Size(98, 23);
            this.txtInDept.TabIndex = 52;
            this.dcmBase.SetTabIndex(this.txtInDept, 52);
            this.txtInDept.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtInDept, "InDeptId");

            // 
            // txtDiagOpt
            // 
            this.txtDiagOpt.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagOpt, "DiagOptName");
            this.txtDiagOpt.EmptyTextTip = "回车检索";
            this.txtDiagOpt.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagOpt, false);
            this.dcmBase.SetIsUse(this.txtDiagOpt, true);
            this.txtDiagOpt.Location = new System.Drawing.Point(161, 407);
            this.txtDiagOpt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagOpt.Name = "txtDiagOpt";
            this.txtDiagOpt.RealValue = "";
            this.txtDiagOpt.Size = new System.Drawing.Size(237, 23);
            this.txtDiagOpt.TabIndex = 61;
            this.dcmBase.SetTabIndex(this.txtDiagOpt, 61);
            this.txtDiagOpt.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagOpt, "");
            // 
            // editText41
            // 
            this.editText41.DisplayItem = "-";
            this.dcmBase.SetDisplayMember(this.editText41, "AllergyDrugName");
            this.editText41.EmptyTextTip = null;
            this.editText41.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText41, true);
            this.dcmBase.SetIsUse(this.editText41, true);
            this.editText41.Location = new System.Drawing.Point(346, 487);
            this.editText41.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText41.Name = "editText41";
            this.editText41.RealValue = "-";
            this.editText41.Size = new System.Drawing.Size(182, 23);
            this.editText41.TabIndex = 72;
            this.dcmBase.SetTabIndex(this.editText41, 72);
            this.editText41.Text = "-";
            this.editText41.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText41, "AllergyDrugCode");
            // 
            // editText45
            // 
            this.editText45.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText45, "Doc4Name");
            this.editText45.EmptyTextTip = "回车检索";
            this.editText45.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText45, false);
            this.dcmBase.SetIsUse(this.editText45, true);
            this.editText45.Location = new System.Drawing.Point(687, 539);
            this.editText45.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText45.Name = "editText45";
            this.editText45.RealValue = "";
            this.editText45.Size = new System.Drawing.Size(98, 23);
            this.editText45.TabIndex = 84;
            this.dcmBase.SetTabIndex(this.editText45, 84);
            this.editText45.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText45, "Doc4No");
            // 
            // txtDoc3
            // 
            this.txtDoc3.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDoc3, "Doc3Name");
            this.txtDoc3.EmptyTextTip = "回车检索";
            this.txtDoc3.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDoc3, false);
            this.dcmBase.SetIsUse(this.txtDoc3, true);
            this.txtDoc3.Location = new System.Drawing.Point(510, 539);
            this.txtDoc3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoc3.Name = "txtDoc3";
            this.txtDoc3.RealValue = "";
            this.txtDoc3.Size = new System.Drawing.Size(98, 23);
            this.txtDoc3.TabIndex = 83;
            this.dcmBase.SetTabIndex(this.txtDoc3, 83);
            this.txtDoc3.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDoc3, "Doc3No");
            // 
            // editText55
            // 
            this.editText55.DisplayItem = "-";
            this.dcmBase.SetDisplayMember(this.editText55, "QcLevelNo");
            this.editText55.EmptyTextTip = null;
            this.editText55.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText55, true);
            this.dcmBase.SetIsUse(this.editText55, true);
            this.editText55.Location = new System.Drawing.Point(108, 593);
            this.editText55.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText55.Name = "editText55";
            this.editText55.RealValue = "-";
            this.editText55.Size = new System.Drawing.Size(35, 23);
            this.editText55.TabIndex = 89;
            this.dcmBase.SetTabIndex(this.editText55, 89);
            this.editText55.Text = "-";
            this.editText55.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText55.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText55, "");
            // 
            // editText66
            // 
            this.editText66.DisplayItem = "0";
            this.dcmBase.SetDisplayMember(this.editText66, "ComaTime2m");
            this.editText66.EmptyTextTip = null;
            this.editText66.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText66, true);
            this.dcmBase.SetIsUse(this.editText66, true);
            this.editText66.Location = new System.Drawing.Point(640, 673);
            this.editText66.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText66.Name = "editText66";
            this.editText66.RealValue = "0";
            this.editText66.Size = new System.Drawing.Size(32, 23);
            this.editText66.TabIndex = 103;
            this.dcmBase.SetTabIndex(this.editText66, 103);
            this.editText66.Text = "0";
            this.editText66.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText66.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText66, "");
            // 
            // editText63
            // 
            this.editText63.DisplayItem = "0";
            this.dcmBase.SetDisplayMember(this.editText63, "ComaTime1m");
            this.editText63.EmptyTextTip = null;
            this.editText63.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText63, true);
            this.dcmBase.SetIsUse(this.editText63, true);
            this.editText63.Location = new System.Drawing.Point(384, 673);
            this.editText63.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText63.Name = "editText63";
            this.editText63.RealValue = "0";
            this.editText63.Size = new System.Drawing.Size(32, 23);
            this.editText63.TabIndex = 100;
            this.dcmBase.SetTabIndex(this.editText63, 100);
            this.editText63.Text = "0";
            this.editText63.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText63.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText63, "");
            // 
            // editText65
            // 
            this.editText65.DisplayItem = "0";
            this.dcmBase.SetDisplayMember(this.editText65, "ComaTime2H");
            this.editText65.EmptyTextTip = null;
            this.editText65.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText65, true);
            this.dcmBase.SetIsUse(this.editText65, true);
            this.editText65.Location = new System.Drawing.Point(572, 673);
            this.editText65.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText65.Name = "editText65";
            this.editText65.RealValue = "0";
            this.editText65.Size = new System.Drawing.Size(32, 23);
            this.editText65.TabIndex = 102;
            this.dcmBase.SetTabIndex(this.editText65, 102);
            this.editText65.Text = "0";
            this.editText65.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText65.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText65, "");
            // 
            // editText62
            // 
            this.editText62.DisplayItem = "0";
            this.dcmBase.SetDisplayMember(this.editText62, "ComaTime1H");
            this.editText62.EmptyTextTip = null;
            this.editText62.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText62, true);
            this.dcmBase.SetIsUse(this.editText62, true);
            this.editText62.Location = new System.Drawing.Point(317, 673);
            this.editText62.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText62.Name = "editText62";
            this.editText62.RealValue = "0";
            this.editText62.Size = new System.Drawing.Size(32, 23);
            this.editText62.TabIndex = 99;
            this.dcmBase.SetTabIndex(this.editText62, 99);
            this.editText62.Text = "0";
            this.editText62.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText62.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText62, "");
            // 
            // editText64
            // 
            this.editText64.DisplayItem = "1";
            this.dcmBase.SetDisplayMember(this.editText64, "ComaTime2D");
            this.editText64.EmptyTextTip = null;
            this.editText64.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText64, true);
            this.dcmBase.SetIsUse(this.editText64, true);
            this.editText64.Location = new System.Drawing.Point(515, 673);
            this.editText64.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText64.Name = "editText64";
            this.editText64.RealValue = "1";
            this.editText64.Size = new System.Drawing.Size(32, 23);
            this.editText64.TabIndex = 101;
            this.dcmBase.SetTabIndex(this.editText64, 101);
            this.editText64.Text = "1";
            this.editText64.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText64.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText64, "");
            // 
            // editText61
            // 
            this.editText61.DisplayItem = "1";
            this.dcmBase.SetDisplayMember(this.editText61, "ComaTime1D");
            this.editText61.EmptyTextTip = null;
            this.editText61.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText61, true);
            this.dcmBase.SetIsUse(this.editText61, true);
            this.editText61.Location = new System.Drawing.Point(262, 673);
            this.editText61.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText61.Name = "editText61";
            this.editText61.RealValue = "1";
            this.editText61.Size = new System.Drawing.Size(32, 23);
            this.editText61.TabIndex = 98;
            this.dcmBase.SetTabIndex(this.editText61, 98);
            this.editText61.Text = "1";
            this.editText61.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editText61.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText61, "");
            // 
            // editText57
            // 
            this.editText57.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText57, "QcNursName");
            this.editText57.EmptyTextTip = "回车检索";
            this.editText57.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText57, false);
            this.dcmBase.SetIsUse(this.editText57, true);
            this.editText57.Location = new System.Drawing.Point(548, 593);
            this.editText57.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText57.Name = "editText57";
            this.editText57.RealValue = "";
            this.editText57.Size = new System.Drawing.Size(98, 23);
            this.editText57.TabIndex = 91;
            this.dcmBase.SetTabIndex(this.editText57, 91);
            this.editText57.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText57, "QcNursNo");
            // 
            // editText56
            // 
            this.editText56.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText56, "QcDocName");
            this.editText56.EmptyTextTip = "回车检索";
            this.editText56.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText56, false);
            this.dcmBase.SetIsUse(this.editText56, true);
            this.editText56.Location = new System.Drawing.Point(377, 593);
            this.editText56.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText56.Name = "editText56";
            this.editText56.RealValue = "";
            this.editText56.Size = new System.Drawing.Size(98, 23);
            this.editText56.TabIndex = 90;
            this.dcmBase.SetTabIndex(this.editText56, 90);
            this.editText56.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText56, "QcDocNo");
            // 
            // editText43
            // 
            this.editText43.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText43, "Doc5Name");
            this.editText43.EmptyTextTip = "回车检索";
            this.editText43.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText43, false);
            this.dcmBase.SetIsUse(this.editText43, true);
            this.editText43.Location = new System.Drawing.Point(330, 566);
            this.editText43.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText43.Name = "editText43";
            this.editText43.RealValue = "";
            this.editText43.Size = new System.Drawing.Size(98, 23);
            this.editText43.TabIndex = 86;
            this.dcmBase.SetTabIndex(this.editText43, 86);
            this.editText43.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText43, "Doc5No");
            // 
            // txtOperator
            // 
            this.txtOperator.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtOperator, "OperatorName");
            this.txtOperator.EmptyTextTip = "回车选择";
            this.txtOperator.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtOperator, false);
            this.dcmBase.SetIsUse(this.txtOperator, true);
            this.txtOperator.Location = new System.Drawing.Point(687, 566);
            this.txtOperator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.RealValue = "";
            this.txtOperator.Size = new System.Drawing.Size(98, 23);
            this.txtOperator.TabIndex = 88;
            this.dcmBase.SetTabIndex(this.txtOperator, 88);
            this.txtOperator.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtOperator, "OperatorNo");
            // 
            // editText48
            // 
            this.editText48.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText48, "Doc6Name");
            this.editText48.EmptyTextTip = "回车检索";
            this.editText48.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText48, false);
            this.dcmBase.SetIsUse(this.editText48, true);
            this.editText48.Location = new System.Drawing.Point(510, 566);
            this.editText48.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText48.Name = "editText48";
            this.editText48.RealValue = "";
            this.editText48.Size = new System.Drawing.Size(98, 23);
            this.editText48.TabIndex = 87;
            this.dcmBase.SetTabIndex(this.editText48, 87);
            this.editText48.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText48, "Doc6No");
            // 
            // txtDoc2
            // 
            this.txtDoc2.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDoc2, "Doc2Name");
            this.txtDoc2.EmptyTextTip = "回车检索";
            this.txtDoc2.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDoc2, false);
            this.dcmBase.SetIsUse(this.txtDoc2, true);
            this.txtDoc2.Location = new System.Drawing.Point(330, 539);
            this.txtDoc2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoc2.Name = "txtDoc2";
            this.txtDoc2.RealValue = "";
            this.txtDoc2.Size = new System.Drawing.Size(98, 23);
            this.txtDoc2.TabIndex = 82;
            this.dcmBase.SetTabIndex(this.txtDoc2, 82);
            this.txtDoc2.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDoc2, "Doc2No");
            // 
            // editText67
            // 
            this.editText67.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText67, "OutTransferOrg2");
            this.editText67.EmptyTextTip = null;
            this.editText67.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText67, true);
            this.dcmBase.SetIsUse(this.editText67, true);
            this.editText67.Location = new System.Drawing.Point(574, 620);
            this.editText67.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText67.Name = "editText67";
            this.editText67.RealValue = "";
            this.editText67.Size = new System.Drawing.Size(142, 23);
            this.editText67.TabIndex = 95;
            this.dcmBase.SetTabIndex(this.editText67, 95);
            this.editText67.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText67, "");
            // 
            // editText58
            // 
            this.editText58.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText58, "OutTransferOrg1");
            this.editText58.EmptyTextTip = null;
            this.editText58.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText58, true);
            this.dcmBase.SetIsUse(this.editText58, true);
            this.editText58.Location = new System.Drawing.Point(315, 620);
            this.editText58.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText58.Name = "editText58";
            this.editText58.RealValue = "";
            this.editText58.Size = new System.Drawing.Size(142, 23);
            this.editText58.TabIndex = 94;
            this.dcmBase.SetTabIndex(this.editText58, 94);
            this.editText58.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText58, "");
            // 
            // editText60
            // 
            this.editText60.DisplayItem = "-";
            this.dcmBase.SetDisplayMember(this.editText60, "In31DayTarget");
            this.editText60.EmptyTextTip = null;
            this.editText60.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText60, true);
            this.dcmBase.SetIsUse(this.editText60, true);
            this.editText60.Location = new System.Drawing.Point(422, 647);
            this.editText60.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText60.Name = "editText60";
            this.editText60.RealValue = "-";
            this.editText60.Size = new System.Drawing.Size(123, 23);
            this.editText60.TabIndex = 97;
            this.dcmBase.SetTabIndex(this.editText60, 97);
            this.editText60.Text = "-";
            this.editText60.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText60, "");
            // 
            // txtOutMode
            // 
            this.txtOutMode.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtOutMode, "OutModeName");
            this.txtOutMode.EmptyTextTip = "回车检索";
            this.txtOutMode.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtOutMode, false);
            this.dcmBase.SetIsUse(this.txtOutMode, true);
            this.txtOutMode.Location = new System.Drawing.Point(108, 620);
            this.txtOutMode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtOutMode.Name = "txtOutMode";
            this.txtOutMode.RealValue = "";
            this.txtOutMode.Size = new System.Drawing.Size(98, 23);
            this.txtOutMode.TabIndex = 93;
            this.dcmBase.SetTabIndex(this.txtOutMode, 93);
            this.txtOutMode.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtOutMode, "OutMode");
            // 
            // txtNurs1
            // 
            this.txtNurs1.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtNurs1, "Nurs1Name");
            this.txtNurs1.EmptyTextTip = "回车检索";
            this.txtNurs1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtNurs1, false);
            this.dcmBase.SetIsUse(this.txtNurs1, true);
            this.txtNurs1.Location = new System.Drawing.Point(108, 566);
            this.txtNurs1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNurs1.Name = "txtNurs1";
            this.txtNurs1.RealValue = "";
            this.txtNurs1.Size = new System.Drawing.Size(98, 23);
            this.txtNurs1.TabIndex = 85;
            this.dcmBase.SetTabIndex(this.txtNurs1, 85);
            this.txtNurs1.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtNurs1, "Nurs1No");
            // 
            // txtDoc1
            // 
            this.txtDoc1.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDoc1, "Doc1Name");
            this.txtDoc1.EmptyTextTip = "回车检索";
            this.txtDoc1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDoc1, false);
            this.dcmBase.SetIsUse(this.txtDoc1, true);
            this.txtDoc1.Location = new System.Drawing.Point(108, 539);
            this.txtDoc1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoc1.Name = "txtDoc1";
            this.txtDoc1.RealValue = "";
            this.txtDoc1.Size = new System.Drawing.Size(98, 23);
            this.txtDoc1.TabIndex = 81;
            this.dcmBase.SetTabIndex(this.txtDoc1, 81);
            this.txtDoc1.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDoc1, "Doc1No");
            // 
            // editText39
            // 
            this.editText39.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText39, "PathologyNo");
            this.editText39.EmptyTextTip = null;
            this.editText39.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText39, true);
            this.dcmBase.SetIsUse(this.editText39, true);
            this.editText39.Location = new System.Drawing.Point(679, 461);
            this.editText39.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText39.Name = "editText39";
            this.editText39.RealValue = "";
            this.editText39.Size = new System.Drawing.Size(111, 23);
            this.editText39.TabIndex = 67;
            this.dcmBase.SetTabIndex(this.editText39, 67);
            this.editText39.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText39, "");
            // 
            // txtDiagNoPath
            // 
            this.txtDiagNoPath.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagNoPath, "DiagNoPath");
            this.txtDiagNoPath.EmptyTextTip = null;
            this.txtDiagNoPath.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagNoPath, true);
            this.dcmBase.SetIsUse(this.txtDiagNoPath, true);
            this.txtDiagNoPath.Location = new System.Drawing.Point(476, 461);
            this.txtDiagNoPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagNoPath.Name = "txtDiagNoPath";
            this.txtDiagNoPath.RealValue = "";
            this.txtDiagNoPath.Size = new System.Drawing.Size(126, 23);
            this.txtDiagNoPath.TabIndex = 66;
            this.dcmBase.SetTabIndex(this.txtDiagNoPath, 66);
            this.txtDiagNoPath.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagNoPath, "");
            // 
            // txtDiagNoPoison
            // 
            this.txtDiagNoPoison.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagNoPoison, "DiagNoPoison");
            this.txtDiagNoPoison.EmptyTextTip = null;
            this.txtDiagNoPoison.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagNoPoison, true);
            this.dcmBase.SetIsUse(this.txtDiagNoPoison, true);
            this.txtDiagNoPoison.Location = new System.Drawing.Point(476, 434);
            this.txtDiagNoPoison.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagNoPoison.Name = "txtDiagNoPoison";
            this.txtDiagNoPoison.RealValue = "";
            this.txtDiagNoPoison.Size = new System.Drawing.Size(126, 23);
            this.txtDiagNoPoison.TabIndex = 64;
            this.dcmBase.SetTabIndex(this.txtDiagNoPoison, 64);
            this.txtDiagNoPoison.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagNoPoison, "");
            // 
            // txtDiagOptNo
            // 
            this.txtDiagOptNo.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagOptNo, "DiagOptNo");
            this.txtDiagOptNo.EmptyTextTip = null;
            this.txtDiagOptNo.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagOptNo, true);
            this.dcmBase.SetIsUse(this.txtDiagOptNo, true);
            this.txtDiagOptNo.Location = new System.Drawing.Point(476, 407);
            this.txtDiagOptNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagOptNo.Name = "txtDiagOptNo";
            this.txtDiagOptNo.RealValue = "";
            this.txtDiagOptNo.Size = new System.Drawing.Size(126, 23);
            this.txtDiagOptNo.TabIndex = 62;
            this.dcmBase.SetTabIndex(this.txtDiagOptNo, 62);
            this.txtDiagOptNo.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagOptNo, "");
            // 
            // txtDiagNamePath
            // 
            this.txtDiagNamePath.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagNamePath, "DiagNamePath");
            this.txtDiagNamePath.EmptyTextTip = "回车检索";
            this.txtDiagNamePath.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagNamePath, false);
            this.dcmBase.SetIsUse(this.txtDiagNamePath, true);
            this.txtDiagNamePath.Location = new System.Drawing.Point(161, 461);
            this.txtDiagNamePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagNamePath.Name = "txtDiagNamePath";
            this.txtDiagNamePath.RealValue = "";
            this.txtDiagNamePath.Size = new System.Drawing.Size(237, 23);
            this.txtDiagNamePath.TabIndex = 65;
            this.dcmBase.SetTabIndex(this.txtDiagNamePath, 65);
            this.txtDiagNamePath.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagNamePath, "");
            // 
            // txtDiagNamePoison
            // 
            this.txtDiagNamePoison.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtDiagNamePoison, "DiagNamePoison");
            this.txtDiagNamePoison.EmptyTextTip = "回车检索";
            this.txtDiagNamePoison.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtDiagNamePoison, false);
            this.dcmBase.SetIsUse(this.txtDiagNamePoison, true);
            this.txtDiagNamePoison.Location = new System.Drawing.Point(161, 434);
            this.txtDiagNamePoison.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDiagNamePoison.Name = "txtDiagNamePoison";
            this.txtDiagNamePoison.RealValue = "";
            this.txtDiagNamePoison.Size = new System.Drawing.Size(237, 23);
            this.txtDiagNamePoison.TabIndex = 63;
            this.dcmBase.SetTabIndex(this.txtDiagNamePoison, 63);
            this.txtDiagNamePoison.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtDiagNamePoison, "");
            // 
            // txtIptWay
            // 
            this.txtIptWay.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtIptWay, "IptWayName");
            this.txtIptWay.EmptyTextTip = null;
            this.txtIptWay.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtIptWay, true);
            this.dcmBase.SetIsUse(this.txtIptWay, true);
            this.txtIptWay.Location = new System.Drawing.Point(107, 316);
            this.txtIptWay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtIptWay.Name = "txtIptWay";
            this.txtIptWay.RealValue = "";
            this.txtIptWay.Size = new System.Drawing.Size(111, 23);
            this.txtIptWay.TabIndex = 45;
            this.dcmBase.SetTabIndex(this.txtIptWay, 45);
            this.txtIptWay.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtIptWay, "IptWayCode");
            // 
            // editText25
            // 
            this.editText25.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText25, "ContactsName");
            this.editText25.EmptyTextTip = null;
            this.editText25.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText25, true);
            this.dcmBase.SetIsUse(this.editText25, true);
            this.editText25.Location = new System.Drawing.Point(107, 290);
            this.editText25.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText25.Name = "editText25";
            this.editText25.RealValue = "";
            this.editText25.Size = new System.Drawing.Size(88, 23);
            this.editText25.TabIndex = 41;
            this.dcmBase.SetTabIndex(this.editText25, 41);
            this.editText25.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText25, "");
            // 
            // txtCountry
            // 
            this.txtCountry.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtCountry, "CountryName");
            this.txtCountry.EmptyTextTip = "回车检索";
            this.txtCountry.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtCountry, false);
            this.dcmBase.SetIsUse(this.txtCountry, true);
            this.txtCountry.Location = new System.Drawing.Point(407, 108);
            this.txtCountry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.RealValue = "";
            this.txtCountry.Size = new System.Drawing.Size(107, 23);
            this.txtCountry.TabIndex = 7;
            this.dcmBase.SetTabIndex(this.txtCountry, 7);
            this.txtCountry.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtCountry, "Country");
            // 
            // txtNation
            // 
            this.txtNation.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtNation, "NationName");
            this.txtNation.EmptyTextTip = "回车检索";
            this.txtNation.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtNation, false);
            this.dcmBase.SetIsUse(this.txtNation, true);
            this.txtNation.Location = new System.Drawing.Point(683, 134);
            this.txtNation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNation.Name = "txtNation";
            this.txtNation.RealValue = "";
            this.txtNation.Size = new System.Drawing.Size(111, 23);
            this.txtNation.TabIndex = 13;
            this.dcmBase.SetTabIndex(this.txtNation, 13);
            this.txtNation.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtNation, "Nation");
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtBirthplace, "BirthplaceName");
            this.txtBirthplace.EmptyTextTip = "回车检索";
            this.txtBirthplace.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtBirthplace, false);
            this.dcmBase.SetIsUse(this.txtBirthplace, true);
            this.txtBirthplace.Location = new System.Drawing.Point(107, 186);
            this.txtBirthplace.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.RealValue = "";
            this.txtBirthplace.Size = new System.Drawing.Size(254, 23);
            this.txtBirthplace.TabIndex = 21;
            this.dcmBase.SetTabIndex(this.txtBirthplace, 21);
            this.txtBirthplace.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtBirthplace, "BirthplaceCode");
            // 
            // editText7
            // 
            this.editText7.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText7, "PatName");
            this.editText7.EmptyTextTip = null;
            this.editText7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText7, true);
            this.dcmBase.SetIsUse(this.editText7, true);
            this.editText7.Location = new System.Drawing.Point(107, 134);
            this.editText7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText7.Name = "editText7";
            this.editText7.RealValue = "";
            this.editText7.Size = new System.Drawing.Size(111, 23);
            this.editText7.TabIndex = 8;
            this.dcmBase.SetTabIndex(this.editText7, 8);
            this.editText7.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText7, "");
            // 
            // txtMedFeeType
            // 
            this.txtMedFeeType.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.txtMedFeeType, "MedFeeTypeName");
            this.txtMedFeeType.EmptyTextTip = "回车检索";
            this.txtMedFeeType.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.txtMedFeeType, false);
            this.dcmBase.SetIsUse(this.txtMedFeeType, true);
            this.txtMedFeeType.Location = new System.Drawing.Point(107, 108);
            this.txtMedFeeType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMedFeeType.Name = "txtMedFeeType";
            this.txtMedFeeType.RealValue = "";
            this.txtMedFeeType.Size = new System.Drawing.Size(111, 23);
            this.txtMedFeeType.TabIndex = 6;
            this.dcmBase.SetTabIndex(this.txtMedFeeType, 6);
            this.txtMedFeeType.ValueItem = null;
            this.dcmBase.SetValueMember(this.txtMedFeeType, "MedFeeType");
            // 
            // editText1
            // 
            this.editText1.DisplayItem = "";
            this.dcmBase.SetDisplayMember(this.editText1, "OrgName");
            this.editText1.EmptyTextTip = null;
            this.editText1.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editText1, true);
            this.dcmBase.SetIsUse(this.editText1, true);
            this.editText1.Location = new System.Drawing.Point(107, 56);
            this.editText1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editText1.Name = "editText1";
            this.editText1.ReadOnly = true;
            this.editText1.RealValue = "";
            this.editText1.Size = new System.Drawing.Size(224, 23);
            this.editText1.TabIndex = 1;
            this.dcmBase.SetTabIndex(this.editText1, 1);
            this.editText1.TabStop = false;
            this.editText1.ValueItem = null;
            this.dcmBase.SetValueMember(this.editText1, "");
            // 
            // editNumber5
            // 
            this.editNumber5.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber5, "FeeSum01");
            this.editNumber5.EmptyTextTip = null;
            this.editNumber5.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber5, true);
            this.editNumber5.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber5, true);
            this.editNumber5.Location = new System.Drawing.Point(333, 53);
            this.editNumber5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber5.Name = "editNumber5";
            this.editNumber5.PrefixSign = "￥";
            this.editNumber5.RealValue = 0.00M;
            this.editNumber5.Size = new System.Drawing.Size(110, 23);
            this.editNumber5.TabIndex = 200;
            this.dcmBase.SetTabIndex(this.editNumber5, 200);
            this.editNumber5.Text = "￥0.00";
            this.editNumber5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber5.Value = 0.00M;
            this.editNumber5.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber5, "");
            // 
            // editNumber24
            // 
            this.editNumber24.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber24, "Fee04");
            this.editNumber24.EmptyTextTip = null;
            this.editNumber24.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber24, true);
            this.editNumber24.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber24, true);
            this.editNumber24.Location = new System.Drawing.Point(224, 133);
            this.editNumber24.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber24.Name = "editNumber24";
            this.editNumber24.PrefixSign = "￥";
            this.editNumber24.RealValue = 0.00M;
            this.editNumber24.Size = new System.Drawing.Size(92, 23);
            this.editNumber24.TabIndex = 204;
            this.dcmBase.SetTabIndex(this.editNumber24, 204);
            this.editNumber24.Text = "￥0.00";
            this.editNumber24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber24.Value = 0.00M;
            this.editNumber24.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber24, "");
            // 
            // editNumber9
            // 
            this.editNumber9.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber9, "Fee03");
            this.editNumber9.EmptyTextTip = null;
            this.editNumber9.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber9, true);
            this.editNumber9.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber9, true);
            this.editNumber9.Location = new System.Drawing.Point(676, 106);
            this.editNumber9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber9.Name = "editNumber9";
            this.editNumber9.PrefixSign = "￥";
            this.editNumber9.RealValue = 0.00M;
            this.editNumber9.Size = new System.Drawing.Size(92, 23);
            this.editNumber9.TabIndex = 203;
            this.dcmBase.SetTabIndex(this.editNumber9, 203);
            this.editNumber9.Text = "￥0.00";
            this.editNumber9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber9.Value = 0.00M;
            this.editNumber9.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber9, "");
            // 
            // editNumber8
            // 
            this.editNumber8.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber8, "Fee02");
            this.editNumber8.EmptyTextTip = null;
            this.editNumber8.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber8, true);
            this.editNumber8.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber8, true);
            this.editNumber8.Location = new System.Drawing.Point(493, 106);
            this.editNumber8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber8.Name = "editNumber8";
            this.editNumber8.PrefixSign = "￥";
            this.editNumber8.RealValue = 0.00M;
            this.editNumber8.Size = new System.Drawing.Size(92, 23);
            this.editNumber8.TabIndex = 202;
            this.dcmBase.SetTabIndex(this.editNumber8, 202);
            this.editNumber8.Text = "￥0.00";
            this.editNumber8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber8.Value = 0.00M;
            this.editNumber8.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber8, "");
            // 
            // editNumber7
            // 
            this.editNumber7.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber7, "Fee01");
            this.editNumber7.EmptyTextTip = null;
            this.editNumber7.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber7, true);
            this.editNumber7.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber7, true);
            this.editNumber7.Location = new System.Drawing.Point(262, 106);
            this.editNumber7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber7.Name = "editNumber7";
            this.editNumber7.PrefixSign = "￥";
            this.editNumber7.RealValue = 0.00M;
            this.editNumber7.Size = new System.Drawing.Size(92, 23);
            this.editNumber7.TabIndex = 201;
            this.dcmBase.SetTabIndex(this.editNumber7, 201);
            this.editNumber7.Text = "￥0.00";
            this.editNumber7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber7.Value = 0.00M;
            this.editNumber7.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber7, "");
            // 
            // editNumber21
            // 
            this.editNumber21.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber21, "Fee1301");
            this.editNumber21.EmptyTextTip = null;
            this.editNumber21.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber21, true);
            this.editNumber21.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber21, true);
            this.editNumber21.Location = new System.Drawing.Point(471, 322);
            this.editNumber21.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber21.Name = "editNumber21";
            this.editNumber21.PrefixSign = "￥";
            this.editNumber21.RealValue = 0.00M;
            this.editNumber21.Size = new System.Drawing.Size(82, 23);
            this.editNumber21.TabIndex = 218;
            this.dcmBase.SetTabIndex(this.editNumber21, 218);
            this.editNumber21.Text = "￥0.00";
            this.editNumber21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber21.Value = 0.00M;
            this.editNumber21.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber21, "");
            // 
            // editNumber23
            // 
            this.editNumber23.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber23, "Fee15");
            this.editNumber23.EmptyTextTip = null;
            this.editNumber23.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber23, true);
            this.editNumber23.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber23, true);
            this.editNumber23.Location = new System.Drawing.Point(474, 349);
            this.editNumber23.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber23.Name = "editNumber23";
            this.editNumber23.PrefixSign = "￥";
            this.editNumber23.RealValue = 0.00M;
            this.editNumber23.Size = new System.Drawing.Size(82, 23);
            this.editNumber23.TabIndex = 220;
            this.dcmBase.SetTabIndex(this.editNumber23, 220);
            this.editNumber23.Text = "￥0.00";
            this.editNumber23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber23.Value = 0.00M;
            this.editNumber23.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber23, "");
            // 
            // editNumber28
            // 
            this.editNumber28.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber28, "Fee20");
            this.editNumber28.EmptyTextTip = null;
            this.editNumber28.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber28, true);
            this.editNumber28.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber28, true);
            this.editNumber28.Location = new System.Drawing.Point(560, 432);
            this.editNumber28.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber28.Name = "editNumber28";
            this.editNumber28.PrefixSign = "￥";
            this.editNumber28.RealValue = 0.00M;
            this.editNumber28.Size = new System.Drawing.Size(82, 23);
            this.editNumber28.TabIndex = 225;
            this.dcmBase.SetTabIndex(this.editNumber28, 225);
            this.editNumber28.Text = "￥0.00";
            this.editNumber28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber28.Value = 0.00M;
            this.editNumber28.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber28, "");
            // 
            // editNumber32
            // 
            this.editNumber32.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber32, "Fee24");
            this.editNumber32.EmptyTextTip = null;
            this.editNumber32.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber32, true);
            this.editNumber32.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber32, true);
            this.editNumber32.Location = new System.Drawing.Point(221, 545);
            this.editNumber32.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber32.Name = "editNumber32";
            this.editNumber32.PrefixSign = "￥";
            this.editNumber32.RealValue = 0.00M;
            this.editNumber32.Size = new System.Drawing.Size(92, 23);
            this.editNumber32.TabIndex = 229;
            this.dcmBase.SetTabIndex(this.editNumber32, 229);
            this.editNumber32.Text = "￥0.00";
            this.editNumber32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber32.Value = 0.00M;
            this.editNumber32.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber32, "");
            // 
            // editNumber31
            // 
            this.editNumber31.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber31, "Fee23");
            this.editNumber31.EmptyTextTip = null;
            this.editNumber31.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber31, true);
            this.editNumber31.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber31, true);
            this.editNumber31.Location = new System.Drawing.Point(333, 516);
            this.editNumber31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.editNumber31.Name = "editNumber31";
            this.editNumber31.PrefixSign = "￥";
            this.editNumber31.RealValue = 0.00M;
            this.editNumber31.Size = new System.Drawing.Size(92, 23);
            this.editNumber31.TabIndex = 228;
            this.dcmBase.SetTabIndex(this.editNumber31, 228);
            this.editNumber31.Text = "￥0.00";
            this.editNumber31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.editNumber31.Value = 0.00M;
            this.editNumber31.ValueItem = null;
            this.dcmBase.SetValueMember(this.editNumber31, "");
            // 
            // editNumber30
            // 
            this.editNumber30.DisplayItem = 0.00M;
            this.dcmBase.SetDisplayMember(this.editNumber30, "Fee22");
            this.editNumber30.EmptyTextTip = null;
            this.editNumber30.EmptyTextTipColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dcmBase.SetEnterIsTab(this.editNumber30, true);
            this.editNumber30.FormatString = "#,##0.00";
            this.dcmBase.SetIsUse(this.editNumber30, true);
            this.editNumber30.Location = new System.Drawing.Point(333, 488);
            this.editNumber30.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
        #endregion
    }
}
