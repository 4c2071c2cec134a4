/*
 * Modal picker for one treatment item (Med_Item). Search runs on Load, on the 查询 button and on
 * Enter in the search box. Each time, it passes the trimmed text and the OnSetSearchArg callback
 * to QueryHelper.M.GetMedItem and binds the result to the grid. Double-click or OK stores the
 * selected row in SelectedModel and closes with OK. Set OnSetSearchArg before showing the form,
 * because the first search already runs in Load.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.BaseInfo;
using His.DBModel;

namespace His.Com.Win
{
    /// <summary>
    /// 选择诊疗项目：items found by the search text (OnSetSearchArg adds conditions); OK gives
    /// SelectedModel.
    /// </summary>
    public class FrmSelectMedItem : FrmBaseModal
    {
        private readonly ToolStripTextBox txtSearch = new ToolStripTextBox();
        private readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public FrmSelectMedItem()
        {
            Text = "选择项目";
            Width = 760;
            Height = 480;
            var ts = new ToolStrip();
            ts.Items.Add(txtSearch);
            ts.Items.Add("查询", null, (s, e) => Search());
            ts.Items.Add("确定", null, (s, e) => Select());
            ts.Items.Add("取消", null, (s, e) => Close());
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            dgv.CellDoubleClick += (s, e) => Select();
            Controls.Add(dgv);
            Controls.Add(ts);
            Load += (s, e) => Search();
        }

        /// <summary>
        /// 设置查询参数
        /// </summary>
        public Action<MedItem.ArgSearch> OnSetSearchArg { get; set; }

        public Med_Item SelectedModel { get; private set; }

        private void Search()
        {
            // Surrounding spaces are dropped; empty text still queries, leaving any filtering to
            // the callback.
            dgv.DataSource = QueryHelper.M.GetMedItem(txtSearch.Text.Trim(), OnSetSearchArg);
        }

        /// <summary>
        /// Hides Control.Select. With no row selected, it shows a message and the form stays open
        /// without a result.
        /// </summary>
        private new void Select()
        {
            SelectedModel = dgv.GetSelectedClassData<Med_Item>();
            if (SelectedModel == null)
            {
                ShowMessage("没有选中项目");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
