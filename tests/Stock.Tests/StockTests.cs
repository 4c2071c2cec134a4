/*
 * Drives the stock workflow through the server. A drug is taken into the store S01, sent to the
 * pharmacy S02 and partly returned, then written off, counted, and dispensed for outpatient and
 * inpatient orders. Each test makes its own drug through StockIn with a distinct id, so stock rows
 * are not shared between tests. Stock and Batch read the tables directly to check the results.
 * Orders, fees and order splits are inserted with SQL instead of being made through their forms.
 */
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;
using static Server.Tests.ServerFixture;
using static Stock.Tests.StockFixture;

namespace Stock.Tests
{
    /// <summary>
    /// The jobs of the stock forms through the server: counts are minimum units of a drug packed
    /// 10 to a box, in the store S01 and the pharmacy S02.
    /// </summary>
    [Collection("stock")]
    public class StockTests
    {
        readonly StockFixture S;
        public StockTests(StockFixture s) { S = s; }

        /// <summary>
        /// This sums every batch row of the department and drug. IFNULL turns the sum over no rows
        /// into 0 rather than NULL.
        /// </summary>
        static decimal Stock(string dept, string drug) => Value($"SELECT IFNULL(SUM(StockCount),0) FROM Sto_Stock WHERE DeptId = '{dept}' AND DrugId = '{drug}'");

        /// <summary>
        /// Returns null when the department holds no batch of the drug, and otherwise the id of its
        /// oldest batch by AddTime.
        /// </summary>
        static string Batch(string dept, string drug) => Value($"SELECT COUNT(*) FROM Sto_Stock_Detail WHERE DeptId = '{dept}' AND DrugId = '{drug}'") == 0 ? null
            : new MySqlConnector.MySqlCommand($"SELECT Id FROM Sto_Stock_Detail WHERE DeptId = '{dept}' AND DrugId = '{drug}' ORDER BY AddTime LIMIT 1", Open()).ExecuteScalar().ToString();

        static MySqlConnector.MySqlConnection Open() { var c = new MySqlConnector.MySqlConnection(Db); c.Open(); return c; }

        /// <summary>
        /// A new drug, taken into the store (FrmStoIn): 100 at 8.00 / 9.20 a box.
        /// </summary>
        async Task<string> StockIn(string name, decimal count = 100)
        {
            // The drug id is T12- plus the name, so each test's drug is distinct; StockIn("IN"),
            // for example, makes T12-IN with the bill T12-IN-IN.
            var drug = "T12-" + name;
            // PackCount 10 means 10 minimum units (片) make a box. Every count below is in 片 and
            // every price is per box.
            Exec($"INSERT INTO Med_Drug (Id,HosId,StoType,DrugCode,DrugName,Specs,PackCount,PackUnit,MinUnit,IsValid,AddTime) VALUES ('{drug}','00',1,'{drug}','测试药{name}','10片',10,'盒','片',1,NOW())");
            var main = drug + "-IN";
            // The line is first held under BMainId through TmpAdd, and Save then makes the bill
            // with MainId main. Count is in 片.
            var add = await S.Post("api/Stock/StoIn/TmpAdd", new { RecordType = 1, BMainId = main, DeptId = "S01", DrugId = drug, BatchNo = "B1", ValidDate = "2030-01-01", PackCount = 10, BuyPrice = 8.00, SellPrice = 9.20, Count = count });
            Assert.Equal(0, (int)add["code"]);
            var save = await S.Post("api/Stock/StoIn/Save", new { MainId = main, RecordType = 1, DeptId = "S01", SupplierId = "T12-SUP", SupplierBNo = "FP1" });
            Assert.Equal(0, (int)save["code"]);
            return drug;
        }

