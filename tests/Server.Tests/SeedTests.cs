using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Server.Tests
{
    /// <summary>
    /// What the jobs need from the seed on a fresh database, asked through the routes the client
    /// uses.
    /// </summary>
    [Collection("server")]
    public class SeedTests
    {
        readonly ServerFixture S;
        public SeedTests(ServerFixture s) { S = s; }

        /// <summary>
        /// Each form's print asks the print-config route for its form name and finds its print
        /// index there, with a template that the client's project ships beside the program.
        /// </summary>
        [Fact]
        public async Task Every_print_finds_its_setting_and_a_shipped_template()
        {
            var prints = new[]
            {
                "His.Charge.FrmCardCore:1,3,4,5,6,101,102,201,202", "His.Charge.FrmRegCore:1,2", "His.Charge.FrmOptSettle:1",
                "His.Charge.Query.FrmOptFee:0", "His.Charge.Ipt.FrmDeposit:1,2",
                "His.Doc.FrmOptOrderWest:1", "His.Doc.FrmOptOrderCN:1", "His.Doc.FrmOptOrderCN_Grid:1", "His.Doc.FrmOptOrderTest:4",
                "His.Doc.FrmOptOrderCheck:5", "His.Doc.FrmOptOrderCure:7", "His.Doc.FrmOptOrderRecord:1,2,3,11,12,13",
                "His.Doc.Ipt.FrmMRCore:0", "His.Doc.Ipt.FrmIptOrder:2,4,5,7,8,11,12,13,14,15,16,17,18",
                "His.Doc.Ipt.FrmIptOrderView:1,2,3,4,11,12,13,14,15,16,17,18",
                "His.Nurs.Ipt.FrmNursFee:1,2", "His.Nurs.Ipt.FrmNursTemp:0", "His.Nurs.Opt.FrmOptOrderWest:101,102,103,201,202,203",
                "His.Stock.FrmStoIn:1", "His.Stock.FrmStoOut:1", "His.Stock.FrmOutBack:1", "His.Stock.FrmOtherInOut:1,2",
                "His.Stock.FrmOptExec:1,2,3", "His.Stock.FrmOrderOptExec:11,12,13", "His.Stock.FrmIptExecRecord:1,2,3",
            };
            var root = Directory.GetCurrentDirectory();
            while (!File.Exists(Path.Combine(root, "His.sln"))) root = Path.GetDirectoryName(root);
            // Print/<Sub>/x.grf is shipped by the project whose templates are linked as Print/<Sub>/.
            var shipped = Directory.GetFiles(root, "*.csproj", SearchOption.AllDirectories)
                .SelectMany(p => Regex.Matches(File.ReadAllText(p), @"Include=""Print/\*\.grf"" Link=""Print/(\w+)/")
                    .Select(m => new { Sub = m.Groups[1].Value, Dir = Path.Combine(Path.GetDirectoryName(p), "Print") }))
                .ToDictionary(s => s.Sub, s => s.Dir);
            var token = await S.Login();
            foreach (var p in prints)
            {
                var form = p.Split(':')[0];
                var (_, body) = await S.Post("api/SysManage/PrintConfig/GetPrintConfigs?formName=" + form, null, token);
                foreach (var index in p.Split(':')[1].Split(',').Select(int.Parse))
                {
                    var conf = body["data"].FirstOrDefault(s => (int)s["PrintIndex"] == index);
                    Assert.True(conf != null, $"{form} 打印索引 {index} 未配置");
                    var tpl = ((string)conf["TemplateFile"]).Split('/');
                    Assert.True(shipped.ContainsKey(tpl[1]) && File.Exists(Path.Combine(shipped[tpl[1]], tpl[2])), $"{form} {index}: 模板 {conf["TemplateFile"]} 不随程序发布");
                }
            }
        }

        /// <summary>
        /// The nurse station lists 00's ward and its beds; the stock-in, diagnosis and item screens
        /// have rows to pick; a doctor of 内科 has the pharmacies.
        /// </summary>
        [Fact]
        public async Task The_jobs_pickers_offer_rows_for_00()
        {
            var token = await S.Login();
            var (_, wards) = await S.Post("api/BaseInfo/Dept/GetList", new { DeptType = 4, IsCurrUser = true, PageSize = 0 }, token);
            Assert.Contains(wards["data"], s => (string)s["Id"] == "CHR-W-NK");
            // Its beds are named by their numbers: the screens add 床 to the name.
            var (_, beds) = await S.Post("api/Ipt/BedInfo/GetList", new { WardId = "CHR-W-NK", PageSize = 0 }, token);
            Assert.All(beds["data"], s => Assert.DoesNotContain("床", (string)s["BedName"]));
            var (_, suppliers) = await S.Post("api/BaseInfo/Supplier/GetList", new { IsDrug = true, PageNo = 1, PageSize = 50 }, token);
            Assert.NotEmpty(suppliers["data"]);
            var (_, diags) = await S.Post("api/Doc/DocDiag/GetDiag", new { DiagSource = 4, Category = 1, PageNo = 1, PageSize = 50 }, token);
            Assert.NotEmpty(diags["data"]);
            var (_, types) = await S.Post("api/SysManage/DictHelper/GetDicts", new { DictTypes = new[] { 2002 } }, token);
            Assert.NotEmpty(types["data"]);
            // A doctor of 内科 is offered the pharmacies for drug orders (those related to 内科).
            var (_, pharmacies) = await S.Post("api/Stock/StoDept/GetList", new { RelatDeptId = "CHR-D-NK", StoType = 1, PageSize = 0 }, token);
            Assert.Contains(pharmacies["data"], s => (string)s["DeptId"] == "S02");
        }
    }
}
