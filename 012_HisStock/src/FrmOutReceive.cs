/*
 * A non-modal window for receiving stock bills: the department and the type switch (出库单 or 退库单)
 * drive LoadMains, which fills the upper grid with bills to that department that are neither
 * received nor cancelled, from the last 30 days. Moving the selection reloads the lower grid with
 * the bill's lines, and 接收 saves the selected bill through the BLL that matches the type, then
 * reloads. NewGrid and AddCol are shared with FrmStockCheck.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using His.Com.Win;
using His.DBModel;
using His.Stock.DaBLL;

namespace His.Stock
{
    /// <summary>
    /// 出库接收: the move-out bills (or the returns) sent to the chosen department and not yet
    /// received, their lines, and 接收 taking the selected bill into its stock.
    /// </summary>
    public class FrmOutReceive : FrmBase
    {
        private readonly ComboBox coBoxDept = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly ComboBox coBoxType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
        private readonly DataGridView dgvMain = NewGrid();
        private readonly DataGridView dgvDetail = NewGrid();

        public FrmOutReceive()
        {
            Text = "出库接收";
            Size = new System.Drawing.Size(900, 560);
            coBoxType.Items.AddRange(new object[] { "出库单", "退库单" });
            var btnSearch = new Button { Text = "查询", AutoSize = true };
            var btnReceive = new Button { Text = "接收", AutoSize = true };
            btnSearch.Click += (s, e) => LoadMains();
            btnReceive.Click += (s, e) => Receive();
            // SelectionChanged also fires while LoadMains rebinds dgvMain, so the detail grid
            // follows whichever row becomes current.
            dgvMain.SelectionChanged += (s, e) => LoadDetails();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "接收科室", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, coBoxDept, coBoxType, btnSearch, btnReceive });
            dgvDetail.Dock = DockStyle.Bottom;
            dgvDetail.Height = 240;
            AddCol(dgvMain, "BNo", "单号"); AddCol(dgvMain, "DeptName", "出库科室"); AddCol(dgvMain, "ToDeptName", "接收科室");
            AddCol(dgvMain, "SellAmount", "零售金额"); AddCol(dgvMain, "Operator", "操作员"); AddCol(dgvMain, "AddTime", "时间");
            AddCol(dgvDetail, "DrugName", "药品"); AddCol(dgvDetail, "Specs", "规格"); AddCol(dgvDetail, "BatchNo", "批号");
            AddCol(dgvDetail, "CountAbsRemark", "数量"); AddCol(dgvDetail, "SellPrice", "零售价"); AddCol(dgvDetail, "ValidDate", "有效期");
            // Docking runs from the last-added control: the top bar takes the top edge, dgvDetail
            // the bottom 240 pixels, and dgvMain fills what is left.
            Controls.Add(dgvMain);
            Controls.Add(dgvDetail);
            Controls.Add(top);
        }

        internal static DataGridView NewGrid()
        {
            return new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        }

        internal static DataGridViewColumn AddCol(DataGridView dgv, string name, string header)
        {
            // Name and DataPropertyName are the same string, so each column binds to the property
            // it is named after; every column starts 120 wide.
            var col = new DataGridViewTextBoxColumn { Name = name, DataPropertyName = name, HeaderText = header, Width = 120 };
            dgv.Columns.Add(col);
            return col;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Keeps the designer from binding departments and calling the BLL when the form is
            // opened in design view.
            if (DesignMode) return;
            coBoxDept.BindStoDept(arg => arg.CurrDept = true);
            // Without this SelectedIndex stays -1 and LoadMains would take the 退库单 branch on the
            // first query.
            coBoxType.SelectedIndex = 0;
            LoadMains();
        }

        /// <summary>
        /// String interpolation turns a null SelectedValue into "", which LoadMains treats as no
        /// department.
        /// </summary>
        private string DeptId => $"{coBoxDept.SelectedValue}";

        private void LoadMains()
        {
            // Both grids are emptied first, so a missing department or a failed query leaves no
            // earlier bills on screen.
            dgvMain.DataSource = null;
            dgvDetail.DataSource = null;
            if (DeptId == "") return;
            if (coBoxType.SelectedIndex == 0)
            {
                // The window runs from midnight 30 days back to this moment plus one day; e.g. at
                // 10:00 it spans the 30 whole days before today through 10:00 tomorrow.
                var ret = new OutReceiveBLL().GetOutMains(new Com.Stock.StoOut.ArgRecord { ToDeptId = DeptId, IsReceive = false, IsCancel = false, StartDate = DateTime.Today.AddDays(-30), EndDate = DateTime.Now.AddDays(1) });
                // A failure is reported, yet ret.data is bound all the same.
                if (!ret) ShowMessageBox(ret.msg);
                dgvMain.DataSource = ret.data;
            }
            else
            {
                var ret = new OutBackReceiveBLL().GetOutMains(new Com.Stock.OutBack.ArgRecord { ToDeptId = DeptId, IsReceive = false, IsCancel = false, StartDate = DateTime.Today.AddDays(-30), EndDate = DateTime.Now.AddDays(1) });
                if (!ret) ShowMessageBox(ret.msg);
                dgvMain.DataSource = ret.data;
            }
        }

        private string SelectedMainId()
        {
            var row = dgvMain.CurrentRow?.DataBoundItem;
            // Each branch binds a different row type, so the id comes from whichever type the
            // current row holds; null when no row is current.
            return (row as Sto_Out)?.Id ?? (row as Sto_OutBack)?.Id;
        }

        private void LoadDetails()
        {
            var id = SelectedMainId();
            if (id == null) { dgvDetail.DataSource = null; return; }
            // Lines are read through OutReceiveBLL for both bill types, and the result is bound
            // without a message even when the read fails.
            var ret = new OutReceiveBLL().GetStoRecords(new Com.Stock.ArgStoRecord { BMainId = id });
            dgvDetail.DataSource = ret.data;
        }

        private void Receive()
        {
            var id = SelectedMainId();
            if (id == null) { ShowMessageBox("请选择要接收的单据"); return; }
            // The combo's index picks the save call the same way LoadMains picked the query: 0 for
            // 出库单, anything else for 退库单.
            EvtaVia.ApiResult ret = coBoxType.SelectedIndex == 0
                ? new OutReceiveBLL().Save(new Com.Stock.OutReceive.ArgSave { MainId = id, DeptId = DeptId })
                : new OutBackReceiveBLL().Save(new Com.Stock.OutBackReceive.ArgSave { MainId = id, DeptId = DeptId });
            ShowMessageBox(ret ? "接收成功" : ret.msg);
            // Reloading only on success makes the received bill drop out of the unreceived list;
            // on failure the list and selection stay as they were.
            if (ret) LoadMains();
        }
    }
}