        async Task<JObject> OutToPharmacy(string drug, decimal count)
        {
            var main = drug + "-OUT";
            // This takes from the oldest S01 batch, saves the out bill to S02 and has S02 receive
            // it. The receive reply is returned so callers can check its code.
            await S.Post("api/Stock/StoOut/TmpAdd", new { BMainId = main, DeptId = "S01", StockDetailId = Batch("S01", drug), Count = count });
            await S.Post("api/Stock/StoOut/Save", new { MainId = main, DeptId = "S01", ToDeptId = "S02" });
            return await S.Post("api/Stock/OutReceive/Save", new { MainId = main, DeptId = "S02" });
        }

        [Fact]
        public async Task StoIn_takes_a_batch_into_the_store_with_its_price()
        {
            var drug = await StockIn("IN");
            Assert.Equal(100, Stock("S01", drug));
            // 100 片 at 9.20 a box of 10 is 100 / 10 × 9.20 = 92.
            Assert.Equal(92m, Value($"SELECT SellAmount FROM Sto_In WHERE Id = '{drug}-IN'"));
            var list = await S.Post("api/Stock/StoQuery/InBackDetail", new { PageNo = 1, PageSize = 50, DeptId = "S01", StartDate = "2020-01-01", RecordType = 1, SupplierId = "T12-SUP" });
            Assert.Contains(list["data"], r => (string)r["DrugCode"] == drug && (decimal)r["Count"] == 100);
            // The bill prints the count in PackUnit (盒): 100 片 of 10 a box are 10.
            Assert.Equal(new[] { 10m }, await PrintCounts(drug + "-IN"));
        }

        /// <summary>
        /// The counts a bill prints beside PackUnit.
        /// </summary>
        async Task<decimal[]> PrintCounts(string mainId)
        {
            var print = (await S.Post("api/Stock/StoIn/GetStoPrintData", new { MainId = mainId }))["data"]["DetailData"];
            // Rows are positional arrays, so the index of the PackUnitCount column is found by its
            // name first.
            var col = ((JArray)print["Columns"]).Select(c => (string)c).ToList().IndexOf("PackUnitCount");
            return print["Rows"].Select(r => (decimal)r[col]).ToArray();
        }

        [Fact]
        public async Task StoIn_line_without_a_batch_number_is_refused_naming_the_field()
        {
            Exec("INSERT INTO Med_Drug (Id,HosId,StoType,DrugCode,DrugName,PackCount,IsValid,AddTime) VALUES ('T12-NOBATCH','00',1,'T12-NOBATCH','测试药',10,1,NOW())");
            // The line leaves BatchNo out, and the refusal must name that field in
            // data.PropertyName.
            var add = await S.Post("api/Stock/StoIn/TmpAdd", new { RecordType = 1, BMainId = "T12-NB", DeptId = "S01", DrugId = "T12-NOBATCH", ValidDate = "2030-01-01", Count = 10 });
            Assert.NotEqual(0, (int)add["code"]);
            Assert.Equal("BatchNo", (string)add["data"]["PropertyName"]);
        }

        [Fact]
        public async Task StoOut_moves_stock_to_the_pharmacy_which_receives_it_once()
        {
            var drug = await StockIn("OUT");
            Assert.Equal(0, (int)(await OutToPharmacy(drug, 40))["code"]);
            // 100 in and 40 out leaves 60 in S01, and S02 has received 40. The out slip prints 40
            // / 10 = 4 盒.
            Assert.Equal(60, Stock("S01", drug));
            Assert.Equal(40, Stock("S02", drug));
            // The out slip prints 4 盒, not -4.
            Assert.Equal(new[] { 4m }, (await PrintCounts(drug + "-OUT")).Distinct());
            // A second receive and a cancel after receiving are both refused, so the move happens
            // only once.
            Assert.NotEqual(0, (int)(await S.Post("api/Stock/OutReceive/Save", new { MainId = drug + "-OUT", DeptId = "S02" }))["code"]);
            Assert.NotEqual(0, (int)(await S.Post("api/Stock/StoOut/SetCancel", new { Id = drug + "-OUT" }))["code"]);
        }

