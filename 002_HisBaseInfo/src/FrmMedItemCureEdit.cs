/*
 * Edit form whose controls the designer binds through dcm to record fields; the Load handler then
 * links the name box to its mnemonic box, fills the category list and attaches a department
 * picker.
 */
using System;
using System.Windows.Forms;
using His.Com;
using His.Com.BaseInfo;
using His.Com.Enums;
using His.Com.Win;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.BaseInfo
{
    /// <summary>
    /// 治疗项目-编辑
    /// </summary>
    public partial class FrmMedItemCureEdit : FrmBaseEdit
    {
        public FrmMedItemCureEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void FrmMedItemCureEdit_Load(object sender, EventArgs e)
        {
            EasyCode.SetEasyCode(txtGroupName, txtGroupNamePY);
            ComBoxEx.BindDict(coBoxCategory, EmDictType.MedCure_Category);
            // The lambda sets IsCureDept to true on the argument the helper passes in.
            ComboxGridHelper.SetDeptCoGrid(this, txtExecDept, arg => arg.IsCureDept = true);
        }
    }
}
