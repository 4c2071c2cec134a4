using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Charge.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3913 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00"; the cashier's first rows (pay methods, card
    /// type, registration level, the all-day shift CHR-RW-01, the ward CHR-W-NK) come from
    /// db/seed/003_HisCharge.json.
    /// </summary>
    public class ChargeFixture : IAsyncLifetime
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("HIS_TEST_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=his;User ID=his;Password=his;";
        WebApplication App;
        readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:3913/") };
        string Token;

        public async Task InitializeAsync()
        {
            App = EvtaVia.Web.Program.CreateApp(new[] { "--HttpPort=3913", "--CoreDbConnStr=" + Db, "--LogDbConnStr=" + Db, "--SwaggerEnable=false" });
            await App.StartAsync();
            Token = (string)(await Post("api/Login/Login", new { LoginName = "00", LoginPwd = "123456", LoginType = 0 }))["data"]["Token"];
        }

        public async Task DisposeAsync()
        {
            await App.StopAsync();
        }

        public async Task<JObject> Post(string url, object arg)
        {
            var req = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(JObject.FromObject(arg).ToString(), Encoding.UTF8, "application/json") };
            if (Token != null) req.Headers.Add("Token", Token);
            var text = await (await Http.SendAsync(req)).Content.ReadAsStringAsync();
            return JObject.Parse(text);
        }

        /// <summary>
        /// A new patient with a card (its number K...), topped up with balance.
        /// </summary>
        public async Task<string> NewCardPatient(decimal balance)
        {
            var idNo = "T3" + Guid.NewGuid().ToString("N").Substring(0, 16);
            Assert.Equal(0, (int)(await Post("api/Charge/CardCore/SaveNew", new { PatInfo = new { PatName = "收费测试", IDNo = idNo, Birthday = "1990-01-01" }, CardType = "CHR-CT-01", Amount = balance, PayCode = "01", ChargeNo = "T3" }))["code"]);
            return (string)(await Post("api/Charge/CardCore/GetList", new { PageNo = 1, PageSize = 1, SearchType = 11, SearchVal = idNo }))["data"][0]["Id"];
        }

        /// <summary>
        /// Runs SQL whose @id is the given id.
        /// </summary>
        public static void Exec(string sql, string id)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
        }

        public async Task<decimal> Balance(string patId)
        {
            return (decimal)(await Post("api/Charge/CardCore/GetPatBalance", new { Id = patId }))["data"];
        }
    }

    [CollectionDefinition("charge")]
    public class ChargeCollection : ICollectionFixture<ChargeFixture>
    {
    }
}