        [Fact]
        public async Task Taking_out_more_than_the_stock_is_refused()
        {
            var drug = await StockIn("OVER");
            // 101 is one more than the 100 taken in.
            var add = await S.Post("api/Stock/StoOut/TmpAdd", new { BMainId = drug + "-X", DeptId = "S01", StockDetailId = Batch("S01", drug), Count = 101 });
            Assert.StartsWith("数量不能大于库存数量", (string)add["msg"]);
            Assert.Equal("Count", (string)add["data"]["PropertyName"]);
        }

        [Fact]
        public async Task OutBack_returns_part_to_the_store_when_it_is_received()
        {
            var drug = await StockIn("BACK");
            await OutToPharmacy(drug, 40);
            var can = await S.Post("api/Stock/OutBack/GetCanBackStock", new { DeptId = "S02", ToDeptId = "S01" });
            var row = can["data"].First(r => (string)r["DrugId"] == drug);
            // All 40 received in S02 may be sent back.
            Assert.Equal(40, (int)row["CanBackCount"]);
            await S.Post("api/Stock/OutBack/TmpAdd", new { BMainId = drug + "-BK", DeptId = "S02", ToDeptId = "S01", StockDetailId = (string)row["Id"], Count = 15 });
            Assert.Equal(0, (int)(await S.Post("api/Stock/OutBack/Save", new { MainId = drug + "-BK", DeptId = "S02", ToDeptId = "S01" }))["code"]);
            // Saving the return lowers S02 at once (40 − 15 = 25), while S01 stays at 60 until it
            // receives.
            Assert.Equal(25, Stock("S02", drug));
            Assert.Equal(60, Stock("S01", drug));
            Assert.Equal(0, (int)(await S.Post("api/Stock/OutBackReceive/Save", new { MainId = drug + "-BK", DeptId = "S01" }))["code"]);
            // 60 + 15 = 75 after S01 receives the return.
            Assert.Equal(75, Stock("S01", drug));
        }

        [Fact]
        public async Task OtherInOut_special_out_lowers_the_batch()
        {
            var drug = await StockIn("OTHER");
            await S.Post("api/Stock/OtherInOut/TmpAdd", new { RecordType = -6, BMainId = drug + "-OT", DeptId = "S01", StockDetailId = Batch("S01", drug), Count = 7 });
            // The same RecordType goes on the line and on Save.
            var save = await S.Post("api/Stock/OtherInOut/Save", new { MainId = drug + "-OT", RecordType = -6, DeptId = "S01", Caption = "破损", OtherTypeId = "STO-T01", OtherTypeName = "报损" });
            Assert.Equal(0, (int)save["code"]);
            // 100 − 7 = 93.
            Assert.Equal(93, Stock("S01", drug));
        }

