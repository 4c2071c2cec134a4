/*
 * Loads drug rows from an Excel workbook into a grid, then sends each row to a web API either to
 * check it or to add it. Opening a file fills a DataTable and adds an extra status column that
 * both the import and the copy handlers depend on. The import handler builds a Med_Drug from each
 * row by reading columns by header name and calls DaBLL. It writes the returned message into the
 * status column, coloured green or red. The copy handler later gathers the red rows, so it only
 * finds errors after an import or verification has run.
 */
using EvtaVia;
using EvtaVia.Win;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using His.DBModel;

namespace His.BaseInfo
{
    /// <summary>
    /// 资料导入:西药
    /// </summary>
    public partial class FrmMedDrugImp : FrmBaseModal
    {
        /// <summary>
        /// 业务逻辑层
        /// </summary>
        private DaBLL BLLObj { get; } = new DaBLL();

        public FrmMedDrugImp()
        {
            // Builds the controls and wires the click and load handlers; it must run before
            // anything touches dgv.
            InitializeComponent();
        }

        private void FrmMedDrugImp_Load(object sender, EventArgs e)
        {
            // Replaces the designer's full-row selection with cell selection. Turning on column
            // generation lets binding the DataTable create one grid column per sheet column.
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.AutoGenerateColumns = true;
        }

        /// <summary>
        /// 打开Excel文件
        /// </summary>
        private void tsBtnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx";
            if (ofd.ShowDialog() != DialogResult.OK)
                return;

            DataTable data;
            // The extension check ignores case, so ".XLS" also uses the xls reader; any other
            // extension goes to the xlsx reader.
            if (string.Equals(Path.GetExtension(ofd.FileName), ".xls", StringComparison.OrdinalIgnoreCase))
                data = ExcelNPOI.XlsToDataTable(ofd.FileName);
            else
                data = ExcelNPOI.XlsxToDataTable(ofd.FileName);
            // The import and copy handlers index cells by this column name, so it must be added
            // before binding. Display index 0 shows it as the leftmost column.
            data.Columns.Add("导入说明");
            dgv.DataSource = data;
            dgv.Columns["导入说明"].DisplayIndex = 0;
        }

