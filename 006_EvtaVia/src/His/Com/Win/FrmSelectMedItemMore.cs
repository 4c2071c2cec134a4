/*
 * Modal picker that builds a list of items, each with a count. Searching, by button or Enter,
 * fills the upper grid from QueryHelper.M.GetMedItem with no extra conditions; nothing is searched
 * on load. 添加, or a double-click, copies the current item's id, name, unit and price, with the
 * count from numCount, into SelectedItems. The lower grid then shows a fresh copy of that list. 移除
 * takes lines out again. OK closes only once at least one line has been added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.Com.Win
{
    /// <summary>
    /// 选择多个诊疗项目：items found by the search text are added with a count; OK gives them in
    /// SelectedItems.
    /// </summary>
    public class FrmSelectMedItemMore : FrmBaseModal
    {
        /// <summary>
        /// 选中的项目与数量
        /// </summary>
        public class SelectedItem
        {
            public string ItemId { get; set; }
            public string ItemName { get; set; }
            public string Unit { get; set; }
            public decimal SellPrice { get; set; }
            public int Count { get; set; }
        }

        private readonly ToolStripTextBox txtSearch = new ToolStripTextBox();
        /// <summary>
        /// The count range is 1 to 9999, so every added line has a count of at least 1.
        /// </summary>
        private readonly NumericUpDown numCount = new NumericUpDown { Minimum = 1, Maximum = 9999, Value = 1, Dock = DockStyle.Top };
        private readonly GridView dgvItem = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false, ReadOnly = true };
        private readonly GridView dgvSel = new GridView { Dock = DockStyle.Bottom, Height = 160, AutoGenerateColumns = true, AllowUserToAddRows = false, ReadOnly = true };

        public List<SelectedItem> SelectedItems { get; } = new List<SelectedItem>();

        public FrmSelectMedItemMore()
        {
            Text = "选择项目";
            Width = 800;
            Height = 560;
            var ts = new ToolStrip();
            ts.Items.Add(txtSearch);
            ts.Items.Add("查询", null, (s, e) => Search());
            ts.Items.Add("添加", null, (s, e) => AddSelected());
            ts.Items.Add("移除", null, (s, e) => RemoveSelected());
            ts.Items.Add("确定", null, (s, e) => { if (SelectedItems.Count > 0) DialogResult = DialogResult.OK; else ShowMessage("没有选择项目"); });
            ts.Items.Add("取消", null, (s, e) => Close());
            txtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
            dgvItem.CellDoubleClick += (s, e) => AddSelected();
            Controls.Add(dgvItem);
            Controls.Add(numCount);
            Controls.Add(dgvSel);
            Controls.Add(ts);
        }

        private void Search()
        {
            dgvItem.DataSource = QueryHelper.M.GetMedItem(txtSearch.Text.Trim(), null);
        }

        private void AddSelected()
        {
            var item = dgvItem.GetSelectedClassData<DBModel.Med_Item>();
            if (item == null)
            {
                ShowMessage("未选中项目");
                return;
            }
            // The same item can be added again; each add is a separate line. For example, adding
            // item A with 2 and then with 3 gives two lines.
            SelectedItems.Add(new SelectedItem { ItemId = item.Id, ItemName = item.ItemName, Unit = item.Unit, SellPrice = item.SellPrice, Count = (int)numCount.Value });
            // ToList gives the grid a new list object on every change rather than the same
            // SelectedItems instance.
            dgvSel.DataSource = SelectedItems.ToList();
        }

        private void RemoveSelected()
        {
            var item = dgvSel.GetSelectedClassData<SelectedItem>();
            if (item == null) return;
            // Removes every line matching both ItemId and Count. Two identical lines (A, 2) both
            // go, while a line (A, 3) stays.
            SelectedItems.RemoveAll(s => s.ItemId == item.ItemId && s.Count == item.Count);
            dgvSel.DataSource = SelectedItems.ToList();
        }
    }
}
