/*
 * Exercises the server's maintenance and client-tool endpoints over HTTP. MainServer starts the
 * server once per test class, logs in, and keeps the token, and every call goes through its Post,
 * which keeps only the response body. Each test tags its rows with U, a suffix that differs for
 * every test because xUnit makes a new class instance per test, and deletes those rows in a
 * finally block, so a failed assertion still cleans up. The push test sets
 * ClientPushBLL.WaitSeconds directly, and that changes how long the server's Monitor call waits.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Server.Tests;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 (Server.Tests' start) logged in as "00".
    /// </summary>
    public class MainServer : IAsyncLifetime
    {
        /// <summary>
        /// Owns the server for the class. xUnit calls InitializeAsync before the first test and
        /// DisposeAsync after the last.
        /// </summary>
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        /// <summary>
        /// The server must be up before Login, and every later Post uses the token saved here.
        /// </summary>
        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
        }

        public async Task DisposeAsync() => await Server.DisposeAsync();

        /// <summary>
        /// Sends the saved token with each call and drops everything but the JSON body.
        /// </summary>
        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;
    }

    public class MainTests : IClassFixture<MainServer>
    {
        readonly MainServer S;
        /// <summary>
        /// The first 8 hex characters of a new Guid; ids and names built from it keep one test's
        /// rows apart from another's.
        /// </summary>
        readonly string U = Guid.NewGuid().ToString("N").Substring(0, 8);
        public MainTests(MainServer s) { S = s; }

        /// <summary>
        /// 0 means success. Every failure check below only asserts that the code is not 0.
        /// </summary>
        static int Code(JObject r) => (int)r["code"];

        /// <summary>FrmTest uploads scripts (SqlScriptUpload, SqlLastQuery); FrmLocalDBInit downloads one to run it.</summary>
        [Fact]
        public async Task Uploaded_script_is_the_last_one_and_downloads_whole()
        {
            var id = "T" + U + ".sql";
            // "select 1;\nselect 2;" is 9 + 1 + 9 = 19 bytes, the SqlFileLen expected back.
            var bytes = Encoding.UTF8.GetBytes("select 1;\nselect 2;");
            try
            {
                Assert.Equal(id, (string)(await S.Post("api/EvtaVia/Upgrade/SqlScriptUpload", new { Id = id, IsZip = false, SqlType = 1, SqlFileData = bytes }))["ExtendData"]["Id"]);
                Assert.Equal(id, (string)(await S.Post("api/EvtaVia/Upgrade/SqlLastQuery", new { }))["ExtendData"]["LastSQLFile"]);
                var got = await S.Post("api/EvtaVia/Upgrade/SqlScriptDownload", new { Id = id });
                // The download returns the file as base64 text, so it is compared with the base64
                // of the uploaded bytes.
                Assert.Equal(Convert.ToBase64String(bytes), (string)got["data"]["SqlFileData"]);
                Assert.Equal(bytes.Length, (int)got["data"]["SqlFileLen"]);
                // An id that was never uploaded gives a non-zero code.
                Assert.NotEqual(0, Code(await S.Post("api/EvtaVia/Upgrade/SqlScriptDownload", new { Id = "no" + id })));
            }
            finally { ServerFixture.Exec("DELETE FROM Sys_SqlScript WHERE Id = @id", ("@id", id)); }
        }

        /// <summary>FrmLocalDBInit's data sync reads a hospital's rows page by page until LastPageNo.</summary>
        [Fact]
        public async Task Import_data_is_one_hospitals_rows_page_by_page_up_to_the_last_page()
        {
            var hos = "H" + U;
            try
            {
                // Three departments under one hospital id, each with the id CONCAT(hospital, i).
                for (int i = 0; i < 3; i++) ServerFixture.Exec($"INSERT INTO Com_Dept (Id, HosId, DeptName) VALUES (CONCAT(@id, '{i}'), @id, '科室')", ("@id", hos));
                // With PageSize 2 the three rows split into page 1 with 2 rows and page 2 with 1
                // row, and only page 2 reports LastPageNo.
                object Page(int no) => new { PageNo = no, PageSize = 2, ExpandDict = new { HosId = hos, TableName = "Com_Dept" } };
                var p1 = await S.Post("api/EvtaVia/Upgrade/GetHosImportData", Page(1));
                Assert.Equal(2, ((JArray)p1["data"]["Rows"]).Count);
                Assert.False((bool)p1["data"]["LastPageNo"]);
                var p2 = await S.Post("api/EvtaVia/Upgrade/GetHosImportData", Page(2));
                Assert.Single((JArray)p2["data"]["Rows"]);
                Assert.True((bool)p2["data"]["LastPageNo"]);
                // Rows come back as arrays, so the HosId value is found through its position in
                // Columns.
                Assert.Equal(hos, (string)p2["data"]["Rows"][0][p2["data"]["Columns"].ToObject<string[]>().ToList().IndexOf("HosId")]);
                // A table name the server rejects gives a non-zero code.
                Assert.NotEqual(0, Code(await S.Post("api/EvtaVia/Upgrade/GetHosImportData", new { PageNo = 1, PageSize = 2, ExpandDict = new { TableName = "NoSuchTable" } })));
            }
            finally { ServerFixture.Exec("DELETE FROM Com_Dept WHERE HosId = @id", ("@id", hos)); }
        }

        /// <summary>FrmLocalDBInit saves the customer, then (once made) writes its token and conf files.</summary>
        [Fact]
        public async Task Saved_org_gives_its_token_and_conf_only_once_they_are_made()
        {
            var id = (string)(await S.Post("api/BaseInfo/OrgData/Add", new { OrgCode = "C" + U, OrgName = "客户" + U, MachineId = U }))["ExtendData"]["Id"];
            try
            {
                // Until RsaToken and TokenKey are written, GetOrgToken answers "the organisation's
                // token has not been generated" instead of data.
                Assert.Equal("机构的 Token 未生成", (string)(await S.Post("api/BaseInfo/OrgData/GetOrgToken", new { Id = id }))["msg"]);
                // Update writes the token pair and the conf text that the two reads below return
                // unchanged.
                await S.Post("api/BaseInfo/OrgData/Update", new { Id = id, OrgCode = "C" + U, OrgName = "客户" + U, RsaToken = "rsa" + U, TokenKey = "pub" + U, ConfData = "conf" + U });
                var token = await S.Post("api/BaseInfo/OrgData/GetOrgToken", new { Id = id });
                Assert.Equal("rsa" + U, (string)token["ExtendData"]["RsaToken"]);
                Assert.Equal("pub" + U, (string)token["ExtendData"]["TokenKey"]);
                Assert.Equal("conf" + U, (string)(await S.Post("api/BaseInfo/OrgData/GetOrgConf", new { Id = id }))["ExtendData"]["ConfData"]);
            }
            finally { ServerFixture.Exec("DELETE FROM Com_Org_Data WHERE Id = @id", ("@id", id)); }
        }

        /// <summary>
        /// FrmTest's push button (ClientPush/Push) reaches the client waiting in Monitor (ClientPushTool):
        /// a heartbeat while nothing is pushed, the push once it is.
        /// </summary>
        [Fact]
        public async Task A_push_is_given_to_the_client_waiting_in_monitor()
        {
            // With a 1-second wait, Monitor times out at once and answers PushType 99.
            EvtaVia.Com.Da.ClientPushBLL.WaitSeconds = 1;
            Assert.Equal(99, (int)(await S.Post("api/EvtaVia/ClientPush/Monitor", new { }))["data"]["PushType"]);
            // A 20-second wait keeps this Monitor call open while the push is sent.
            EvtaVia.Com.Da.ClientPushBLL.WaitSeconds = 20;
            var waiting = S.Post("api/EvtaVia/ClientPush/Monitor", new { });
            // Gives the waiting Monitor call time to reach the server before Push is posted.
            await Task.Delay(300);
            Assert.Equal(0, Code(await S.Post("api/EvtaVia/ClientPush/Push", new { PushType = 2, Data = new { msg = "hello " + U } })));
            var got = (await waiting)["data"];
            Assert.Equal(2, (int)got["PushType"]);
            Assert.Equal("hello " + U, (string)got["Data"]["msg"]);
            // Back to 1 second; the next Monitor answers 99 again, so the push was handed out once
            // and not kept for later calls.
            EvtaVia.Com.Da.ClientPushBLL.WaitSeconds = 1;
            Assert.Equal(99, (int)(await S.Post("api/EvtaVia/ClientPush/Monitor", new { }))["data"]["PushType"]);
        }

        /// <summary>FrmTest's trace code tool keeps each page of drugs under its run's tag and remark; rows without a code are left out.</summary>
        [Fact]
        public async Task Drugs_of_trace_codes_are_kept_under_the_runs_tag()
        {
            var tag = "T" + U;
            try
            {
                // The second row has no trace_code, so only the first is stored.
                var rows = new object[] { new { trace_code = "8" + U, drug_code = "X1", drug_name = "阿莫西林胶囊" }, new { drug_code = "X2", drug_name = "无码" } };
                Assert.Equal(0, Code(await S.Post("api/MI/MICom/SaveDrugByTraceCode", new { AddTag = tag, AddRemark = "第一批", DataList = rows })));
                using var conn = new MySqlConnection(ServerFixture.Db);
                conn.Open();
                using var cmd = new MySqlCommand("SELECT TraceCode, Ex02, Remark FROM Sto_TraceCode WHERE RecordId = @id", conn);
                cmd.Parameters.AddWithValue("@id", tag);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The stored row keeps the trace code, the drug name in Ex02, and the run's
                    // remark.
                    Assert.Equal(("8" + U, "阿莫西林胶囊", "第一批"), (r.GetString(0), r.GetString(1), r.GetString(2)));
                    Assert.False(r.Read());
                }
                // An empty DataList is refused.
                Assert.NotEqual(0, Code(await S.Post("api/MI/MICom/SaveDrugByTraceCode", new { AddTag = tag, DataList = new object[0] })));
            }
            finally { ServerFixture.Exec("DELETE FROM Sto_TraceCode WHERE RecordId = @id", ("@id", tag)); }
        }

        /// <summary>FrmTest's licence box is filled with the properties of a Cfg_Global class; a class with none is an error.</summary>
        [Fact]
        public async Task Class_data_gives_the_properties_of_the_class_named()
        {
            var cls = "C" + U;
            try
            {
                Assert.Equal(0, Code(await S.Post("api/SysManage/CfgGlobal/Add", new { ClassName = cls, PropertyName = "Customer", PropertyValue = "演示医院" })));
                Assert.Equal(0, Code(await S.Post("api/SysManage/CfgGlobal/Add", new { ClassName = cls, PropertyName = "Version", PropertyValue = "1" })));
                // Every property added under the class comes back as a key of ExtendData.
                var ret = await S.Post("api/SysManage/CfgGlobal/GetClassData", new { ValueList = new[] { cls } });
                Assert.Equal("演示医院", (string)ret["ExtendData"]["Customer"]);
                Assert.Equal("1", (string)ret["ExtendData"]["Version"]);
                // A class with no properties is an error.
                Assert.NotEqual(0, Code(await S.Post("api/SysManage/CfgGlobal/GetClassData", new { ValueList = new[] { "No" + cls } })));
            }
            finally { ServerFixture.Exec("DELETE FROM Cfg_Global WHERE ClassName = @id", ("@id", cls)); }
        }

        /// <summary>No licence is served: both tools' licence calls are refused.</summary>
        [Fact]
        public async Task Licence_calls_are_refused()
        {
            // Both licence calls answer a non-zero code.
            Assert.NotEqual(0, Code(await S.Post("api/BaseInfo/OrgData/GetOrgLicense", new { Id = "00" })));
            Assert.NotEqual(0, Code(await S.Post("api/Main/VerifyLicense", new { })));
        }
    }
}
