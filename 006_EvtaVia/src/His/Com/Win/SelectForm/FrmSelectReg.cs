/*
 * Modal picker for a registration record (Chr_Reg). The search argument type is ArgRecord, and
 * data comes from QueryHelper.M.GetRegs. On Load, a FormQuery ties the grid, search box, search
 * button and page navigator to that source, then loads the first page. Before each query, the
 * dates are limited to the last 30 days up to now, and then SetSearch may add or override
 * conditions. Double-click or OK stores the row and closes with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using static His.Com.Charge.RegCore;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择挂号记录：SetSearch 设置固定的查询条件，双击或“确定”选中 SelectedModel。
    /// </summary>
    public class FrmSelectReg : FrmBaseModal
    {
        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnOk = new ToolStripButton("确定");
        /// <summary>
        /// Created in Load, so it is null until the form has loaded.
        /// </summary>
        FormQuery<ArgRecord, Chr_Reg> QueryForm;

        public FrmSelectReg()
        {
            Text = "选择挂号记录";
            Size = new System.Drawing.Size(900, 560);
            Controls.Add(dgv);
            Controls.Add(ucPageNav);
            this.AddToolStrip(new ToolStripLabel("姓名/单号"), tsTxtSearch, tsBtnSearch, tsBtnOk);
            tsBtnOk.Click += (s, e) => Select();
            dgv.CellDoubleClick += (s, e) => Select();
            Load += (s, e) =>
            {
                QueryForm = new FormQuery<ArgRecord, Chr_Reg>
                {
                    Dgv = dgv, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = QueryHelper.M.GetRegs,
                    OnSearchBefore = arg =>
                    {
                        // Recomputed on every query, so a form left open keeps a window ending at
                        // the moment of the search.
                        arg.StartDate = DateTime.Now.AddDays(-30);
                        arg.EndDate = DateTime.Now;
                        // Runs after the default dates, so a caller can replace them, for example
                        // to reach older registrations.
                        SetSearch?.Invoke(arg);
                    },
                };
                QueryForm.Init();
                QueryForm.RefreshData();
            };
        }

        /// <summary>
        /// 查询前设置固定条件
        /// </summary>
        public Action<ArgRecord> SetSearch { get; set; }

        public Chr_Reg SelectedModel { get; private set; }

        /// <summary>
        /// With no row selected, it shows a message and the form stays open.
        /// </summary>
        void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<Chr_Reg>();
            if (SelectedModel == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