        /// <summary>
        /// 开始导入
        /// </summary>
        private void tsBtnImp_Click(object sender, EventArgs e)
        {
            // Stops with a message when no file has been loaded or the sheet had no data rows.
            if (dgv.Rows.Count == 0)
            {
                base.ShowMessage("没有要导入的数据");
                return;
            }

            // The toolbar button and the "导入验证" menu item share this handler; only the menu item
            // runs in verify-only mode.
            bool onlyVerify = sender == tsmi_ImpVerify;
            int startRowIndex = 0;
            if (tsChBoxSelectedRowIndex.Checked)
            {
                // With the checkbox ticked, import starts at the selected row and skips earlier
                // rows; the confirmation prompt shows that index.
                startRowIndex = dgv.GetSelectedRowIndex();
                if (!ShowQuestion($"确实要从行索引：{startRowIndex} 开始导入药品基本信息吗？", "导入确认"))
                    return;
            }
            else
            {
                if (!ShowQuestion("确实要导入药品基本信息吗？", "导入确认"))
                    return;
            }

            int okCount = 0; // 成功计数
            this.tslbStatus.Text = $" 正在导入，请勿关闭...";
            int firstRow = 0;
            // The first delegate does the row loop and the second sets the summary text when it
            // finishes. The last argument is passed to the helper as the count for its progress.
            LoadingHelper.LoadingShow(this, () =>
            {
                // Each row is read directly, but all grid writes inside the loop go through
                // ThreadInvoke.
                for (int i = startRowIndex; i < this.dgv.Rows.Count; i++)
                {
                    Med_Drug drug = new Med_Drug();
                    // Text cells are trimmed, and the null-conditional keeps a missing value as
                    // null instead of throwing. Numeric columns are converted by GetCellValue<int>
                    // or GetCellValue<decimal> without trimming.
                    drug.DrugCode = dgv.GetCellValue<string>(i, "药品编码")?.Trim();
                    drug.MICode = dgv.GetCellValue<string>(i, "医保编码")?.Trim();
                    drug.DrugName = dgv.GetCellValue<string>(i, "药品名称")?.Trim();
                    drug.DrugTypeName = dgv.GetCellValue<string>(i, "药品类别")?.Trim();
                    drug.DrugQualityName = dgv.GetCellValue<string>(i, "药品性质")?.Trim();
                    drug.FeeTypeName = dgv.GetCellValue<string>(i, "费用类别")?.Trim();
                    drug.FactoryName = dgv.GetCellValue<string>(i, "生产厂家")?.Trim();
                    drug.PackUnit = dgv.GetCellValue<string>(i, "包装单位")?.Trim();
                    drug.PackCount = dgv.GetCellValue<int>(i, "包装数量");
                    drug.MinUnit = dgv.GetCellValue<string>(i, "最小单位")?.Trim();
                    drug.DosageFormName = dgv.GetCellValue<string>(i, "剂型")?.Trim();
                    drug.MinDosage = dgv.GetCellValue<decimal>(i, "最小剂量");
                    drug.DosageUnit = dgv.GetCellValue<string>(i, "剂量单位")?.Trim();
                    drug.Specs = dgv.GetCellValue<string>(i, "规格")?.Trim();
                    drug.NMPN = dgv.GetCellValue<string>(i, "国药准字号")?.Trim();
                    drug.ValidityPeriod = dgv.GetCellValue<int>(i, "有效期");
                    drug.UsageName = dgv.GetCellValue<string>(i, "用法")?.Trim();
                    drug.ItemGradeName = dgv.GetCellValue<string>(i, "项目等级")?.Trim();
                    drug.BarCode = dgv.GetCellValue<string>(i, "条码号")?.Trim();
                    drug.TraceCode = dgv.GetCellValue<string>(i, "追溯码")?.Trim();
                    drug.SellPrice = dgv.GetCellValue<decimal>(i, "售价");
                    drug.BuyPrice = dgv.GetCellValue<decimal>(i, "进价");
                    drug.Remark = dgv.GetCellValue<string>(i, "备注")?.Trim();

                    ApiResult ret;
                    // ApiResult is used as a bool here and below, so its conversion decides
                    // success versus failure.
                    if (onlyVerify)
                        ret = BLLObj.ImpAddVerify(drug);
                    else
                        ret = BLLObj.ImpAdd(drug);
                    ThreadInvoke(() =>
                    {
                        // A null message is stored as an empty string.
                        dgv.Rows[i].Cells["导入说明"].Value = ret.msg ?? "";
                        if (ret)
                        {
                            okCount++;
                            dgv.Rows[i].Cells["导入说明"].Style.BackColor = Color.Green;
                        }
                        else
                        {
                            dgv.Rows[i].Cells["导入说明"].Style.BackColor = Color.Red;
                        }

                        // Scrolls so the current row sits about ten rows below the top. For
                        // example, i = 25 gives first row 15, and i = 4 gives -6, which is clamped
                        // to 0.
                        firstRow = i - 10;
                        if (firstRow < 0)
                            firstRow = 0;
                        dgv.FirstDisplayedScrollingRowIndex = firstRow;
                    });

                    LoadingHelper.LoadingProgressAdd(this);

                    // With the checkbox ticked, every failure asks whether to stop. Answering yes
                    // leaves the remaining rows without a status.
                    if (!ret && tsChBoxPromptBreak.Checked)
                    {
                        if (ShowQuestion("导入失败，是否取消导入？", "失败继续"))
                            break;
                    }
                }
            }
            , () =>
            {
                // The totals cover the whole grid. With 100 rows, start index 40 and 55 successes,
                // it shows 100 total, 55 successful and 45 failed.
                tslbStatus.Text = $"导入完成，共计：{dgv.RowCount}，成功：{okCount}，失败：{dgv.RowCount - okCount}";
            }
            , dgv.RowCount - startRowIndex + 1);

        }

