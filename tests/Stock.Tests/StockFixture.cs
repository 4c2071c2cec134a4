/*
 * Sets up one logged-in server session that all the stock tests share. Before any test runs, it
 * clears the rows earlier runs left and inserts one test supplier. InitializeAsync must finish
 * before Post is used, because Post sends the token it stores. Value reads one number straight
 * from the database, so tests can check stock figures without going through the server's routes.
 */
using System;
using System.Threading.Tasks;
using Server.Tests;
using MySqlConnector;
using static Server.Tests.ServerFixture;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Stock.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 against MariaDB (env HIS_TEST_DB, else the database of
    /// 005_EvtaVia/db/setup.sh), logged in as "00"; the store S01 and pharmacy S02 come from the
    /// seed. Test rows carry ids "T12-..." and are removed at the start.
    /// </summary>
    public class StockFixture : IAsyncLifetime
    {
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
            // Document tables are cleared by their own Id prefix. The stock, record and detail
            // tables at 181 are cleared by DrugId instead, because their rows belong to the test
            // drugs.
            foreach (var t in new[] { "Sto_In", "Sto_Out", "Sto_OutBack", "Sto_OtherInOut" })
                Exec($"DELETE FROM {t} WHERE Id LIKE 'T12-%'");
            foreach (var t in new[] { "Sto_Stock", "Sto_Stock_Detail", "Sto_Record", "Sto_RecordTmp", "Sto_Check_Detail", "Sto_OptExec_Detail", "Sto_IptExec_Detail" })
                Exec($"DELETE FROM {t} WHERE DrugId LIKE 'T12-%'");
            // The test supplier is deleted before it is inserted again, so each run starts with
            // exactly one 'T12-SUP' row.
            Exec(@"DELETE FROM Med_Drug WHERE Id LIKE 'T12-%'; DELETE FROM Com_Supplier WHERE Id LIKE 'T12-%';
DELETE FROM Doc_Opt_Order WHERE Id LIKE 'T12-%'; DELETE FROM Chr_OptFee WHERE Id LIKE 'T12-%'; DELETE FROM Ipt_OrderSplit WHERE Id LIKE 'T12-%';
INSERT INTO Com_Supplier (Id,HosId,SupplierName,IsDrug,IsValid,AddTime) VALUES ('T12-SUP','00','测试供货商',1,1,NOW());");
        }

        public async Task DisposeAsync()
        {
            await Server.DisposeAsync();
        }

        /// <summary>
        /// Only the JSON body is returned and the HTTP status is dropped, so tests read success
        /// from the body's fields.
        /// </summary>
        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;

        public static decimal Value(string sql)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            var v = cmd.ExecuteScalar();
            // No row (null) or a SQL NULL (DBNull) both give 0, so a SUM over no rows reads as 0m.
            // Any other value is converted, so a COUNT that returns 3 gives 3m.
            return v == null || v is DBNull ? 0 : Convert.ToDecimal(v);
        }
    }

    [CollectionDefinition("stock")]
    public class StockCollection : ICollectionFixture<StockFixture>
    {
    }
}
