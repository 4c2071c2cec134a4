/*
 * Prepares the department edit form on load: a new record gets a generated department number, the
 * type list is filled from EmDeptType, txtDeptEasyCode is tied to txtDeptName, and the usable box
 * starts checked.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Tools;
using His.Com.Enums;
using His.BaseInfo.DaBLL;
using His.Com.Win;
using His.Com;

namespace His.BaseInfo
{
    public partial class FrmDeptEdit : FrmBaseEdit
    {
        #region 初始化 构造
        public FrmDeptEdit()
        {
            InitializeComponent();
        }

        public DeptBLL BLLObj { get; set; }

        private void FrmDeptEdit_Load(object sender, EventArgs e)
        {
            // Only a non-edit showing asks a fresh DeptBLL for the next number; in edit mode this
            // handler leaves txtDeptNo as it is.
            if (!EditArg.IsEditShow)
            {
                DeptBLL dept = new DeptBLL();
                txtDeptNo.Text = dept.GetNewDeptNo();
            }

            ComBoxExtend.BindEnum<EmDeptType>(coBoxDeptType);
            EasyCode.SetEasyCode(txtDeptName, txtDeptEasyCode);

            // Runs in both modes, not only for new records.
            chBoxIsUse.Checked = true;
        }
        #endregion

    }
}