        /// <summary>
        /// 复制错误信息
        /// </summary>
        private void tsmi_copyErrMsg_Click(object sender, EventArgs e)
        {
            StringBuilder copystr = new StringBuilder();
            // Every row is scanned. Rows are chosen by the red colour set during import, not by
            // message text, so rows that were never processed are left out.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                Med_Drug drug = new Med_Drug();
                drug.DrugCode = dgv.GetCellValue<string>(i, "药品编码");
                drug.MICode = dgv.GetCellValue<string>(i, "医保编码");
                drug.DrugName = dgv.GetCellValue<string>(i, "药品名称");
                drug.DrugTypeName = dgv.GetCellValue<string>(i, "药品类别");
                drug.DrugQualityName = dgv.GetCellValue<string>(i, "药品性质");
                drug.FeeTypeName = dgv.GetCellValue<string>(i, "费用类别");
                drug.FactoryName = dgv.GetCellValue<string>(i, "生产厂家");
                drug.PackUnit = dgv.GetCellValue<string>(i, "包装单位");
                drug.PackCount = dgv.GetCellValue<int>(i, "包装数量");
                drug.MinUnit = dgv.GetCellValue<string>(i, "最小单位");
                drug.DosageFormName = dgv.GetCellValue<string>(i, "剂型");
                drug.MinDosage = dgv.GetCellValue<decimal>(i, "最小剂量");
                drug.DosageUnit = dgv.GetCellValue<string>(i, "剂量单位");
                drug.Specs = dgv.GetCellValue<string>(i, "规格");
                drug.NMPN = dgv.GetCellValue<string>(i, "国药准字号");
                drug.ValidityPeriod = dgv.GetCellValue<int>(i, "有效期");
                drug.UsageName = dgv.GetCellValue<string>(i, "用法");
                drug.ItemGradeName = dgv.GetCellValue<string>(i, "项目等级");
                drug.BarCode = dgv.GetCellValue<string>(i, "条码号");
                drug.TraceCode = dgv.GetCellValue<string>(i, "追溯码");
                drug.Remark = dgv.GetCellValue<string>(i, "备注");
                drug.SellPrice = dgv.GetCellValue<decimal>(i, "售价");
                drug.BuyPrice = dgv.GetCellValue<decimal>(i, "进价");

                var cell = this.dgv.Rows[i].Cells["导入说明"];
                if (cell.Style.BackColor == Color.Red)
                {
                    // Each failed row becomes one line: the message in brackets, then drug code,
                    // insurance code, name, spec and manufacturer, separated by tabs. The other
                    // fields read above do not appear in the output.
                    copystr.AppendLine($"【{cell.Value}】{drug.DrugCode}\t{drug.MICode}\t{drug.DrugName}\t{drug.Specs}\t{drug.FactoryName}");
                }
            }
            // When no row failed, a message is shown and the clipboard is left unchanged.
            if (copystr.Length == 0)
            {
                base.ShowMessage("没有错误记录");
                return;
            }
            Clipboard.SetText($"{copystr}");
            base.ShowMessageBox($"已将错误信息赋值到剪切板！");
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            // Closes the modal form; rows already added through the API are not undone.
            this.Close();
        }

        /// <summary>
        /// 业务逻辑
        /// </summary>
        private class DaBLL : BLLBase
        {
            /// <summary>
            /// 导入西药
            /// </summary>
            [WebApi("api/BaseInfo/MedDrug/ImpAddWest")]
            public ApiResult ImpAdd(Med_Drug drug)
            {
                // Both API methods return base.GetResult for the drug and differ only in their
                // WebApi route attribute. That attribute decides whether the row is added or only
                // verified.
                return base.GetResult(drug);
            }

            /// <summary>
            /// 导入西药验证
            /// </summary>
            [WebApi("api/BaseInfo/MedDrug/ImpAddWestVerify")]
            public ApiResult ImpAddVerify(Med_Drug drug)
            {
                return base.GetResult(drug);
            }
        }
    }
}
