/*
 * A stock-check window: the department combo drives LoadMains, which lists that department's
 * unsaved check sheets from the last 30 days, and selecting a sheet loads its lines, where only
 * 实盘数量 can be edited. Finishing an edit there sends the counted quantity and, on success, shows
 * the difference locally; 保存盘点 saves the selected sheet with its caption and reloads, and 生成盘点单
 * opens FrmStockCheckCreate for a new sheet. Grid building reuses FrmOutReceive's NewGrid and
 * AddCol.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;
using His.Com.Win;
using His.DBModel;
using His.Stock.DaBLL;
using static His.Com.Stock.StockCheck;

namespace His.Stock
{
    /// <summary>
    /// 药品盘点: the chosen department's unsaved check sheets; the lines of the selected sheet take
    /// their counted quantity (minimum units, column 实盘数量), each saved by SetRealStock, which
    /// answers the difference (盘点差异); 保存盘点 puts the differences into the stock.
    /// </summary>
    public class FrmStockCheck : FrmBase
    {
        private readonly ComboBox coBoxDept = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        private readonly DataGridView dgvMain = FrmOutReceive.NewGrid();
        private readonly DataGridView dgvDetail = FrmOutReceive.NewGrid();
        private readonly StockCheckBLL BLLObj = new StockCheckBLL();

        public FrmStockCheck()
        {
            Text = "药品盘点";
            Size = new System.Drawing.Size(900, 560);
            var btnSearch = new Button { Text = "查询", AutoSize = true };
            var btnSave = new Button { Text = "保存盘点", AutoSize = true };
            var btnCreate = new Button { Text = "生成盘点单", AutoSize = true };
            btnSearch.Click += (s, e) => LoadMains();
            btnCreate.Click += (s, e) => CreateCheck();
            btnSave.Click += (s, e) => SaveCheck();
            dgvMain.SelectionChanged += (s, e) => LoadDetails();
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "盘点科室", AutoSize = true, Padding = new Padding(0, 6, 0, 0) }, coBoxDept, btnSearch, btnCreate, btnSave });
            dgvMain.Dock = DockStyle.Top;
            dgvMain.Height = 150;
            AddCols(dgvMain, "BNo:单号", "Caption:说明", "DeptName:科室", "SellAmountSrc:原零售金额", "AddTime:时间");
            AddCols(dgvDetail, "DrugName:药品", "Specs:规格", "BatchNo:批号", "MinUnit:单位", "StockCount:账面数量");
            // The grid as a whole is opened for editing while every other column is added
            // read-only, leaving 实盘数量 the only editable cell.
            dgvDetail.ReadOnly = false;
            FrmOutReceive.AddCol(dgvDetail, "StockCountReal", "实盘数量").ReadOnly = false;
            AddCols(dgvDetail, "CheckResult:差异");
            // CellEndEdit fires for any column; SetRealStock itself filters to 实盘数量.
            dgvDetail.CellEndEdit += (s, e) => SetRealStock(e.RowIndex, e.ColumnIndex);
            // Stops a value the cell cannot take, such as letters in 实盘数量, from throwing out of
            // the grid.
            dgvDetail.DataError += (s, e) => e.ThrowException = false;
            // Docking runs from the last-added control: the top bar first, dgvMain under it at 150
            // high, and dgvDetail fills the rest.
            Controls.Add(dgvDetail);
            Controls.Add(dgvMain);
            Controls.Add(top);
        }

        private static void AddCols(DataGridView dgv, params string[] cols)
        {
            // Each spec is "Property:Header"; e.g. "BNo:单号" binds property BNo under the header
            // 单号, so every spec needs its colon.
            foreach (var c in cols) FrmOutReceive.AddCol(dgv, c.Split(':')[0], c.Split(':')[1]).ReadOnly = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode) return;
            coBoxDept.BindStoDept(arg => arg.CurrDept = true);
            LoadMains();
        }

        private string DeptId => $"{coBoxDept.SelectedValue}";

        /// <summary>
        /// Null when no row is current or the row is not a Sto_Check, which LoadDetails and
        /// SaveCheck treat as nothing selected.
        /// </summary>
        private string MainId => (dgvMain.CurrentRow?.DataBoundItem as Sto_Check)?.Id;

        private void LoadMains()
        {
            dgvMain.DataSource = null;
            dgvDetail.DataSource = null;
            if (DeptId == "") return;
            // IsSave = false keeps saved sheets out of the list; the date window matches the 30
            // days back to tomorrow used for receiving.
            var ret = BLLObj.GetMains(new ArgMains { DeptId = DeptId, IsSave = false, StartDate = DateTime.Today.AddDays(-30), EndDate = DateTime.Now.AddDays(1) });
            if (!ret) ShowMessageBox(ret.msg);
            dgvMain.DataSource = ret.data;
        }

        /// <summary>
        /// 生成盘点单 of the department chosen above; the new sheet is listed.
        /// </summary>
        private void CreateCheck()
        {
            // Null when no department is selected, so nothing is created without one.
            var dept = coBoxDept.GetSelectedItem<Sto_Dept>();
            if (dept == null) { ShowMessageBox("请选择盘点科室"); return; }
            var frm = new FrmStockCheckCreate(dept, arg =>
            {
                // The chosen department's id is written into the argument just before creating,
                // replacing whatever the create dialog put there.
                arg.StoDeptId = dept.DeptId;
                return BLLObj.CreateCheck(arg);
            });
            // The list is reloaded only when the create dialog returns OK, so the new sheet shows
            // right away.
            if (frm.ShowDialog() == DialogResult.OK) LoadMains();
        }

        private void LoadDetails()
        {
            if (MainId == null) { dgvDetail.DataSource = null; return; }
            // The department is passed with the sheet id; whatever data comes back is bound, with
            // no message on failure.
            dgvDetail.DataSource = BLLObj.GetDetails(new ArgDetails { DeptId = DeptId, MainId = MainId }).data;
        }

        private void SetRealStock(int rowIndex, int colIndex)
        {
            if (dgvDetail.Columns[colIndex].Name != "StockCountReal") return;
            var d = dgvDetail.Rows[rowIndex].DataBoundItem as VSto_Check_Detail;
            // A cleared cell, or a row not bound to VSto_Check_Detail, sends nothing.
            if (d?.StockCountReal == null) return;
            var ret = BLLObj.SetRealStock(new ArgSetCheckDetail { MainId = MainId, CheckDetailId = d.Id, RealStockCount = d.StockCountReal.Value, RealStockType = 2 });
            // The message is always shown; a failure also shows it in a box and skips the local
            // update below.
            ShowMessage(ret.msg);
            if (!ret) { ShowMessageBox(ret.msg); return; }
            // The difference is worked out here as counted minus book; e.g. book 50 and counted 47
            // give -3, and redrawing the row makes it appear.
            d.CheckResult = d.StockCountReal - d.StockCount;
            dgvDetail.InvalidateRow(rowIndex);
        }

        private void SaveCheck()
        {
            if (MainId == null) { ShowMessageBox("请选择盘点单"); return; }
            // A non-null MainId already proves the current row is a Sto_Check, so its caption can
            // be read directly.
            var ret = BLLObj.SaveCheck(new ArgSaveCheck { MainId = MainId, Caption = (dgvMain.CurrentRow.DataBoundItem as Sto_Check).Caption });
            ShowMessageBox(ret.msg);
            // After a successful save the reload drops the sheet, since only unsaved sheets are
            // queried.
            if (ret) LoadMains();
        }
    }
}
