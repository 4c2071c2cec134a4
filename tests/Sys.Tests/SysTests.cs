/*
 * Drives the system-management routes and the AI chat through the shared ServerFixture. Most tests
 * go through Call, which logs in, requires HTTP 200 and returns the JSON body. Failure is then
 * read from the body's "code" and "msg", so a refused request still passes the status check. Names
 * and codes carry a random suffix from Uid so reruns don't collide, and tests that add rows delete
 * them again at their end.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Server.Tests;
using Xunit;

namespace Sys.Tests
{
    /// <summary>
    /// The jobs of the system management screens (menus, role menus, grid columns, dictionaries,
    /// reports) and the AI chat, through the running server as the client's BLLs call it.
    /// </summary>
    [Collection("server")]
    public class SysTests
    {
        readonly ServerFixture S;
        public SysTests(ServerFixture s) { S = s; }

        /// <summary>
        /// Takes the first 8 hex digits of a new GUID, so a name such as "Test.FrmMenu" plus the
        /// suffix is fresh on each run.
        /// </summary>
        static string Uid() => Guid.NewGuid().ToString("N").Substring(0, 8);

        async Task<JObject> Call(string route, object arg)
        {
            // A new login is made for every call; no token is kept between calls.
            var (status, body) = await S.Post("api/" + route, arg, await S.Login());
            Assert.Equal(200, status);
            return body;
        }

        [Fact]
        public async Task A_new_menu_given_to_role_00_is_in_its_menu()
        {
            var name = "Test.FrmMenu" + Uid();
            // AddMenu returns the new menu's id in "data". At 249 it is checked against the id
            // that GetMenus lists for the unique name.
            var add = await Call("SysManage/Menu/AddMenu", new { PId = "SYS", MenuCaption = "测试菜单", MenuName = name, OrderNo = 99 });
            Assert.Equal(0, (int)add["code"]);
            var menuId = (string)(await Call("SysManage/Menu/GetMenus", new { PId = "SYS" }))["data"].First(s => (string)s["MenuName"] == name)["Id"];
            Assert.Equal(menuId, (string)add["data"]);
            // The menu is granted to role 00 under parent "00-SYS". The returned role-menu id is
            // what DelRoleMenu removes at 256.
            var grant = await Call("SysManage/MenuRole/AddRoleMenu", new { PId = "00-SYS", RoleId = "00", MenuId = menuId, MenuCaption = "测试菜单", MenuName = name, IsMenu = true, OrderNo = 99 });
            Assert.Equal(0, (int)grant["code"]);

            // GetMenuByRole is called with no argument and must list the granted menu under
            // "00-SYS".
            var menus = (await Call("SysManage/MenuRole/GetMenuByRole", null))["data"];
            Assert.Contains(menus, s => (string)s["MenuName"] == name && (string)s["PId"] == "00-SYS");

            await Call("SysManage/MenuRole/DelRoleMenu", new { Id = (string)grant["data"] });
            await Call("SysManage/Menu/DelMenu", new { Id = menuId });
        }

        [Fact]
        public async Task A_role_menu_moved_in_place_takes_its_order_and_leaves_other_roles_alone()
        {
            // A parent id unique to this run means GetRoleMenus under it sees only the three rows
            // this test adds.
            var pid = "T34-" + Uid();
            async Task<string> Add(string role, string caption, int orderNo) => (string)(await Call("SysManage/MenuRole/TreeAdd", new { PId = pid, RoleId = role, MenuCaption = caption, OrderNo = orderNo }))["data"];
            // Role 00 gets 甲 at order 1 and 乙 at order 2, and role T34 gets 丙 at order 1.
            var ids = new[] { await Add("00", "甲", 1), await Add("00", "乙", 2), await Add("T34", "丙", 1) };
            // 乙 is moved within the same parent (PId and Tag both pid) to order 1.
            await Call("SysManage/MenuRole/TreeChangeParentId", new { Id = ids[1], RoleId = "00", PId = pid, Tag = pid, OrderNo = 1 });

            var list = await Call("SysManage/MenuRole/GetRoleMenus", new { RoleId = "00", PId = pid });
            // 乙 now comes first and 甲 is pushed after it. A count of 2 shows that T34's row is not
            // listed for role 00.
            Assert.Equal(new[] { ids[1], ids[0] }, list["data"].Select(s => (string)s["Id"]));
            Assert.Equal(2, (int)list["count"]);
            // The move must not renumber the other role's row, so 丙 keeps order 1.
            Assert.Equal(1, (int)(await Call("SysManage/MenuRole/GetRoleMenus", new { RoleId = "T34", PId = pid }))["data"].Single()["OrderNo"]);
            foreach (var id in ids) await Call("SysManage/MenuRole/TreeDel", new { Id = id });
        }

        [Fact]
        public async Task A_menu_category_removed_meanwhile_is_not_reported_saved()
        {
            var id = (string)(await Call("SysManage/Menu/AddTree", new { MenuCaption = "测试分类" + Uid(), OrderNo = 99 }))["data"];
            await Call("SysManage/Menu/DelTree", new { Id = id });
            // The category is deleted at 279, so both the edit here and SetParent at 281 must
            // answer with a nonzero code and not report success.
            Assert.NotEqual(0, (int)(await Call("SysManage/Menu/EditTree", new { Id = id, MenuCaption = "测试分类" + Uid(), OrderNo = 99 }))["code"]);
            Assert.NotEqual(0, (int)(await Call("SysManage/Menu/SetParent", new { SrcId = id, TarPId = "", OrderNo = 1 }))["code"]);
        }

        [Fact]
        public async Task An_empty_menu_name_is_refused_with_the_forms_message()
        {
            // No OrderNo is sent. The refusal carries the form's message in "msg" and the field
            // name "MenuName" in "data".
            var ret = await Call("SysManage/Menu/AddMenu", new { PId = "SYS", MenuCaption = "测试菜单", MenuName = "" });
            Assert.Equal("菜单名称不能为空", (string)ret["msg"]);
            Assert.Equal("MenuName", (string)ret["data"]);
        }

        [Fact]
        public async Task A_changed_grid_column_is_given_back_at_the_next_open()
        {
            var arg = new { FormName = "EvtaVia.Win.Forms.FrmMenu", DgvName = "dgvMenu" };
            // The row is cast to JObject so its title and width can be changed and the whole row
            // posted back to Update.
            var col = (JObject)(await Call("SysManage/GridView/GetColumnInfo", arg))["data"].First(s => (string)s["ColumnName"] == "MenuCaption");
            var title = (string)col["ColumnTitle"];
            col["ColumnTitle"] = "标题" + Uid();
            col["ColumnWidth"] = 222;
            Assert.Equal(0, (int)(await Call("SysManage/GridView/Update", col))["code"]);

            var again = (await Call("SysManage/GridView/GetColumnInfo", arg))["data"].First(s => (string)s["ColumnName"] == "MenuCaption");
            Assert.Equal((string)col["ColumnTitle"], (string)again["ColumnTitle"]);
            Assert.Equal(222, (int)again["ColumnWidth"]);

            // Only the title is put back; the width stays at 222.
            col["ColumnTitle"] = title;
            await Call("SysManage/GridView/Update", col);
        }

        [Fact]
        public async Task A_dictionary_entry_and_an_area_are_added_and_listed()
        {
            var code = "T" + Uid();
            var dict = await Call("SysManage/DictCom/Add", new { DictType = 1011, DictTypeName = "联系人关系", DictCode = code, DictValue = "朋友", IsEnable = true, AllowDel = true });
            Assert.Equal(0, (int)dict["code"]);
            var list = (await Call("SysManage/DictCom/GetList", new { DictType = 1011, PageNo = 1, PageSize = 100 }))["data"];
            Assert.Contains(list, s => (string)s["DictCode"] == code);
            Assert.All(list, s => Assert.Equal(1011, (int)s["DictType"]));
            await Call("SysManage/DictCom/Del", new { Id = (string)dict["data"] });

            // With no AreaLevel given, the add is refused with the level message. The same add
            // with AreaLevel 1 at 322 succeeds.
            Assert.Equal("区域级别不能为0", (string)(await Call("SysManage/DictArea/Add", new { AreaCode = code, AreaName = "测试区" + code }))["msg"]);
            var area = await Call("SysManage/DictArea/Add", new { AreaCode = code, AreaName = "测试区" + code, AreaLevel = 1 });
            Assert.Equal(0, (int)area["code"]);
            Assert.Contains((await Call("SysManage/DictArea/GetList", new { SearchVal = code, PageNo = 1, PageSize = 10 }))["data"], s => (string)s["AreaCode"] == code);
            // The area is removed by its AreaCode, not by an id.
            await Call("SysManage/DictArea/Del", new { AreaCode = code });
        }

        [Fact]
        public async Task A_dictionary_entry_cannot_be_changed_to_another_entrys_code()
        {
            var code = "T" + Uid();
            async Task<string> Add(string c) => (string)(await Call("SysManage/DictCom/Add", new { DictType = 1011, DictTypeName = "联系人关系", DictCode = c, DictValue = "朋友", IsEnable = true, AllowDel = true, AllowChangeCode = true }))["data"];
            var ids = new[] { await Add(code), await Add(code + "B") };
            // The second entry is given the first entry's code, which must be refused as a
            // duplicate even though AllowChangeCode is true.
            var ret = await Call("SysManage/DictCom/Update", new { Id = ids[1], DictType = 1011, DictCode = code, DictValue = "朋友", AllowChangeCode = true });
            Assert.Equal("字典值已经存在", (string)ret["msg"]);
            foreach (var id in ids) await Call("SysManage/DictCom/Del", new { Id = id });
        }

        [Fact]
        public async Task A_shared_print_setting_is_not_doubled_and_this_clients_own_one_is_used()
        {
            var form = "Test.Print" + Uid();
            // The login is made directly with ClientId "T034" and not through S.Login, so the
            // IsLocal setting added below belongs to this client.
            var token = (string)(await S.Post("api/Login/Login", new { LoginName = "00", LoginPwd = "123456", LoginType = 0, ClientId = "T034" })).body["data"]["Token"];
            async Task<JObject> Print(string action, object arg) => (await S.Post("api/SysManage/PrintConfig/" + action, arg, token)).body;
            // An anonymous object. The `with` at 348 copies it with only IsLocal changed, so both
            // settings share form, index and template.
            var conf = new { FormName = form, PrintIndex = 0, Caption = "测试打印", TemplateFile = "Print/Nurs/NursFeeGroup.grf", IsUse = true, IsLocal = false };
            var shared = (string)(await Print("Add", conf))["data"];
            // A second shared setting for the same form and print index is refused with the
            // "already contains" message.
            Assert.Equal("已包含当前窗体与序号的配置", (string)(await Print("Add", conf))["msg"]);
            var local = (string)(await Print("Add", conf with { IsLocal = true }))["data"];
            // Both settings exist, yet GetPrintConfigs returns a single row, and that row is this
            // client's local one.
            Assert.Equal(local, (string)(await Print("GetPrintConfigs?formName=" + form, null))["data"].Single()["Id"]);
            foreach (var id in new[] { shared, local }) await Print("Del", new { Id = id });
        }

        [Fact]
        public async Task A_report_setting_gives_its_procedures_rows_to_view_and_print()
        {
            // The procedure is dropped first so the CREATE at 357 does not fail on a rerun.
            await Call("SysManage/SqlStudio/Exec", new { ExecType = 1, SqlText = "DROP PROCEDURE IF EXISTS P_Test_RoleMenu" });
            // The procedure returns two result sets: the role's menus, and then its HosId argument
            // echoed back.
            await Call("SysManage/SqlStudio/Exec", new
            {
                ExecType = 1,
                SqlText = "CREATE PROCEDURE P_Test_RoleMenu(IN HosId VARCHAR(50), IN CurrRoleId VARCHAR(50)) BEGIN " +
                    "SELECT MenuCaption, MenuName FROM Sys_RoleMenu WHERE RoleId = CurrRoleId; SELECT HosId AS HosId; END"
            });
            var form = "Test.Report" + Uid();
            var add = await Call("SysManage/Report/Add", new { FormName = form, Caption = "测试报表", ProcName = "P_Test_RoleMenu", HasCurrRole = true, IsPrint = true, IsOut = true });
            Assert.Equal(0, (int)add["code"]);
            Assert.Equal("P_Test_RoleMenu", (string)(await Call("SysManage/Report/GetVModel", new { FormName = form }))["data"]["ReportMain"]["ProcName"]);

            // ArgList is empty, so the rows asserted below require the server to supply HosId and,
            // with HasCurrRole set, CurrRoleId.
            var data = (await Call("SysManage/Report/GetReportData", new { FormName = form, ArgList = new { } }))["data"]["DetailData"];
            Assert.Equal(new[] { "MenuCaption", "MenuName" }, data["Columns"].Select(s => (string)s));
            // r[1] is the MenuName column of the first result set.
            Assert.Contains(data["Rows"], r => (string)r[1] == "EvtaVia.Win.Forms.FrmMenu");
            var print = (await Call("SysManage/Report/GetPrintData", new { FormName = form, ArgList = new { } }))["data"];
            Assert.True((int)print["DetailData"]["RowCount"] > 0);
            // The second result set comes back under "Args", with HosId as its first column.
            Assert.Equal("HosId", (string)print["Args"]["Columns"][0]);

            await Call("SysManage/Report/Del", new { Id = (string)add["data"] });
            // Once the setting is deleted, the same form name must give a nonzero code.
            Assert.NotEqual(0, (int)(await Call("SysManage/Report/GetReportData", new { FormName = form, ArgList = new { } }))["code"]);
        }

        [Fact]
        public async Task The_ai_chat_answers_a_question_from_the_service_and_keeps_the_session()
        {
            // Starts a listener at 3290 for the chat service; AiChat/Config must then report the
            // chat as enabled.
            try { AiChatStandIn.Start("http://127.0.0.1:3290/"); } catch (HttpListenerException) { } // one runs there already
            Assert.True((bool)(await Call("AiChat/Config", new { }))["data"]["Enabled"]);

            // The request is built by hand because the reply is an event stream and not one JSON
            // body; the login token goes in the "Token" header.
            var req = new HttpRequestMessage(HttpMethod.Post, "api/AiChat/Chat") { Content = new StringContent("{\"Content\":\"3*(4+5) 是多少？\"}", Encoding.UTF8, "application/json") };
            req.Headers.Add("Token", await S.Login());
            var text = await (await S.Http.SendAsync(req)).Content.ReadAsStringAsync();
            // Only lines starting "data:" are kept, and their five-character prefix is cut off, so
            // "data:{\"T\":\"end\"}" parses to an object whose T is "end".
            var events = text.Split('\n').Where(s => s.StartsWith("data:")).Select(s => JObject.Parse(s.Substring(5))).ToList();
            Assert.Equal("start", (string)events.First()["T"]);
            Assert.Equal("end", (string)events.Last()["T"]);
            // The answer is all "delta" events' C parts joined in order.
            var answer = string.Concat(events.Where(s => (string)s["T"] == "delta").Select(s => (string)s["C"]));
            Assert.NotEmpty(answer);

            // The session id is taken from the closing "end" event.
            var sid = (string)events.Last()["SessionId"];
            var msgs = (await Call("AiChat/Messages", new { SessionId = sid }))["data"];
            // The session must hold exactly the question and then the streamed answer, in that
            // order.
            Assert.Equal(new[] { "user", "assistant" }, msgs.Select(s => (string)s["Role"]));
            Assert.Equal("3*(4+5) 是多少？", (string)msgs[0]["Content"]);
            Assert.Equal(answer, (string)msgs[1]["Content"]);
            Assert.Contains((await Call("AiChat/Sessions", new { Top = 50 }))["data"], s => (string)s["Id"] == sid);
            Assert.Equal(0, (int)(await Call("AiChat/Del", new { SessionId = sid }))["code"]);
            // After Del the session must no longer be among the latest 50.
            Assert.DoesNotContain((await Call("AiChat/Sessions", new { Top = 50 }))["data"], s => (string)s["Id"] == sid);
        }
    }
}
