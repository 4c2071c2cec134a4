/*
 * Base page for outpatient test, examination and treatment orders. A derived page supplies search,
 * draft and save calls keyed by registration id, and this class owns the layout and the flow.
 * SetRegPatient must come first; until then, add and save only report that no patient is chosen.
 * Every change shows the service message and reloads the draft grid from the service. A save that
 * succeeds also prints with the derived page's PrintIndex.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using EvtaVia.Com;
using EvtaVia.Event;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.Win;
using His.DBModel;

namespace His.Doc
{
    /// <summary>
    /// 门诊检验、检查、治疗的录入页：上方检索项目，双击加入患者的暂存明细（下方），
    /// “保存”把暂存明细提交为医嘱并打印。
    /// </summary>
    public abstract class FrmOptOrderExam<TItem, TTmp> : FrmBase, IOrderForm where TItem : class, new() where TTmp : class, new()
    {
        protected readonly GridView dgvItem = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly GridView dgvTmp = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Bottom, Height = 220, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly ToolStrip toolStrip = new ToolStrip();
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();

        protected FrmOptOrderExam()
        {
            // The Fill grid is added first and the toolbar last. So the toolbar docks at the top,
            // the draft grid at the bottom, and the item grid fills what remains.
            Controls.Add(dgvItem);
            Controls.Add(dgvTmp);
            Controls.Add(toolStrip);
            var tsBtnSearch = new ToolStripButton("查询");
            var tsBtnDel = new ToolStripButton("移除");
            var tsBtnClear = new ToolStripButton("清空");
            var tsBtnRefresh = new ToolStripButton("刷新");
            var tsBtnSave = new ToolStripButton("保存");
            toolStrip.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("项目"), tsTxtSearch, tsBtnSearch, tsBtnDel, tsBtnClear, tsBtnRefresh, tsBtnSave });
            tsBtnSearch.Click += (s, e) => dgvItem.DataSource = Search(tsTxtSearch.Text);
            // Enter in the box runs the same search as the button.
            tsTxtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) dgvItem.DataSource = Search(tsTxtSearch.Text); };
            dgvItem.CellDoubleClick += (s, e) => AddItem();
            tsBtnDel.Click += (s, e) => DelItem();
            tsBtnClear.Click += (s, e) =>
            {
                // Nothing happens without a patient or when the user declines.
                if (CurrReg == null || !ShowQuestion("确实要清空当前全部项目吗？", "清空确认")) return;
                var ret = ClearTmp(CurrReg.Id);
                ShowMessage(ret.msg);
                // Reloaded even after a failed clear, so the grid shows what the service holds.
                RefreshTmp();
            };
            tsBtnRefresh.Click += (s, e) => RefreshTmp();
            tsBtnSave.Click += (s, e) => SaveOrder();
            // The first display lists items for an empty search string.
            Load += (s, e) => dgvItem.DataSource = Search("");
        }

        protected Chr_Reg CurrReg { get; private set; }

        public void SetRegPatient(Chr_Reg reg)
        {
            CurrReg = reg;
            RefreshTmp();
        }

        protected abstract IList Search(string searchVal);
        protected abstract List<TTmp> GetTmp(string regId);
        protected abstract ApiResult AddTmp(string regId, TItem item);
        protected abstract ApiResult DelTmp(string regId, TTmp tmp);
        protected abstract ApiResult ClearTmp(string regId);
        protected abstract ApiResult Save(string regId, out RetPrintData printData);
        protected abstract int PrintIndex { get; }

        void RefreshTmp()
        {
            dgvTmp.DataSource = CurrReg == null ? null : GetTmp(CurrReg.Id);
        }

        void AddItem()
        {
            var item = dgvItem.GetSelectedClassData<TItem>();
            // An empty selection returns silently. A missing patient is reported only after an
            // item has been picked.
            if (item == null) return;
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            var ret = AddTmp(CurrReg.Id, item);
            ShowMessage(ret.msg);
            // The draft grid reloads only when the service reports success; the message is shown
            // either way.
            if (ret) RefreshTmp();
        }

        void DelItem()
        {
            var tmp = dgvTmp.GetSelectedClassData<TTmp>();
            if (tmp == null || CurrReg == null)
            {
                ShowMessage("未选中记录");
                return;
            }
            var ret = DelTmp(CurrReg.Id, tmp);
            ShowMessage(ret.msg);
            if (ret) RefreshTmp();
        }

        void SaveOrder()
        {
            if (CurrReg == null)
            {
                ShowMessage("未选中挂号患者");
                return;
            }
            // The confirmation uses the page title, for example 确实要保存检验吗？ on the test page.
            if (!ShowQuestion($"确实要保存{Text}吗？", "保存确认")) return;
            var ret = Save(CurrReg.Id, out var printData);
            ShowMessage(ret.msg);
            // A failed save leaves the drafts listed and prints nothing.
            if (!ret) return;
            RefreshTmp();
            this.PrintHis(PrintIndex, printData);
        }

        public override TriggerResult Execute(object tag, string key, string val)
        {
            // A 保存医嘱 event saves this page only when it has drafts, bringing it to the front first
            // so the confirmation and print belong to it. The event is then passed to the base
            // class in every case.
            if (key == "保存医嘱" && dgvTmp.RowCount > 0)
            {
                Activate();
                SaveOrder();
            }
            return base.Execute(tag, key, val);
        }
    }
}
