/*
 * Lists and maintains the diagnoses of one inpatient record, keyed by IptMainId. The toolbar
 * buttons and a double-click route through Edit or Del to IptDiagBLL. Every successful add, update
 * or removal reloads the grid with RefreshDiag, so the grid always shows the stored state.
 * IptMainId must be set before the form loads because the first load already queries with it.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.Charge.Ipt;
using His.Com.Ipt;
using His.DBModel;
using His.Doc.DaBLL;
using static His.Com.Doc.IptDiag;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院诊断：一个住院记录（IptMainId）的诊断列表，增加、修改、移除。
    /// </summary>
    public class FrmIptDiag : FrmBaseModal
    {
        /// <summary>
        /// The grid is read-only with single full-row selection, so "selected" always means one
        /// Ipt_Diag row.
        /// </summary>
        readonly GridView dgv = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        IptDiagBLL BLLObj { get; } = new IptDiagBLL();

        public FrmIptDiag()
        {
            Text = "住院诊断";
            Size = new System.Drawing.Size(900, 480);
            Controls.Add(dgv);
            var tsBtnAdd = new ToolStripButton("增加");
            var tsBtnEdit = new ToolStripButton("修改");
            var tsBtnDel = new ToolStripButton("移除");
            var tsBtnRefresh = new ToolStripButton("刷新");
            this.AddToolStrip(tsBtnAdd, tsBtnEdit, tsBtnDel, tsBtnRefresh);
            // Passing null is what makes Edit build a new admission diagnosis.
            tsBtnAdd.Click += (s, e) => Edit(null);
            // If no row is selected and the lookup yields null, Edit treats the click as an add.
            tsBtnEdit.Click += (s, e) => Edit(dgv.GetSelectedClassData<Ipt_Diag>());
            dgv.CellDoubleClick += (s, e) => Edit(dgv.GetSelectedClassData<Ipt_Diag>());
            tsBtnDel.Click += (s, e) => Del();
            tsBtnRefresh.Click += (s, e) => RefreshDiag();
            Load += (s, e) => RefreshDiag();
        }

        /// <summary>
        /// 住院记录Id
        /// </summary>
        public string IptMainId { get; set; }

        void RefreshDiag()
        {
            // Fetches only the first page of 200 rows, so the grid shows at most 200 diagnoses.
            var ret = BLLObj.GetList(new ArgSearch { IptMainId = IptMainId, PageNo = 1, PageSize = 200 });
            // On failure the message is shown, but ret.data is still assigned, which may blank the
            // grid.
            if (!ret) ShowMessage(ret.msg);
            dgv.DataSource = ret.data;
        }

        /// <summary>
        /// model 为 null 时新增一条入院诊断
        /// </summary>
        void Edit(Ipt_Diag model)
        {
            var isAdd = model == null;
            // New rows default from the current grid. With 2 rows shown, SortNo becomes 3 and
            // IsMain false. With an empty grid, SortNo is 1 and IsMain true, so the first
            // diagnosis becomes the main one.
            if (isAdd) model = new Ipt_Diag { IptMainId = IptMainId, DiagType = (int)EmIptDiagType.入院诊断, DiagTypeName = EmIptDiagType.入院诊断.ToString(), SortNo = dgv.RowCount + 1, IsMain = dgv.RowCount == 0 };
            var ret = new FrmIptDiagEdit().ShowDialog(new EditFormArgs
            {
                IsEditShow = !isAdd,
                SetModel = model,
                SaveHandle = m => isAdd ? BLLObj.Add(m as Ipt_Diag) : BLLObj.Update(m as Ipt_Diag),
            });
            // The grid reloads only when the dialog reports a successful save.
            if (ret) RefreshDiag();
        }

        void Del()
        {
            var m = dgv.GetSelectedClassData<Ipt_Diag>();
            if (m == null)
            {
                ShowMessage("未选中诊断");
                return;
            }
            // Nothing is removed unless the user confirms the named diagnosis.
            if (!ShowQuestion($"确实要移除诊断：{m.DiagName} 吗？", "移除确认")) return;
            var ret = BLLObj.Del(m);
            ShowMessage(ret.msg);
            if (ret) RefreshDiag();
        }
    }
}
