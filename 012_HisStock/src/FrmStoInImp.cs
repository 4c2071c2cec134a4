/*
 * An import dialog for stock-in lines: 打开Excel reads an .xls or .xlsx sheet into a table with an
 * extra 导入说明 column and shows it; 开始导入 turns every row into a Sto_RecordTmp by its Chinese column
 * headers and hands it to the handler given to the constructor, writing each result's message and
 * a green or red colour into that row. ImpSuccess reflects only the latest run.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace His.Stock
{
    /// <summary>
    /// 入库明细从 Excel 导入：each row (药品编码, 批号, 有效期, 生产日期, 数量, 进价, 售价) goes to the
    /// handler as an entry line; ImpSuccess tells whether any row went in.
    /// </summary>
    public class FrmStoInImp : FrmBaseModal
    {
        /// <summary>
        /// AutoGenerateColumns builds the grid's columns from the sheet's own headers, which must
        /// carry the names read in TsBtnImp_Click.
        /// </summary>
        private readonly GridView dgv = new GridView { Dock = DockStyle.Fill, AutoGenerateColumns = true, AllowUserToAddRows = false };
        private readonly Func<Sto_RecordTmp, ApiResult> ImpHandle;

        public bool ImpSuccess { get; private set; }

        public FrmStoInImp(Func<Sto_RecordTmp, ApiResult> impHandle)
        {
            ImpHandle = impHandle;
            Text = "入库明细导入";
            Width = 900;
            Height = 560;
            var ts = new ToolStrip();
            ts.Items.Add("打开Excel", null, TsBtnOpenFile_Click);
            ts.Items.Add("开始导入", null, TsBtnImp_Click);
            ts.Items.Add("退出", null, (s, e) => Close());
            Controls.Add(dgv);
            Controls.Add(ts);
        }

        private void TsBtnOpenFile_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog { Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx" };
            if (ofd.ShowDialog() != DialogResult.OK) return;
            // The extension is compared ignoring case: .xls or .XLS takes the old-format reader,
            // any other name the .xlsx reader.
            DataTable data = string.Equals(Path.GetExtension(ofd.FileName), ".xls", StringComparison.OrdinalIgnoreCase)
                ? ExcelNPOI.XlsToDataTable(ofd.FileName)
                : ExcelNPOI.XlsxToDataTable(ofd.FileName);
            // This column gives every row a cell for the import step to write its outcome into.
            data.Columns.Add("导入说明");
            dgv.DataSource = data;
        }

        private void TsBtnImp_Click(object sender, EventArgs e)
        {
            // Before any file is opened nothing is bound and AllowUserToAddRows is off, so the
            // count is zero.
            if (dgv.Rows.Count == 0)
            {
                ShowMessage("没有要导入的数据");
                return;
            }
            int okCount = 0;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Text fields are trimmed, and the two dates are read as nullable while the count
                // and prices are plain decimals.
                var m = new Sto_RecordTmp
                {
                    DrugCode = dgv.GetCellValue<string>(i, "药品编码")?.Trim(),
                    BatchNo = dgv.GetCellValue<string>(i, "批号")?.Trim(),
                    ValidDate = dgv.GetCellValue<DateTime?>(i, "有效期"),
                    ProductionDate = dgv.GetCellValue<DateTime?>(i, "生产日期"),
                    Count = dgv.GetCellValue<decimal>(i, "数量"),
                    BuyPrice = dgv.GetCellValue<decimal>(i, "进价"),
                    SellPrice = dgv.GetCellValue<decimal>(i, "售价"),
                };
                // Every row is sent again on each run, including rows already marked green by an
                // earlier run.
                var ret = ImpHandle(m);
                // The ?? keeps a null message from leaving the cell's earlier text in place.
                dgv.Rows[i].Cells["导入说明"].Value = ret.msg ?? "";
                dgv.Rows[i].Cells["导入说明"].Style.BackColor = ret ? Color.Green : Color.Red;
                if (ret) okCount++;
            }
            // Recomputed each run, so a second run where every row fails sets it back to false.
            ImpSuccess = okCount > 0;
            // E.g. 10 rows with 7 successes report 成功 7 and 失败 3.
            ShowMessage($"导入完成，共计：{dgv.RowCount}，成功：{okCount}，失败：{dgv.RowCount - okCount}");
        }
    }
}
