/*
 * End-to-end tests of the inpatient doctor endpoints through DocFixture. Each test makes its own
 * admission with NewIptMain, posts requests and checks the code, msg and data fields of the reply.
 * Some results are read straight from the database with ServerFixture.Value, or rows are changed
 * with Exec to reach a state. A code of 0 means success, and refusals are checked by their message
 * text.
 */
using System.Linq;
using System.Threading.Tasks;
using Server.Tests;
using Xunit;

namespace Doc.Tests
{
    /// <summary>
    /// The inpatient doctor's jobs: admission apply, orders, discharge and the record front page.
    /// </summary>
    [Collection("doc")]
    public class IptOrderTests
    {
        readonly DocFixture S;
        public IptOrderTests(DocFixture s) { S = s; }

        [Fact]
        public async Task Admission_is_applied_for_with_its_diagnoses()
        {
            // The two diagnoses differ only in DiagType, and both must be kept.
            var add = await S.Post("api/Doc/IptApply/Add", new { PatName = "测试乙", DeptId = "00", Birthday = "1985-01-01", ApplyDiags = new[] { new { DiagName = "肺炎", DiagType = 1, IsMain = true, SortNo = 1 }, new { DiagName = "肺炎", DiagType = 2, IsMain = true, SortNo = 1 } } });
            Assert.Equal(0, (int)add["code"]);
            var diags = await S.Post("api/Doc/IptApply/GetApplyDiags", new { Id = (string)add["data"] });
            // The diagnoses must come back in the order type 1, then type 2.
            Assert.Equal(new[] { 1, 2 }, diags["data"].Select(s => (int)s["DiagType"]));
            // A new apply is stored with status "0".
            Assert.Equal("0", ServerFixture.Value("SELECT ApplyStatus FROM Ipt_Apply WHERE Id = @id", (string)add["data"]));
        }

        [Fact]
        public async Task Long_and_temporary_orders_are_written_stopped_and_viewed()
        {
            var ipt = S.NewIptMain();
            var drug = await S.Post("api/Doc/IptOrder/SaveOrder", new { OrderType = 1, OrderItemType = 1, IptMainId = ipt, StockMainId = "T7-STO-1", OnceDosage = 0.5, OrderTime = "2026-01-02 08:00:00" });
            // For a drug order the caption is built from the stock row's drug name and specs,
            // joined by a space.
            Assert.Equal("阿莫西林胶囊 0.25g*24粒", (string)drug["data"]["OrderCaption"]);
            var text = await S.Post("api/Doc/IptOrder/SaveOrder", new { OrderType = 2, OrderItemType = 3, IptMainId = ipt, OrderCaption = "明日空腹抽血" });
            // A text order without a caption is refused with a message.
            Assert.Equal("医嘱内容不能为空", (string)(await S.Post("api/Doc/IptOrder/SaveOrder", new { OrderType = 2, OrderItemType = 3, IptMainId = ipt }))["msg"]);
            var stop = await S.Post("api/Doc/IptOrder/Stop", new { OrderIds = new[] { (string)drug["data"]["Id"], (string)text["data"]["Id"] }, StopTime = "2026-01-05 08:00:00" });
            // Stopping both orders gives a non-zero code, and the query with ValidStatus 4 then
            // lists only the drug order, so the temporary text order is left as it was.
            Assert.NotEqual(0, (int)stop["code"]);
            var stopped = await S.Post("api/Doc/IptOrder/GetOrders", new { IptMainId = ipt, ValidStatus = 4 });
            Assert.Equal((string)drug["data"]["Id"], (string)stopped["data"].Single()["Id"]);
            // StopCancel puts the drug order back, so both orders count as valid again under
            // ValidStatus 1.
            Assert.Equal(0, (int)(await S.Post("api/Doc/IptOrder/StopCancel", new { OrderIds = new[] { (string)drug["data"]["Id"] } }))["code"]);
            Assert.Equal(2, (await S.Post("api/Doc/IptOrder/GetOrders", new { IptMainId = ipt, ValidStatus = 1 }))["data"].Count());
            // Marking the order as copied directly in the database makes Del refuse it, while
            // Cancel still succeeds.
            ServerFixture.Exec($"UPDATE Ipt_Order SET CopyMark = 1, OrderStatus = 1 WHERE Id = '{drug["data"]["Id"]}'");
            Assert.Equal("医嘱已经转抄，不能删除，请作废", (string)(await S.Post("api/Doc/IptOrder/Del", new { Id = (string)drug["data"]["Id"] }))["msg"]);
            Assert.Equal(0, (int)(await S.Post("api/Doc/IptOrder/Cancel", new { Id = (string)drug["data"]["Id"] }))["code"]);
        }

