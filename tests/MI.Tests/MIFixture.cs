using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MI.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3910 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00"; each test makes its own rows (ids "T10-...").
    /// </summary>
    public class MIFixture : IAsyncLifetime
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("HIS_TEST_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=his;User ID=his;Password=his;";
        WebApplication App;
        readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:3910/") };
        string Token;

        public async Task InitializeAsync()
        {
            App = EvtaVia.Web.Program.CreateApp(new[] { "--HttpPort=3910", "--CoreDbConnStr=" + Db, "--LogDbConnStr=" + Db, "--SwaggerEnable=false" });
            await App.StartAsync();
            Token = (string)(await Post("api/Login/Login", new { LoginName = "00", LoginPwd = "123456", LoginType = 0 }))["data"]["Token"];
        }

        public async Task DisposeAsync()
        {
            await App.StopAsync();
        }

        public async Task<JObject> Post(string url, object arg)
        {
            var req = new HttpRequestMessage(HttpMethod.Post, url) { Content = new StringContent(arg == null ? "" : JToken.FromObject(arg).ToString(), Encoding.UTF8, "application/json") };
            req.Headers.Add("Token", Token);
            return JObject.Parse(await (await Http.SendAsync(req)).Content.ReadAsStringAsync());
        }

        public static string NewId(string kind) => "T10-" + kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A visit of 内科 with a main diagnosis and, under the charge number, two pending fee
        /// rows: 30.00 of a coded item and 10.00 of an uncoded one.
        /// </summary>
        public static string NewReg(string chargeNo)
        {
            var id = NewId("REG");
            Exec($"INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,DeptName,DoctorId,DoctorName,IDNo,AmountReg,AddTime) VALUES ('{id}','00','医保甲','00','内科','00','医生甲','110101199003071234',5,NOW());" +
                $"INSERT INTO Doc_Opt_Diag (Id,HosId,RegId,DiagNo,DiagName,IsMain,SortNo,AddTime) VALUES ('{id}-D','00','{id}','J06.9','上呼吸道感染',1,1,NOW());" +
                $"INSERT INTO Chr_OptFee_Tmp (Id,HosId,RegId,ChargeNo,ItemId,ItemNo,ItemName,ItemMICode,SellPrice,ChargeCount,Amount) VALUES " +
                $"('{id}-F1','00','{id}','{chargeNo}','I1','N01','血常规','250101001',15,2,30),('{id}-F2','00','{id}','{chargeNo}','I2','N02','自费材料',NULL,10,1,10)");
            return id;
        }

        public static void Exec(string sql, params (string, object)[] args)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
            cmd.ExecuteNonQuery();
        }

        public static string Value(string sql, string id)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", id);
            return cmd.ExecuteScalar()?.ToString();
        }
    }

    [CollectionDefinition("mi")]
    public class MICollection : ICollectionFixture<MIFixture>
    {
    }
}
