/*
 * API tests for the EMR endpoints. The EmrServer fixture starts the server once for the test
 * class, logs in and posts JSON carrying the token it kept. Each test names its own rows with the
 * eight-character U suffix so that runs and tests do not collide. Replies are read as JObject:
 * code 0 means success, and payloads sit under data, msg or ExtendData.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Server.Tests;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Emr.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 (Server.Tests' start) logged in as "00".
    /// </summary>
    public class EmrServer : IAsyncLifetime
    {
        /// <summary>
        /// Token is empty until InitializeAsync has started the server and logged in, and Post
        /// sends whatever Token holds. xunit runs InitializeAsync before any test uses the fixture.
        /// </summary>
        readonly ServerFixture Server = new ServerFixture();
        string Token;

        public async Task InitializeAsync()
        {
            await Server.InitializeAsync();
            Token = await Server.Login();
        }

        public async Task DisposeAsync() => await Server.DisposeAsync();

        /// <summary>
        /// Keeps only the body from the result tuple of the shared fixture.
        /// </summary>
        public async Task<JObject> Post(string url, object arg) => (await Server.Post(url, arg, Token)).body;
    }

    public class EmrTests : IClassFixture<EmrServer>
    {
        readonly EmrServer S;
        /// <summary>
        /// The first eight hex characters of a new Guid. xunit makes a new instance for each test,
        /// so every test gets its own suffix.
        /// </summary>
        readonly string U = Guid.NewGuid().ToString("N").Substring(0, 8);
        public EmrTests(EmrServer s) { S = s; }

        static int Code(JObject r) => (int)r["code"];

        async Task<string> AddTpl(object tpl) => (string)(await S.Post("api/Emr/Template/AddTpl", tpl))["data"];

        [Fact]
        public async Task Element_without_a_name_is_refused_and_one_with_a_name_is_found_by_code()
        {
            // An empty Name is refused with the server's message. The same code is accepted once a
            // name is given, and refused again under another name, so element codes are unique.
            var bad = await S.Post("api/Emr/Element/Add", new { Code = "T" + U, Name = "", CategoryCode = "01" });
            Assert.NotEqual(0, Code(bad));
            Assert.Equal("元素名称不能为空", (string)bad["msg"]);
            Assert.Equal(0, Code(await S.Post("api/Emr/Element/Add", new { Code = "T" + U, Name = "主诉" + U, CategoryCode = "01" })));
            Assert.NotEqual(0, Code(await S.Post("api/Emr/Element/Add", new { Code = "T" + U, Name = "重复", CategoryCode = "01" })));
            var got = await S.Post("api/Emr/Element/GetElement", new { Id = "T" + U });
            Assert.Equal("主诉" + U, (string)got["data"]["Name"]);
        }

        [Fact]
        public async Task Template_file_and_its_elements_are_saved_and_read_back()
        {
            // A tree node serves as the parent directory. The template under it has no saved data
            // yet, so GetTplData returns a null data token.
            var dir = await AddTpl(new { TplName = "目录" + U, IsTree = true, IsValid = true });
            var tpl = await AddTpl(new { TplName = "模板" + U, PId = dir, IsValid = true, IsOutpatient = true });
            Assert.Equal(JTokenType.Null, (await S.Post("api/Emr/Template/GetTplData", new { Id = tpl }))["data"].Type);
            var save = await S.Post("api/Emr/Template/SaveTplData", new { TplId = tpl, TplData = new byte[] { 1, 2, 3 }, TplItems = new[] { new { ItemIndex = "T" + U, ItemName = "主诉", CategoryCode = "01", ItemNo = 1 } } });
            Assert.Equal(0, Code(save));
            // EditorRecordBLL asks with { tplId }
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), (string)(await S.Post("api/Emr/Template/GetTplData", new { tplId = tpl }))["data"]["TplData"]);
            // IsCreate with IsOutpatient must list the valid outpatient template that was just
            // saved.
            var list = await S.Post("api/Emr/Template/GetTplList", new { IsOutpatient = true, IsCreate = true });
            Assert.Contains(list["data"], t => (string)t["Id"] == tpl);
        }

        [Fact]
        public async Task Template_tree_moves_and_deletes_keep_the_tree_sound()
        {
            var dir = await AddTpl(new { TplName = "目录" + U, IsTree = true });
            var sub = await AddTpl(new { TplName = "子目录" + U, PId = dir, IsTree = true });
            // Moving a directory under its own child and deleting a directory that still has a
            // child are both refused. Once the child is moved to the root with an empty PId, the
            // directory can be deleted.
            Assert.NotEqual(0, Code(await S.Post("api/Emr/Template/MoveParent", new { TplId = dir, NewPId = sub })));
            Assert.NotEqual(0, Code(await S.Post("api/Emr/Template/DelTpl", new { Id = dir })));
            Assert.Equal(0, Code(await S.Post("api/Emr/Template/MoveParent", new { TplId = sub, NewPId = "" })));
            Assert.Equal(0, Code(await S.Post("api/Emr/Template/DelTpl", new { Id = dir })));
        }

        [Fact]
        public async Task Patient_record_is_made_from_its_template_saved_listed_and_signed()
        {
            var reg = "R" + U;
            // The registration is inserted straight into Chr_Reg, since a record needs a
            // registration and the patient name that the tree shows.
            ServerFixture.Exec("INSERT INTO Chr_Reg (Id, HosId, PatInfoId, PatName, Age, AgeUnit, SexCode, SexName, Birthday, AddTime) VALUES (@id, '00', @pat, '张三', 30, '岁', '1', '男', '1996-01-01', NOW())", ("@id", reg), ("@pat", "P" + U));
            var tpl = await AddTpl(new { TplName = "门诊病历" + U, IsValid = true, IsOutpatient = true });
            await S.Post("api/Emr/Template/SaveTplData", new { TplId = tpl, TplData = new byte[] { 7 } });

            var add = await S.Post("api/Emr/Record/Add", new { RegId = reg, TplId = tpl, RegType = 1 });
            // The id of the new record is read from ExtendData, not data.
            var id = (string)add["ExtendData"]["Id"];
            var tree = await S.Post("api/Emr/Record/GetTreeData", new { RegId = reg, RegType = 1, PageNo = 0 });
            Assert.Equal("张三", (string)tree["data"][0]["Record"]["PatName"]);

            // Before any save the record opens as new, and signing it is refused.
            var open = await S.Post("api/Emr/Record/GetRecordData", new { RecordId = id, TplId = tpl });
            Assert.True((bool)open["data"]["IsNewRecord"]);
            Assert.NotEqual(0, Code(await S.Post("api/Emr/EditorRecord/SignName", new { Id = id })));

            var items = new[] { new { ElementCode = "E" + U, ElementName = "主诉", ItemValue = "头痛三天", ItemIndex = 1 } };
            // Saving the data and its items flips IsNewRecord. The stored bytes and the value of
            // each element can then be read back by record id.
            Assert.Equal(0, Code(await S.Post("api/Emr/EditorRecord/SaveData", new { RecordId = id, RecordData = new byte[] { 9, 8 }, RecordItems = items })));
            var reopen = await S.Post("api/Emr/EditorRecord/GetPatRecord", new { RecordId = id });
            Assert.False((bool)reopen["data"]["IsNewRecord"]);
            Assert.Equal(Convert.ToBase64String(new byte[] { 9, 8 }), (string)reopen["data"]["Data"]);
            Assert.Equal("头痛三天", (string)(await S.Post("api/Emr/EditorRecord/GetItemValue", new { RecordId = id, ElementCode = "E" + U }))["data"]["ItemValue"]);

            // A saved record can be signed, and a signed record can no longer be deleted.
            Assert.Equal(0, Code(await S.Post("api/Emr/EditorRecord/SignName", new { Id = id })));
            Assert.NotEqual(0, Code(await S.Post("api/Emr/Record/Del", new { Id = id })));
        }

        [Fact]
        public void The_menu_opens_no_dialog_that_needs_its_callers_arguments()
        {
            // Walks up from the test output directory until it reaches the folder that holds
            // His.sln. If no folder above holds it, GetDirectoryName ends in null and Path.Combine
            // throws.
            var dir = AppContext.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "His.sln"))) dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            var seed = JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "005_EvtaVia", "db", "seed", "008_HisEmr.json")));
            // Collects menu names from both Sys_Menu and Sys_RoleMenu, so a dialog listed in
            // either one fails the check.
            var names = seed["Sys_Menu"].Concat(seed["Sys_RoleMenu"]).Select(s => (string)s["MenuName"]);
            // These open from their lists and the editor, which hand them what they edit.
            Assert.Empty(names.Intersect(new[] { "His.Emr.FrmElementEdit", "His.Emr.FrmTemplateEdit", "His.Emr.FrmElementTpl" }));
        }

        [Fact]
        public async Task Element_data_source_is_the_emr_dictionary_of_that_type()
        {
            // The data type is unique to this run, so the search counts only the two entries added
            // here, and exactly one of them matches the search text.
            var type = "T" + U;
            await S.Post("api/Emr/Dict/Add", new { DataType = type, DataCode = "01", DataValue = "头痛" });
            await S.Post("api/Emr/Dict/Add", new { DataType = type, DataCode = "02", DataValue = "发热" });
            var tab = await S.Post("api/Emr/EditorRecord/GetDataItem", new { DataSource = type, Search = "发" });
            Assert.Equal(1, (int)tab["data"]["RowTotal"]);
            // A second entry with the same code under the same type is refused.
            Assert.NotEqual(0, Code(await S.Post("api/Emr/Dict/Add", new { DataType = type, DataCode = "01", DataValue = "重复" })));
        }
    }
}
