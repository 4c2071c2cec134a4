/*
 * Modal picker for an admission application (Ipt_Apply), read through the nested DaBLL client from
 * the IptApply GetList web API. On Load, a FormQuery ties the grid, search box, search button and
 * page navigator to that client, then loads the first page. Before each query, OnSearchBefore
 * limits the dates to the last 30 days up to now and only then calls SetSearch. Because SetSearch
 * runs last, the caller can add conditions or replace the dates. Double-click or OK stores the row
 * and closes with OK.
 */
using System;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using EvtaVia.Win.Extend;
using His.DBModel;
using static His.Com.Doc.IptApply;

namespace His.Com.Win.SelectForm
{
    /// <summary>
    /// 选择入院申请：SetSearch 设置固定的查询条件，双击或“确定”选中 SelectedModel。
    /// </summary>
    public class FrmSelectIptApply : FrmBaseModal
    {
        /// <summary>
        /// Nested client bound by its WebApi attribute to the application list endpoint;
        /// GetResultList posts arg and returns the typed list.
        /// </summary>
        class DaBLL : BLLBase
        {
            [WebApi("api/Doc/IptApply/GetList")]
            public ApiResultList<Ipt_Apply> GetList(ArgSearch arg)
            {
                return GetResultList<Ipt_Apply>(arg);
            }
        }

        readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly UcPageNav ucPageNav = new UcPageNav { Dock = DockStyle.Bottom };
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly ToolStripButton tsBtnSearch = new ToolStripButton("查询"), tsBtnOk = new ToolStripButton("确定");
        FormQuery<ArgSearch, Ipt_Apply> QueryForm;

        public FrmSelectIptApply()
        {
            Text = "选择入院申请";
            Size = new System.Drawing.Size(900, 560);
            Controls.Add(dgv);
            Controls.Add(ucPageNav);
            this.AddToolStrip(new ToolStripLabel("姓名/申请号"), tsTxtSearch, tsBtnSearch, tsBtnOk);
            tsBtnOk.Click += (s, e) => Select();
            dgv.CellDoubleClick += (s, e) => Select();
            Load += (s, e) =>
            {
                // One DaBLL instance is created per load, and its GetList serves every query of
                // this form.
                QueryForm = new FormQuery<ArgSearch, Ipt_Apply>
                {
                    Dgv = dgv, BtnSearch = tsBtnSearch, TxtSearch = tsTxtSearch, PageNav = ucPageNav, Owner = this,
                    GetListHandle = new DaBLL().GetList,
                    OnSearchBefore = arg =>
                    {
                        // Recomputed on every query. For example, a query at 10:00 covers from
                        // 10:00 thirty days earlier up to 10:00 now.
                        arg.StartDate = DateTime.Now.AddDays(-30);
                        arg.EndDate = DateTime.Now;
                        // Runs after the default dates, so a caller can widen or replace them.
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
        public Action<ArgSearch> SetSearch { get; set; }

        public Ipt_Apply SelectedModel { get; private set; }

        /// <summary>
        /// With no row selected, it shows a message and the form stays open.
        /// </summary>
        void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<Ipt_Apply>();
            if (SelectedModel == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
