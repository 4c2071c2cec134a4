using System;
using System.Threading.Tasks;
using Server.Tests;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Charge.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 (Server.Tests' start) against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00"; the cashier's first rows (pay methods, card
    /// type, registration level, the all-day shift CHR-RW-01, the ward CHR-W-NK) come from
    /// db/seed/003_HisCharge.json.
    /// </summary>
    public class ChargeFixture : IAsyncLifetime
    {
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
        }

        public async Task DisposeAsync()
        {
            await Server.DisposeAsync();
        }

        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;

        /// <summary>
        /// A new patient with a card (its number K...), topped up with balance.
        /// </summary>
        public async Task<string> NewCardPatient(decimal balance)
        {
            var idNo = "T3" + Guid.NewGuid().ToString("N").Substring(0, 16);
            Assert.Equal(0, (int)(await Post("api/Charge/CardCore/SaveNew", new { PatInfo = new { PatName = "收费测试", IDNo = idNo, Birthday = "1990-01-01" }, CardType = "CHR-CT-01", Amount = balance, PayCode = "01", ChargeNo = "T3" }))["code"]);
            return (string)(await Post("api/Charge/CardCore/GetList", new { PageNo = 1, PageSize = 1, SearchType = 11, SearchVal = idNo }))["data"][0]["Id"];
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
