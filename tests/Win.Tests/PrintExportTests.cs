using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Win;
using EvtaVia.Win.Print.Rubylong;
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
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            ExcelNPOI.ToXlsx(Rows(), file);
            var back = ExcelNPOI.XlsxToDataTable(file);
            Assert.Equal(new[] { "OrderNo", "MenuCaption" }, back.Columns.Cast<DataColumn>().Select(s => s.ColumnName));
            Assert.Equal(new[] { "菜单管理", "角色菜单" }, back.Rows.Cast<DataRow>().Select(s => Convert.ToString(s["MenuCaption"])));
            File.Delete(file);
        }

        /// <summary>
        /// The preview form of a print setting fills the template's fields with the rows and its
        /// parameters with the parameter data when it is shown.
        /// </summary>
        [Fact]
        public void A_print_preview_shows_the_template_filled_with_the_rows_and_parameters()
        {
            var name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var tpl = Path.Combine(Path.GetTempPath(), name + ".grf");
            File.WriteAllText(tpl, "Object=Report\nItems Field\nItem\nName='MenuCaption'\nItems Parameter\nItem\nName='RoleName'\n");
            var arg = new PrintConfigArg
            {
                TemplateFile = tpl, IsPreview = true, DetailData = Rows(),
                ParameterData = new List<object> { new Dictionary<string, object> { ["RoleName"] = "系统管理员" } }
            };
            using (var frm = new PrintCore().GetPrintForm(arg))
            {
                Assert.IsType<FrmPreview>(frm);
                frm.Show();
                Application.DoEvents();
            }
            var outFile = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintOut"), name + "_*").Single();
            var text = File.ReadAllText(outFile);
            Assert.Contains("RoleName=系统管理员", text);
            Assert.Contains("Rows: 2", text);
            Assert.Contains("角色菜单", text);
        }
    }
}
