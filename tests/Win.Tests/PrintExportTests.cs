/*
 * Round-trips sheets through ExcelNPOI, the way report export and drug import use it. Rows is
 * written out with ToXlsx and read back with XlsxToDataTable. A sheet built directly with NPOI
 * checks that a formula cell is read as its value. Each file gets a GUID name in the temp folder
 * and is deleted once its asserts pass.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using EvtaVia.Win;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Win.Tests
{
    public class PrintExportTests
    {
        /// <summary>
        /// Two rows, an int column and a string column (the default column type).
        /// </summary>
        static DataTable Rows()
        {
            var dt = new DataTable();
            dt.Columns.Add("OrderNo", typeof(int));
            dt.Columns.Add("MenuCaption");
            dt.Rows.Add(901, "菜单管理");
            dt.Rows.Add(902, "角色菜单");
            return dt;
        }

        [Fact]
        public void A_report_grid_exported_to_xlsx_opens_with_its_rows()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            ExcelNPOI.ToXlsx(Rows(), file);
            var back = ExcelNPOI.XlsxToDataTable(file);
            // The read-back columns must keep the exported names and their order.
            Assert.Equal(new[] { "OrderNo", "MenuCaption" }, back.Columns.Cast<DataColumn>().Select(s => s.ColumnName));
            // Cells are compared as strings, so the test does not depend on the type the reader
            // gives the column.
            Assert.Equal(new[] { "菜单管理", "角色菜单" }, back.Rows.Cast<DataRow>().Select(s => Convert.ToString(s["MenuCaption"])));
            File.Delete(file);
        }

        /// <summary>
        /// 西药导入 of a sheet whose 售价 is a formula (进价 times 1.2): the row holds the price the
        /// sheet shows, not the formula.
        /// </summary>
        [Fact]
        public void An_imported_formula_cell_gives_its_value()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            var wb = new XSSFWorkbook();
            var sheet = wb.CreateSheet("sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("进价");
            sheet.GetRow(0).CreateCell(1).SetCellValue("售价");
            sheet.CreateRow(1).CreateCell(0).SetCellValue(10);
            sheet.GetRow(1).CreateCell(1).SetCellFormula("A2*1.2");
            // Evaluating before writing stores the formula's result (10 × 1.2 = 12) in the file
            // beside the formula.
            XSSFFormulaEvaluator.EvaluateAllFormulaCells(wb);
            using (var fs = File.Create(file)) wb.Write(fs);
            var back = ExcelNPOI.XlsxToDataTable(file);
            // The row holds the evaluated 12, compared as a decimal.
            Assert.Equal(12m, Convert.ToDecimal(back.Rows[0]["售价"]));
            File.Delete(file);
        }
    }
}
