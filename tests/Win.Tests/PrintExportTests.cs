/*
 * Writes a small two-column table to a temporary xlsx file and reads it back, checking that column
 * names and text cells keep their values and order.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using EvtaVia.Win;
using Xunit;

namespace Win.Tests
{
    public class PrintExportTests
    {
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
            // A GUID file name in the temp folder keeps parallel runs apart; the file is deleted
            // only when the asserts pass.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            ExcelNPOI.ToXlsx(Rows(), file);
            var back = ExcelNPOI.XlsxToDataTable(file);
            Assert.Equal(new[] { "OrderNo", "MenuCaption" }, back.Columns.Cast<DataColumn>().Select(s => s.ColumnName));
            Assert.Equal(new[] { "菜单管理", "角色菜单" }, back.Rows.Cast<DataRow>().Select(s => Convert.ToString(s["MenuCaption"])));
            File.Delete(file);
        }
    }
}
