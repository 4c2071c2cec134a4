/*
 * End-to-end tests of the outpatient doctor endpoints through DocFixture. NewVisit registers and
 * receives a new patient with SaveAdd and, unless told not to, adds a main diagnosis; most tests
 * start from it. Items first go into a temporary list per registration through AddTmp or SaveTmp,
 * then OrderSave turns that list into a Doc_Opt_Order row and returns print data. Results are
 * checked in the JSON reply and, for amounts, straight in the database. Templates and order sets
 * are built and then imported into later visits.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Server.Tests;
using Xunit;

namespace Doc.Tests
{
    /// <summary>
    /// The outpatient doctor's jobs: receive, diagnose, prescribe, check, cure, test, templates.
    /// </summary>
    [Collection("doc")]
    public class OptOrderTests
    {
        readonly DocFixture S;
        public OptOrderTests(DocFixture s) { S = s; }

        /// <summary>
        /// A new patient received by the doctor, with a diagnosis; returns the registration id.
        /// </summary>
        async Task<string> NewVisit(bool withDiag = true)
        {
            // A random four-character suffix makes each patient name distinct across runs.
            var ret = await S.Post("api/Doc/OptOrder/SaveAdd", new { RegModel = new { PatName = "测试" + Guid.NewGuid().ToString("N").Substring(0, 4), Age = 30, AgeUnit = "岁", Birthday = "1990-01-01" }, ReceiveInfo = new { ChiefComplaint = "咳嗽" } });
            Assert.Equal(0, (int)ret["code"]);
            // The registration id comes from data.AddModel.Id, and all later calls refer to the
            // visit by it.
            var regId = (string)ret["data"]["AddModel"]["Id"];
            if (withDiag) Assert.Equal(0, (int)(await S.Post("api/Doc/OptOrder/AddDiag", new { RegId = regId, DiagNo = "J06.9", DiagName = "急性上呼吸道感染", Category = 1, IsMain = true, SortNo = 1 }))["code"]);
            return regId;
        }

        [Fact]
        public async Task Western_prescription_of_a_received_patient_is_saved_as_an_order_and_printed()
        {
            var regId = await NewVisit();
            // Receiving the patient through SaveAdd marks the registration as seen, so IsSee reads
            // back as "True".
            Assert.Equal("True", ServerFixture.Value("SELECT IsSee FROM Chr_Reg WHERE Id = @id", regId));
            var add = await S.Post("api/Doc/OptOrderWest/AddTmp", new { RegId = regId, StockMainId = "T7-STO-1", Count = 2, SortNo = 1 });
            // Worked number: two units at the stock sell price of 24 give 48.
            Assert.Equal(48m, (decimal)add["data"]["SaveModel"]["Amount"]);
            var save = await S.Post("api/Doc/OptOrderWest/OrderSave", new { RegId = regId });
            Assert.Equal(0, (int)save["code"]);
            var orderId = (string)save["data"]["OrderId"];
            Assert.Single(save["data"]["PrintData"]["DetailData"]["Rows"]);
            Assert.Equal(48m, decimal.Parse(ServerFixture.Value("SELECT Amount FROM Doc_Opt_Order WHERE Id = @id", orderId)));
            // Saving empties the visit's temporary list.
            Assert.Empty((await S.Post("api/Doc/OptOrderWest/GetTmpDetail", new { RegId = regId }))["data"]);
        }

        [Fact]
        public async Task An_order_with_no_diagnosis_or_no_item_is_refused()
        {
            var regId = await NewVisit(withDiag: false);
            await S.Post("api/Doc/OptOrderWest/AddTmp", new { RegId = regId, StockMainId = "T7-STO-1", Count = 1 });
            // The diagnosis is checked before the items: with an item present but no diagnosis,
            // the diagnosis message comes back.
            Assert.Equal("患者没有诊断，请先下诊断", (string)(await S.Post("api/Doc/OptOrderWest/OrderSave", new { RegId = regId }))["msg"]);
            await S.Post("api/Doc/OptOrder/AddDiag", new { RegId = regId, DiagName = "头痛", Category = 1 });
            await S.Post("api/Doc/OptOrderWest/ClearTmpData", new { RegId = regId });
            // Once a diagnosis is added and the list cleared, the empty list is refused, and the
            // check order is refused in the same way because it has no items.
            Assert.Equal("处方没有药品，不能保存", (string)(await S.Post("api/Doc/OptOrderWest/OrderSave", new { RegId = regId }))["msg"]);
            Assert.Equal("没有检查项目，不能保存", (string)(await S.Post("api/Doc/OptOrderCheck/OrderSave", new { RegId = regId }))["msg"]);
            var noCount = await S.Post("api/Doc/OptOrderWest/AddTmp", new { RegId = regId, StockMainId = "T7-STO-1", Count = 0 });
            // A count of 0 is refused, and the reply names the failing property, "Count".
            Assert.Equal("Count", (string)noCount["data"]["FailProperty"]);
        }

        [Fact]
        public async Task Herbal_recipe_takes_its_dose_count_and_names_a_missing_field()
        {
            var regId = await NewVisit();
            await S.Post("api/Doc/OptOrderCN/SaveTmp", new { RegId = regId, StockMainId = "T7-STO-H", OnceDosage = 15, DosageCount = 1 });
            // Without UsageCode the save fails, and data.FailField names that field.
            var bad = await S.Post("api/Doc/OptOrderCN/OrderSave", new { RegId = regId, DosageCount = 7, FrequencyCode = "bid" });
            Assert.Equal("UsageCode", (string)bad["data"]["FailField"]);
            var save = await S.Post("api/Doc/OptOrderCN/OrderSave", new { RegId = regId, DosageCount = 7, UsageCode = "1", FrequencyCode = "bid", MakeMode = "1" });
            Assert.Equal(0, (int)save["code"]);
            // Worked number: 15 per dose at a price of 0.50 is 7.5, and 7 doses give 52.5.
            Assert.Equal(52.5m, decimal.Parse(ServerFixture.Value("SELECT Amount FROM Doc_Opt_Order WHERE Id = @id", (string)save["data"]["OrderId"])));
            // The recipe head as the reopening form reads it: usage code and name, frequency code and name, doses, decoction.
            Assert.Equal("1|水煎服|bid|bid|7|1", ServerFixture.Value("SELECT CONCAT_WS('|', Ext01, Ext02, Ext03, Ext04, Ext05, Ext06) FROM Doc_Opt_Order WHERE Id = @id", (string)save["data"]["OrderId"]));
        }

        [Fact]
        public async Task Check_cure_and_test_orders_are_saved_from_their_groups()
        {
            var regId = await NewVisit();
            // The check group's amount is 200: its one item at 200 with a count of 1.
            Assert.Equal(200m, (decimal)(await S.Post("api/Doc/OptOrderCheck/AddTmp", new { RegId = regId, ItemGroupId = "T7-CHECK-G" }))["data"]["CheckItem"]["Amount"]);
            // Adding the same group again to the same visit is refused.
            Assert.NotEqual(0, (int)(await S.Post("api/Doc/OptOrderCheck/AddTmp", new { RegId = regId, ItemGroupId = "T7-CHECK-G" }))["code"]);
            await S.Post("api/Doc/OptOrderTest/AddTmp", new { RegId = regId, ItemGroupId = "T7-TEST-G" });
            // The cure group adds its single detail item.
            Assert.Single((await S.Post("api/Doc/OptOrderCure/AddGroup", new { RegId = regId, GroupId = "T7-CURE-G" }))["data"]["AddItems"]);
            foreach (var kind in new[] { "Check", "Test", "Cure" })
            {
                // CheckTarget is sent with all three saves.
                var save = await S.Post($"api/Doc/OptOrder{kind}/OrderSave", new { RegId = regId, CheckTarget = "胸部" });
                Assert.Equal(0, (int)save["code"]);
                Assert.NotEmpty(save["data"]["PrintData"]["DetailData"]["Rows"]);
            }
            var orders = await S.Post("api/Doc/OptOrderRecord/GetOrderData", new { RegId = regId, PageNo = 1, PageSize = 10 });
            // The three kinds are stored as order types 11, 12 and 13; they are sorted, so the
            // order of the reply does not matter.
            Assert.Equal(new[] { 11, 12, 13 }, orders["data"].Select(s => (int)s["OrderType"]).OrderBy(s => s));
            // As 门诊医技执行 asks for today's orders: both dates sent as now.
            var today = await S.Post("api/Doc/OptOrderRecord/GetOrderData", new { StartDate = DateTime.Now, EndDate = DateTime.Now, PageNo = 1, PageSize = 1000 });
            Assert.Equal(3, today["data"].Count(s => (string)s["RegId"] == regId));
            // Worked number: the cure item priced 30 with a detail count of 2 gives 60.
            Assert.Equal(60m, decimal.Parse(ServerFixture.Value("SELECT Amount FROM Doc_Opt_Order WHERE OrderType = 13 AND RegId = @id", regId)));
        }

        [Fact]
        public async Task A_template_is_made_and_imported_into_a_prescription()
        {
            var tplId = (string)(await S.Post("api/Doc/TplWest/Add", new { TplName = "感冒方", UseScene = 1 }))["data"];
            await S.Post("api/Doc/TplWest/SaveItem", new { TplId = tplId, DrugId = "T7-DRUG-1", DrugName = "阿莫西林胶囊", Count = 1, SortNo = 1 });
            // This item names a drug that has no stock row, so the import leaves it out.
            await S.Post("api/Doc/TplWest/SaveItem", new { TplId = tplId, DrugId = "T7-NONE", DrugName = "无库存药", Count = 1, SortNo = 2 });
            // IsCurrUser limits the list to the logged-in user's templates, which include the new
            // one.
            Assert.Contains((await S.Post("api/Doc/TplWest/GetList", new { PageNo = 1, PageSize = 100, IsCurrUser = true }))["data"], s => (string)s["Id"] == tplId);
            var regId = await NewVisit();
            var imp = await S.Post("api/Doc/OptOrderWest/ImpTpl", new { RegId = regId, TplId = tplId, PharmacyId = "T7-PH" });
            // Drugs with no stock in the given pharmacy are skipped and named in msg, while the
            // imported rows come back in data.
            Assert.Equal("以下药品没有库存，未导入：无库存药", (string)imp["msg"]);
            Assert.Equal("阿莫西林胶囊", (string)imp["data"].Single()["DrugName"]);
        }

        [Fact]
        public async Task Orders_saved_as_an_order_set_are_listed_and_imported()
        {
            var regId = await NewVisit();
            await S.Post("api/Doc/OptOrderWest/AddTmp", new { RegId = regId, StockMainId = "T7-STO-1", Count = 1, SortNo = 1 });
            var west = (string)(await S.Post("api/Doc/OptOrderWest/OrderSave", new { RegId = regId }))["data"]["OrderId"];
            await S.Post("api/Doc/OptOrderCN/SaveTmp", new { RegId = regId, StockMainId = "T7-STO-H", OnceDosage = 15, DosageCount = 1 });
            var herb = (string)(await S.Post("api/Doc/OptOrderCN/OrderSave", new { RegId = regId, DosageCount = 7, UsageCode = "1", FrequencyCode = "bid" }))["data"]["OrderId"];
            var name = "组套" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Both orders are saved under the same TplName, so they form one order set that can be
            // found by that name.
            Assert.Equal(0, (int)(await S.Post("api/Doc/OptOrderRecord/SaveTpl", new { OrderId = west, WestOrder = new { TplName = name } }))["code"]);
            Assert.Equal(0, (int)(await S.Post("api/Doc/OptOrderRecord/SaveTpl", new { OrderId = herb, HerbOrder = new { TplName = name, UsageCode = "1", UsageName = "水煎服", DosageCount = 7 } }))["code"]);
            // The random name makes the search match only this set.
            var set = (await S.Post("api/Doc/TplOrder/GetList", new { PageNo = 1, PageSize = 10, SearchVal = name }))["data"].Single();
            var imp = await S.Post("api/Doc/OptOrder/ImpOrderTpl", new { RegId = await NewVisit(), OrderTplId = (string)set["Id"] });
            // The set imported into a new visit holds both kinds, TplType 1 and 2.
            Assert.Equal(new[] { 1, 2 }, imp["data"]["TplType"].Select(s => (int)s).OrderBy(s => s));
            Assert.Equal("水煎服", (string)imp["data"]["HerbTpl"]["UsageName"]);
        }

        [Fact]
        public async Task Reception_is_saved_and_cannot_be_undone_once_ordered()
        {
            var regId = "T7-REG-" + Guid.NewGuid().ToString("N");
            // The registration is inserted directly with IsSee 0, so it starts unseen.
            ServerFixture.Exec($"INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,IsSee,ValidDateTo,Birthday,AddTime) VALUES ('{regId}','00','测试乙','00',0,NOW(),'1985-01-01',NOW())");
            // The doctor's list: 0 all, 1 not yet seen, 2 seen.
            async Task<int> Listed(int docStatus) => (await S.Post("api/Charge/RegCore/GetRecords", new { RegId = regId, DocStatus = docStatus, PageNo = 1, PageSize = 10 }))["data"].Count();
            // Before reception it is listed under "all" and "not yet seen", but not under "seen".
            Assert.Equal((1, 1, 0), (await Listed(0), await Listed(1), await Listed(2)));
            var rcv = await S.Post("api/Doc/OptOrder/SaveReceive", new { RegMain = new { Id = regId, PatName = "测试乙" }, ReceiveInfo = new { ChiefComplaint = "头痛" } });
            Assert.Equal(0, (int)rcv["code"]);
            // After SaveReceive it moves from "not yet seen" to "seen".
            Assert.Equal((1, 0, 1), (await Listed(0), await Listed(1), await Listed(2)));
            Assert.Equal("头痛", (string)(await S.Post("api/Doc/OptOrder/GetReceiveInfo", new { RegId = regId }))["data"]["ChiefComplaint"]);
            await S.Post("api/Doc/OptOrder/AddDiag", new { RegId = regId, DiagName = "头痛", Category = 1 });
            await S.Post("api/Doc/OptOrderTest/AddTmp", new { RegId = regId, ItemGroupId = "T7-TEST-G" });
            await S.Post("api/Doc/OptOrderTest/OrderSave", new { RegId = regId });
            // Once a test order is saved, cancelling the reception is refused with a non-zero
            // code.
            Assert.NotEqual(0, (int)(await S.Post("api/Doc/OptOrder/SaveReceiveCancel", new { Id = regId }))["code"]);
        }
    }
}
