/*
 * Provides a generic two-grid picker for inpatient orders. The top grid lists results of the
 * subclass's Search. A double-click passes the chosen TItem through ToSelected and appends the
 * resulting TSel rows to an editable bottom grid bound to a BindingList. On OK, pending edits are
 * committed, an empty selection is rejected, C_OrderTime is captured, and then OnOk decides
 * whether the dialog closes with OK. Subclasses read the chosen rows through SelectedList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.Win;
using EvtaVia.Win.Controls;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 住院医嘱的项目选择：上方检索项目（Search），双击加入下方已选（ToSelected 把一项转为已选行，
    /// 已选行可修改数量等栏位），“确定”后 C_OrderTime 为下医嘱时间。
    /// </summary>
    public abstract class FrmIptOrderPick<TItem, TSel> : FrmBaseModal where TItem : class, new() where TSel : class, new()
    {
        protected readonly GridView dgvItem = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Fill, ReadOnly = true, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        /// <summary>
        /// The bottom grid is editable but cannot create rows itself, so rows only enter through
        /// AddSelected.
        /// </summary>
        protected readonly GridView dgvSel = new GridView { AutoGenerateColumns = true, Dock = DockStyle.Bottom, Height = 200, AllowUserToAddRows = false };
        protected readonly ToolStrip toolStrip = new ToolStrip();
        readonly ToolStripTextBox tsTxtSearch = new ToolStripTextBox();
        readonly DateTimePicker dtpOrderTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Width = 140 };
        /// <summary>
        /// Binding to a BindingList makes additions and removals show up in dgvSel right away.
        /// </summary>
        readonly BindingList<TSel> Selected = new BindingList<TSel>();

        protected FrmIptOrderPick()
        {
            Size = new System.Drawing.Size(900, 600);
            Controls.Add(dgvItem);
            Controls.Add(dgvSel);
            Controls.Add(toolStrip);
            var tsBtnSearch = new ToolStripButton("查询");
            var tsBtnDel = new ToolStripButton("移除已选");
            var tsBtnOk = new ToolStripButton("确定");
            toolStrip.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("检索"), tsTxtSearch, tsBtnSearch, new ToolStripLabel("医嘱时间"), new ToolStripControlHost(dtpOrderTime), tsBtnDel, tsBtnOk });
            tsBtnSearch.Click += (s, e) => dgvItem.DataSource = Search(tsTxtSearch.Text);
            tsTxtSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) dgvItem.DataSource = Search(tsTxtSearch.Text); };
            dgvItem.CellDoubleClick += (s, e) => AddSelected();
            // Removes only the row holding the grid's current cell, and does nothing when there is
            // no current row.
            tsBtnDel.Click += (s, e) => { if (dgvSel.CurrentRow?.DataBoundItem is TSel m) Selected.Remove(m); };
            tsBtnOk.Click += (s, e) =>
            {
                // Ends any cell edit in progress so a value still being typed reaches the TSel
                // object before it is read.
                dgvSel.EndEdit();
                if (Selected.Count == 0)
                {
                    ShowMessage("未选中项目");
                    return;
                }
                // Set before OnOk so subclasses saving in OnOk can use the chosen time.
                C_OrderTime = dtpOrderTime.Value;
                if (OnOk()) DialogResult = DialogResult.OK;
            };
            Load += (s, e) =>
            {
                // Each load resets the order time to now and runs an empty-text search to fill the
                // item list.
                dtpOrderTime.Value = DateTime.Now;
                dgvSel.DataSource = Selected;
                dgvItem.DataSource = Search("");
            };
        }

        /// <summary>
        /// 下医嘱时间
        /// </summary>
        public DateTime C_OrderTime { get; private set; }

        /// <summary>
        /// 已选行
        /// </summary>
        protected List<TSel> SelectedList => Selected.ToList();

        protected abstract IList Search(string searchVal);

        protected abstract IEnumerable<TSel> ToSelected(TItem item);

        /// <summary>
        /// 确定时的处理；返回 false 时窗口不关闭
        /// </summary>
        protected virtual bool OnOk()
        {
            return true;
        }

        void AddSelected()
        {
            var item = dgvItem.GetSelectedClassData<TItem>();
            if (item == null) return;
            // A null result adds nothing. The same item can be added twice and gives duplicate
            // rows.
            foreach (var m in ToSelected(item) ?? Enumerable.Empty<TSel>()) Selected.Add(m);
        }
    }
}
