/*
 * Loading the form fills the four combo boxes from one dictionary fetch, attaches doctor pickers
 * to the operator and anaesthetist boxes, and gives the operation-name box a paged search; picking
 * a search row then copies its code into the code box.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Tools;
using His.Com;
using His.Com.Enums;
using His.DBModel;
using static His.Com.BaseInfo.DictDiag;
using static His.Com.BaseInfo.Emp;
using EvtaVia.Win.Controls;
using EvtaVia.Win;
using His.Com.Win;

namespace His.Doc.Ipt
{
    public partial class FrmMRCoreOperEdit : FrmBaseEdit
    {
        public FrmMRCoreOperEdit()
        {
            InitializeComponent();
        }

        private void FrmMRBaseOperEdit_Load(object sender, EventArgs e)
        {
            // Replaces the designer's fixed time with the current time on each load.
            dtpOpTime.Value = DateTime.Now;

            // One call fetches all four dictionary types; each BindDict below takes its own type
            // from this shared list.
            var diclst = DictHelper.GetDicts(EmDictType.Oper_Level, EmDictType.Oper_MendLevel, EmDictType.Oper_MendType, EmDictType.Oper_AnesMode);

            ComBoxEx.BindDict(coBoxOperLevel, diclst, EmDictType.Oper_Level);
            ComBoxEx.BindDict(coBoxMendLevel, diclst, EmDictType.Oper_MendLevel);
            ComBoxEx.BindDict(coBoxMendType, diclst, EmDictType.Oper_MendType);
            ComBoxEx.BindDict(coBoxAnesMode, diclst, EmDictType.Oper_AnesMode);

            ComboxGridHelper.SetEmpCoGrid(this, txtOpDoc,arg=>{
                arg.EmpType = (int)EmEmpType.医生;
            });

            ComboxGridHelper.SetEmpCoGrid(this, txtAnesDoc, arg => {
                arg.EmpType = (int)EmEmpType.医生;
            });

            // Each search returns only the first page, at most 50 operation-category entries
            // matching the typed text.
            this.InitCoBoxGrid(txtItem, searchVal =>
            {
                var arg = new His.Com.BaseInfo.DictDiag.ArgSearch
                {
                    Category = (int)His.Com.BaseInfo.EmDiagCategory.手术
                };
                arg.SearchVal = searchVal;
                arg.PageNo = 1;
                arg.PageSize = 50;

                var lst = QueryHelper.M.GetDiagDict(arg);
                return lst.data;
            });
        }

        /// <summary>
        /// Only selections from txtItem are handled; other boxes fall through unchanged.
        /// </summary>
        protected override void CoBoxGrid_OnSelected(EditText txt, object selItem)
        {
            if (txt == this.txtItem)
            {
                var diag = selItem as Dict_Diag;
                this.txtItemNo.Text = diag.DiagNo;

            }
        }
    }
}