        [Fact]
        public async Task StockCheck_shows_the_counted_difference_and_saving_puts_it_into_the_stock()
        {
            var drug = await StockIn("CHECK");
            var check = await S.Post("api/Stock/StockCheck/CreateCheck", new { StoDeptId = "S01", Caption = "盘点", IsEmptyDetail = true });
            var id = (string)check["data"]["Id"];
            await S.Post("api/Stock/StockCheck/AddCheckDetail", new { MainId = id, DeptId = "S01", StockDetailId = Batch("S01", drug) });
            var detail = (await S.Post("api/Stock/StockCheck/GetDetails", new { PageNo = 1, PageSize = 10, MainId = id }))["data"][0];
            // A count of 9 with RealStockType 1 gives the results below: 9 × 10 = 90 against 100
            // is a difference of −10, and the stock is 90 after saving.
            await S.Post("api/Stock/StockCheck/SetRealStock", new { MainId = id, CheckDetailId = (string)detail["Id"], RealStockCount = 9, RealStockType = 1 });
            detail = (await S.Post("api/Stock/StockCheck/GetDetails", new { PageNo = 1, PageSize = 10, MainId = id, CheckState = 2 }))["data"][0];
            Assert.Equal(-10, (decimal)detail["CheckResult"]);
            Assert.Equal(0, (int)(await S.Post("api/Stock/StockCheck/SaveCheck", new { MainId = id }))["code"]);
            Assert.Equal(90, Stock("S01", drug));
            // A check that has already been saved cannot be deleted.
            Assert.NotEqual(0, (int)(await S.Post("api/Stock/StockCheck/DelCheckStock", new { Id = id }))["code"]);
            // 生成盘点单 opens from 药品盘点 with the department chosen there, not from a menu row of its own.
            var dir = System.AppContext.BaseDirectory;
            while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "His.sln"))) dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            // The loop above walks up from the output folder to the one holding His.sln. This
            // reads the seed file there to make sure the create form has no menu row of its own.
            Assert.DoesNotContain("His.Stock.FrmStockCheckCreate", System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "005_EvtaVia", "db", "seed", "012_HisStock.json")));
        }

        void Order(string id, bool charged, decimal boxes, string drug)
        {
            // The fee line is tied to the drug's S02 stock row, so OutToPharmacy must have run
            // first.
            var stock = new MySqlConnector.MySqlCommand($"SELECT Id FROM Sto_Stock WHERE DeptId = 'S02' AND DrugId = '{drug}'", Open()).ExecuteScalar();
            // The order goes to the S02 pharmacy, with charged setting IsCharge. The fee charges
            // boxes at 9.2 each, with IsMinUnit 0.
            Exec($@"INSERT INTO Doc_Opt_Order (Id,HosId,OrderSource,OrderType,OrderBNo,PatName,RegId,IsCharge,IsExec,IsCancel,ExecDeptId,ExecDeptName,AddTime) VALUES ('{id}','00',0,1,'{id}','张三','T12-REG',{(charged ? 1 : 0)},0,0,'S02','西药房',NOW());
INSERT INTO Chr_OptFee (Id,HosId,OrderId,RegId,PatName,ItemId,ItemName,StockMainId,SellPrice,ChargeCount,IsMinUnit,Amount,IsStock,IsRefund,IsExec,ExecDeptId,AddTime) VALUES ('{id}-F','00','{id}','T12-REG','张三','{drug}','测试药','{stock}',9.2,{boxes},0,{boxes * 9.2m},1,0,0,'S02',NOW())");
        }

        [Fact]
        public async Task OptExec_dispenses_a_charged_prescription_and_SaveBack_restores_it()
        {
            var drug = await StockIn("OPT");
            await OutToPharmacy(drug, 50);
            Order("T12-OPT-1", true, 2, drug);
            var save = await S.Post("api/Stock/OptExec/SaveOut", new { OrderId = "T12-OPT-1" });
            Assert.Equal(0, (int)save["code"]);
            // 2 boxes are 20 片, so 50 − 20 = 30.
            Assert.Equal(30, Stock("S02", drug));
            Assert.Equal(1, Value("SELECT IsExec FROM Doc_Opt_Order WHERE Id = 'T12-OPT-1'"));
            var list = await S.Post("api/Stock/StoQuery/OptExecDetail", new { PageNo = 1, PageSize = 50, DeptId = "S02", StartDate = "2020-01-01" });
            // 2 boxes × 9.2 = 18.4.
            Assert.Contains(list["data"], r => (string)r["DrugCode"] == drug && (decimal)r["SellAmount"] == 18.4m);
            var main = (await S.Post("api/Stock/OptExec/GetMains", new { PageNo = 1, PageSize = 10, DeptId = "S02", StartDate = "2020-01-01", EndDate = "2099-01-01", SearchVal = "T12-OPT-1" }))["data"][0];
            // The dispensing record is found by the order id, and SaveBack on it brings S02 back
            // to 50.
            Assert.Equal(0, (int)(await S.Post("api/Stock/OptExec/SaveBack", new { MainId = (string)main["Id"] }))["code"]);
            Assert.Equal(50, Stock("S02", drug));
        }

        [Fact]
        public async Task OptExec_refuses_an_uncharged_order_and_one_beyond_the_stock()
        {
            var drug = await StockIn("OPTX");
            await OutToPharmacy(drug, 10);
            Order("T12-OPT-2", false, 1, drug);
            Assert.Equal("医嘱尚未收费", (string)(await S.Post("api/Stock/OptExec/SaveOut", new { OrderId = "T12-OPT-2" }))["msg"]);
            Order("T12-OPT-3", true, 2, drug);
            // 2 boxes are 20 片, but S02 holds only 10.
            Assert.Contains("库存不足", (string)(await S.Post("api/Stock/OptExec/SaveOut", new { OrderId = "T12-OPT-3" }))["msg"]);
            // Neither refused SaveOut changed the stock.
            Assert.Equal(10, Stock("S02", drug));
            // A trace code given twice is refused, and the message names the code.
            Assert.Equal("追溯码重复：A", (string)(await S.Post("api/Stock/OptExec/TraceCodeVerify", new { OrderId = "T12-OPT-3", TraceCodes = new[] { "A", "A" } }))["msg"]);
        }

        [Fact]
        public async Task IptExec_dispenses_the_split_orders_of_a_ward_and_BackSave_restores_one()
        {
            var drug = await StockIn("IPT");
            await OutToPharmacy(drug, 50);
            // Two splits of 6 片 each (IsMinUnit 1) at 0.92 come to 5.52 apiece.
            foreach (var i in new[] { 1, 2 })
                Exec($@"INSERT INTO Ipt_OrderSplit (Id,HosId,OrderId,OrderItemType,SplitTime,StartTime,IptMainId,WardId,WardName,IptNo,PatName,StockMainId,ItemId,ItemName,SellPrice,SellCount,Amount,IsMinUnit,PackCount,ExecDeptId,ExecDeptName,ExecMark,CancelMark,AddTime)
VALUES ('T12-SP{i}','00','T12-IO',1,NOW(),NOW(),'T12-IPT','T12-W','一病区','Z1','李四','','{drug}','测试药',0.92,6,5.52,1,10,'S02','西药房',0,0,NOW())");
            var split = await S.Post("api/Stock/IptExec/GetSplitData", new { ExecDeptId = "S02", WardId = "T12-W", EndTime = "2099-01-01", ExecStatus = 0 });
            // While StockMainId is empty the splits are not listed; the UPDATE below gives them a
            // value so they can be dispensed.
            Assert.Empty(split["data"]);
            Exec("UPDATE Ipt_OrderSplit SET StockMainId = 'x' WHERE Id LIKE 'T12-SP%'");
            Assert.Equal(0, (int)(await S.Post("api/Stock/IptExec/OutSave", new { ExecDeptId = "S02", WardId = "T12-W", EndTime = "2099-01-01" }))["code"]);
            // 50 − 2 × 6 = 38.
            Assert.Equal(38, Stock("S02", drug));
            var rec = await S.Post("api/Stock/IptExec/GetExecRecord", new { PageNo = 1, PageSize = 10, PharmacyId = "S02", WardId = "T12-W", StartDate = "2020-01-01", EndDate = "2099-01-01", RecordType = -8 });
            // 2 × 5.52 = 11.04.
            Assert.Equal(11.04m, (decimal)rec["data"][0]["SellAmount"]);
            Assert.Equal(0, (int)(await S.Post("api/Stock/IptExec/BackSave", new { ExecDeptId = "S02", EndTime = "2099-01-01", OrderSplitIds = new[] { "T12-SP1" } }))["code"]);
            // Returning one split adds its 6 back: 38 + 6 = 44.
            Assert.Equal(44, Stock("S02", drug));
        }

        [Fact]
        public async Task A_department_is_a_stock_department_only_once()
        {
            // S01 is already a stock department, so adding it again is refused.
            var add = await S.Post("api/Stock/StoDept/Add", new { DeptId = "S01", StoType = 1 });
            Assert.Equal("该科室已经是库存科室", (string)add["msg"]);
            var types = await S.Post("api/Stock/OtherInOutType/GetList", new { PageNo = 1, PageSize = 10, IsOtherIn = true });
            // Filtering on IsOtherIn must return only types marked as in.
            Assert.All(types["data"], t => Assert.True((bool)t["IsOtherIn"]));
        }
    }
}
