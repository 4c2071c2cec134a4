using System;
using System.Collections.Generic;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Enums;
using His.Com.Win;
using His.DBModel;

namespace His.BaseInfo
{
    /// <summary>
    /// 诊疗项目-按分类批量修改：项目类别、费用类别、执行科室（留空的不修改）
    /// </summary>
    public class FrmMedItemEditBat : FrmBaseEdit
    {
        private readonly EditComboBox coBoxItemType;
        private readonly EditText txtFeeType;
        private readonly EditText txtExecDept;

        public FrmMedItemEditBat(List<Med_Item_Classify> classifyList)
        {
            ClassifyList = classifyList;
            Text = "批量修改项目";
            this.AddField(dcm, "分类：", new EditText { ReadOnly = true }, "NodePathFull");
            this.AddField(dcm, "分类编码：", new EditText { ReadOnly = true }, "ClassifyId");
            this.AddField(dcm, "分类级别：", new EditText { ReadOnly = true }, "ClassifyLevel");
            coBoxItemType = this.AddField(dcm, "项目类别：", new EditComboBox(), "ItemTypeName", "ItemTypeId");
            txtFeeType = this.AddField(dcm, "费用类别：", new EditText(), "FeeTypeName", "FeeTypeId");
            txtExecDept = this.AddField(dcm, "执行科室：", new EditText(), "ExecDeptName", "ExecDeptId");
            Load += FrmMedItemEditBat_Load;
        }

        /// <summary>
        /// 项目分类
        /// </summary>
        public List<Med_Item_Classify> ClassifyList { get; set; }

        private void FrmMedItemEditBat_Load(object sender, EventArgs e)
        {
            coBoxItemType.BindDict(EmDictType.MedItem_Type, "", false);
            this.SetFeeTypeCoGrid(txtFeeType, arg => arg.IsMedItem = true);
            this.SetDeptCoGrid(txtExecDept, arg => arg.IsExecDept = true);
        }
    }
}
