using System.Threading.Tasks;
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
        /// The nurse station lists 00's ward; the stock-in, diagnosis and item screens have rows to
        /// pick.
        /// </summary>
        [Fact]
        public async Task The_jobs_pickers_offer_rows_for_00()
        {
            var token = await S.Login();
            var (_, wards) = await S.Post("api/BaseInfo/Dept/GetList", new { DeptType = 4, IsCurrUser = true, PageSize = 0 }, token);
            Assert.Contains(wards["data"], s => (string)s["Id"] == "CHR-W-NK");
            var (_, suppliers) = await S.Post("api/BaseInfo/Supplier/GetList", new { IsDrug = true, PageNo = 1, PageSize = 50 }, token);
            Assert.NotEmpty(suppliers["data"]);
            var (_, diags) = await S.Post("api/Doc/DocDiag/GetDiag", new { DiagSource = 4, Category = 1, PageNo = 1, PageSize = 50 }, token);
            Assert.NotEmpty(diags["data"]);
            var (_, types) = await S.Post("api/SysManage/DictHelper/GetDicts", new { DictTypes = new[] { 2002 } }, token);
            Assert.NotEmpty(types["data"]);
        }
    }
}
