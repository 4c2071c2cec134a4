/*
 * Modal picker for an inpatient record (Ipt_Main). On Load, a FormQuery ties the grid, search box,
 * search button and page navigator to QueryHelper.M.GetIptMains, then loads the first page at
 * once. OnSearchBefore hands each query argument to SetSearch, so the caller can add fixed
 * conditions such as a ward or a status. Double-click or OK stores the selected row in
 * SelectedModel and closes with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using static His.Com.Ipt.IptMain;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择住院记录：SetSearch 设置固定的查询条件，双击或“确定”选中 SelectedModel。
    /// </summary>
    public class FrmSelectIpt : FrmBaseModal
    {
        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnOk = new ToolStripButton("确定");
        /// <summary>
        /// Created in Load, so it is null until the form has loaded.
        /// </summary>
        FormQuery<ArgSearch, Ipt_Main> QueryForm;

        public FrmSelectIpt()
        {
            Text = "选择住院记录";
            Size = new System.Drawing.Size(900, 560);
            Controls.Add(dgv);
            Controls.Add(ucPageNav);
            this.AddToolStrip(new ToolStripLabel("姓名/住院号"), tsTxtSearch, tsBtnSearch, tsBtnOk);
            tsBtnOk.Click += (s, e) => Select();
            dgv.CellDoubleClick += (s, e) => Select();
            Load += (s, e) =>
            {
                // The OnSearchBefore lambda reads SetSearch when it runs, not when it is built. A
                // null SetSearch is simply skipped.
                QueryForm = new FormQuery<ArgSearch, Ipt_Main>
                {
                    Dgv = dgv, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = QueryHelper.M.GetIptMains,
                    OnSearchBefore = arg => SetSearch?.Invoke(arg),
                };
                QueryForm.Init();
                // Loads the first page right after Init, without waiting for 查询, so SetSearch must
                // already be set.
                QueryForm.RefreshData();
            };
        }

        /// <summary>
        /// 查询前设置固定条件
        /// </summary>
        public Action<ArgSearch> SetSearch { get; set; }

        public Ipt_Main SelectedModel { get; private set; }

        /// <summary>
        /// With no row selected, it shows a message and the form stays open.
        /// </summary>
        void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<Ipt_Main>();
            if (SelectedModel == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