        [Fact]
        public async Task Check_test_and_cure_applications_give_print_rows()
        {
            var ipt = S.NewIptMain();
            // A test group gives one print row, from its single detail item.
            var test = await S.Post("api/Doc/IptOrder/SaveTest", new { IptMainId = ipt, OrderTime = "2026-01-03 08:00:00", ItemIds = new[] { "T7-TEST-G" } });
            Assert.Single(test["data"]["DetailData"]["Rows"]);
            Assert.Equal(0, (int)(await S.Post("api/Doc/IptOrder/SaveCheck", new { IptMainId = ipt, OrderTime = "2026-01-03 08:00:00", ItemIds = new[] { "T7-CHECK-G" }, CheckTarget = "胸部" }))["code"]);
            Assert.Equal(0, (int)(await S.Post("api/Doc/IptOrder/SaveCure", new { IptMainId = ipt, OrderTime = "2026-01-03 08:00:00", Items = new[] { new { ItemId = "T7-ITEM-3", Count = 2 } } }))["code"]);
            // The test, check and cure applications each add one temporary order, OrderType 2,
            // three in all.
            Assert.Equal(3, (await S.Post("api/Doc/IptOrder/GetOrders", new { IptMainId = ipt, OrderType = 2 }))["data"].Count());
        }

        [Fact]
        public async Task Discharge_order_stops_the_long_orders_and_ends_ordering()
        {
            var ipt = S.NewIptMain();
            // A nursing order is written first, so there is a long order for the discharge to
            // stop.
            await S.Post("api/Doc/IptOrder/SaveOrderNursing", new { IptMainId = ipt, OrderTime = "2026-01-03 08:00:00", OrderNote = "一级护理", NuresLevel = "1" });
            // The order form starts at the hospital's default 出院情况, loaded as the client loads it.
            His.Com.Conf_Server.Init((await S.Post("api/SysManage/CfgDict/ReloadConfig", new { Id = "00" }))["data"].ToObject<System.Collections.Generic.List<His.DBModel.Cfg_Dict>>());
            var doc = His.Com.Conf_Server.DocConf["00"];
            // OutCond is the configured default code; the server stores the matching name on
            // Ipt_Main, which is checked next.
            var ret = await S.Post("api/Doc/IptOrder/SaveOrderOut", new { IptMainId = ipt, OrderTime = "2026-01-06 09:00:00", OutCond = doc.Ipt_OutOrder_CondCode, OutMode = "1", DiagName = "肺炎" });
            Assert.Equal(0, (int)ret["code"]);
            Assert.Equal(doc.Ipt_OutOrder_CondName, ServerFixture.Value("SELECT OutCondName FROM Ipt_Main WHERE Id = @id", ipt));
            // After the discharge order no valid long orders remain.
            Assert.Equal(0, (await S.Post("api/Doc/IptOrder/GetOrders", new { IptMainId = ipt, OrderType = 1, ValidStatus = 1 }))["data"].Count());
            // Any further order on the admission is refused with a message.
            Assert.Equal("患者已开出院医嘱，不能再开医嘱", (string)(await S.Post("api/Doc/IptOrder/SaveOrder", new { OrderType = 2, OrderItemType = 3, IptMainId = ipt, OrderCaption = "x" }))["msg"]);
        }

        [Fact]
        public async Task Record_front_page_is_filled_and_saved_with_an_operation()
        {
            var ipt = S.NewIptMain();
            // SyncBase fills the front page from the admission, so the patient name is the one
            // NewIptMain inserted.
            var page = (Newtonsoft.Json.Linq.JObject)(await S.Post("api/Doc/MRBase/SyncBase", new { Id = ipt }))["data"];
            Assert.Equal("住院丙", (string)page["PatName"]);
            page["DiagOptName"] = "肺炎";
            var id = (string)(await S.Post("api/Doc/MRBase/SaveBase", page))["data"];
            // Saving an operation without a name is refused, and data names the missing field,
            // "ItemName".
            Assert.Equal("ItemName", (string)(await S.Post("api/Doc/MRBase/SaveOper", new { MainId = id }))["data"]);
            await S.Post("api/Doc/MRBase/SaveOper", new { MainId = id, ItemName = "肺叶切除术", OpTime = "2026-01-04 10:00:00", SortNo = 1 });
            var print = await S.Post("api/Doc/MRBase/GetPrintData", new { Id = id });
            Assert.Equal("肺炎", (string)print["data"]["BaseData"]["DiagOptName"]);
            // The operations are flattened into numbered fields, and the one saved with SortNo 1
            // appears as ItemName1.
            Assert.Equal("肺叶切除术", (string)print["data"]["OperData"]["ItemName1"]);
        }
    }
}
