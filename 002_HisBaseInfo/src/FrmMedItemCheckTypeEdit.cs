/*
 * On load, fills the category combo box from a dictionary and the executing-department combo box
 * from departments with the IsCheckDept option set, then ties the type-name box to the easy-code
 * box.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Tools;
using System.Linq.Expressions;
using static His.Com.BaseInfo.Dept;

namespace His.BaseInfo
{
	#region 检查项目大类
	public partial class FrmMedItemCheckTypeEdit : EvtaVia.Win.FrmBaseEdit
	{
        public FrmMedItemCheckTypeEdit()
        {
            InitializeComponent();
        }

        private void InitControl()
        {
            His.Com.Win.ComBoxEx.BindDict(this.coBoxCategory, Com.Enums.EmDictType.MedCheck_Category);
            His.Com.Win.ComBoxEx.BindDept(this.coBoxExecDept , s => { s.IsCheckDept = true; } );

            EasyCode.SetEasyCode(this.txtTypeName, this.txtEasyCode);
        }

        #region 事件

        private void FrmMedItemCheckTypeEdit_Load(object sender, EventArgs e)
        {
            // The combo boxes stay empty until the form's Load event runs this.
            InitControl();
        }

        #endregion
    }
	#endregion
}
