/*
 * Edit form for one inpatient diagnosis. On load it fills the source, category and condition-type
 * combos, attaches lookup grids to the diagnosis-name and doctor boxes, and presets defaults from
 * the logged-in user and config settings. Choosing a diagnosis in the lookup copies its number
 * into txtDiagNo. After a save in add mode, the user may stay on the form to add another entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Tools;
using His.Com.BaseInfo;
using His.Com.Win;
using EvtaVia.Win.Controls;

using static His.Com.Doc.DocDiag;

namespace His.Charge.Ipt
{
    public partial class FrmIptDiagEdit : FrmBaseEdit
    {
        public Action RefreshData;

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

        public FrmIptDiagEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存后操作
        /// </summary>
        /// <returns></returns>
        protected override bool AfterSave()
        {
            // Only in add mode (not opened for editing) is continuous adding offered.
            if (!EditArg.IsEditShow)
            {
                // Declining keeps the form open: the main-diagnosis box is cleared, the sort
                // number advances (for example 3 becomes 4), and focus returns to the diagnosis
                // name; false is returned instead of the base result.
                if (!ShowQuestion("保存成功,是否退出？取消可连续添加", "取消确认"))
                {
                    chBoxIsMain.Checked = false;
                    txtSortNo.Value += 1;
                    dcm.SetControlValueEmpty(new Control[] { txtSortNo });
                    txtDiagName.Focus();
                    return false;
                }
            }
            return base.AfterSave();
        }

        private void FrmIptDiagEdit_Load(object sender, EventArgs e)
        {
            coBoxCategory.BindEnum<EmDiagCategory>(false);
            coBoxDiagSource.BindEnum<EmDiagSource>(false);
            ComBoxEx.BindDict(coBoxCondType, His.Com.Enums.EmDictType.IptCondType, null, false);
            ComboxGridHelper.SetDiagCoGrid(this, txtDiagName, (arg) =>
            {
                // The lookup filter is read from both combos at search time, so changing them
                // affects the next search.
                arg.DiagSource = (int)coBoxDiagSource.ToEnum<EmDiagSource>();
                arg.Category = (int)coBoxCategory.ToEnum<EmDiagCategory>();
            }).RetrunTagField=String.Empty;
            ComboxGridHelper.SetEmpCoGrid(this, txtDiagDoc, (arg) => { arg.DeptId = DeptId; arg.EmpType = (int)His.Com.Enums.EmEmpType.医生; });
            //加载默认项
            coBoxDiagSource.SelectedIndex = 3;
            coBoxCondType.SelectedIndex = 0;
            txtDiagDoc.SetValue(LoginUser.UserId, LoginUser.UserName);
            coBoxCategory.Text = Config.Settings.DocOpt_DiagCategory;
            coBoxDiagSource.Text = Config.Settings.DocOpt_DiagSource;
        }

        /// <summary>
        /// 选择结果事件
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if(txt == txtDiagName)
            {
                // Only selections from the diagnosis-name lookup copy a diagnosis number.
                RetDiag m = selItem as RetDiag;
                txtDiagNo.Text = m.DiagNo;
            }
        }
    }
}
