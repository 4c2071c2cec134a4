/*
 * Drives the medical-insurance endpoints of the running server end to end. Each test seeds rows
 * with Exec, posts JSON through the shared fixture F, and checks both the JSON answers and the
 * columns read back with Value. An outpatient visit must go through Register before any
 * settle-order or settlement call, because those calls refuse a visit with no MI registration.
 * Setl builds the setlinfo block that every settle and refund post carries, so its amounts are
 * what the statement and month checks find again. List and month queries also see other
 * settlements, so those checks look for this test's row or use a lower bound.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;
using static Server.Tests.ServerFixture;
using static MI.Tests.MIFixture;

namespace MI.Tests
{
    [Collection("mi")]
    public class MITests
    {
        /// <summary>
        /// Shared by every test in the "mi" collection, which xUnit runs one test at a time, so all
        /// of them talk to the same server and database.
        /// </summary>
        readonly MIFixture F;

        public MITests(MIFixture f)
        {
            F = f;
        }

        /// <summary>
        /// psn_cash_pay is whatever the fund and account leave over: Setl(id, 50, 26, 24) gives 50
        /// − 26 − 24 = 0, and the refund's −50, −26, −24 also gives 0. medins_setl_id is "M" +
        /// setlId, the value that the day-statement lines and the inpatient cancel message are
        /// expected to return.
        /// </summary>
        static object Setl(string setlId, decimal sum, decimal fund, decimal acct) => new
        {
            setl_id = setlId, medins_setl_id = "M" + setlId, medfee_sumamt = sum, fund_pay_sumamt = fund, hifp_pay = fund, acct_pay = acct,
            psn_cash_pay = sum - fund - acct, inscp_scp_amt = 30m, insutype = "310", psn_type = "11", med_type = "11", clr_optins = "330100", clr_type = "11",
        };

        /// <summary>
        /// Fails the test unless the server answers code 0, then returns the new MI register id
        /// from ExtendData.Id. The mdtrt_id "MZ-" + regId sent here is what GetSettleOrder later
        /// echoes back.
        /// </summary>
        async Task<string> Register(string regId)
        {
            var ret = await F.Post("api/MI/MIOpt/SaveRegister", new { RegId = regId, psn_no = "P1", psn_name = "医保甲", certno = "110101199003071234", insutype = "310", med_type = "11", mdtrt_cert_type = "02", mdtrt_cert_no = "110101199003071234", insuplc_admdvs = "330100", mdtrt_id = "MZ-" + regId });
            Assert.Equal(0, (int)ret["code"]);
            return (string)ret["ExtendData"]["Id"];
        }

        [Fact]
        public async Task Outpatient_register_settle_and_refund()
        {
            var chargeNo = NewId("CN");
            var regId = NewReg(chargeNo);
            await Register(regId);

            // A fee the cashier adds and one taken from the doctor's order carry their item's MI code.
            var item = NewId("I");
            Exec("INSERT INTO Med_Item (Id,HosId,ItemNo,ItemName,MICode,SellPrice,IsValid,AddTime) VALUES (@id,'00','N03','注射','120400001',5,1,NOW());" +
                "INSERT INTO Doc_Opt_Order (Id,HosId,RegId,OrderType,Amount,IsCharge,IsCancel,AddTime) VALUES (@id,'00',@reg,13,5,0,0,NOW());" +
                "INSERT INTO Doc_Opt_OrderCure (Id,HosId,OrderMainId,RegId,ItemId,ItemName,SellPrice,Count,Amount,AddTime) VALUES (@id,'00',@id,@reg,@id,'注射',5,1,5,NOW())", ("@id", item), ("@reg", regId));
            // AddFeeType 2 is the cashier-added fee; the next call imports the same item from the
            // order, giving the two 120400001 lines counted below.
            Assert.Equal(0, (int)(await F.Post("api/Charge/OptSettle/AddTmp", new { RegId = regId, ChargeNo = chargeNo, ItemId = item, ChargeCount = 1, AddFeeType = 2 }))["code"]);
            Assert.Equal(0, (int)(await F.Post("api/Charge/OptSettle/ImpOrderFee", new { RegId = regId, ChargeNo = chargeNo, OrderIds = new[] { item } }))["code"]);

            // Get2201 builds the MI visit message: the person number comes from the registration
            // just saved, and the doctor comes from the visit that NewReg made.
            var i2201 = await F.Post("api/MI/MIOpt/Get2201", new { Id = regId });
            Assert.Equal("P1", (string)i2201["data"]["psn_no"]);
            Assert.Equal("医生甲", (string)i2201["data"]["dr_name"]);

            var data = (await F.Post("api/MI/MIOpt/GetSettleOrder", new { RegId = regId, ChargeNo = chargeNo }))["data"];
            Assert.Equal("MZ-" + regId, (string)data["mdtrtinfo"]["mdtrt_id"]);
            Assert.Equal("J06.9", (string)data["diseinfo"][0]["diag_code"]);
            // The two fees added here are 5 each, so the other 40 of the 50 comes from fee lines
            // that already belong to the visit, one of them the line regId + "-F1" checked below.
            Assert.Equal(50m, data["feedetail"].Sum(s => (decimal)s["det_item_fee_sumamt"]));
            Assert.Equal(2, data["feedetail"].Count(s => (string)s["med_list_codg"] == "120400001"));
            Assert.Equal("250101001", (string)data["feedetail"].First(s => (string)s["feedetl_sn"] == regId + "-F1")["med_list_codg"]);

            var setlId = NewId("S");
            // FeeDetails.result holds one returned line (F1, 30), so exactly one MI_Settle_Fee row
            // must be stored under the new MI settlement.
            var save = await F.Post("api/MI/MIOpt/SettleSave", new
            {
                RegId = regId, ChargeNo = chargeNo, insuplc_admdvs = "330100",
                SettleData = new { setlinfo = Setl(setlId, 50m, 26m, 24m) },
                FeeDetails = new { result = new[] { new { feedetl_sn = regId + "-F1", det_item_fee_sumamt = 30m, inscp_scp_amt = 30m } } },
            });
            var miSettleId = (string)save["ExtendData"]["MI_Settle.Id"];
            Assert.Equal("1", Value("SELECT COUNT(*) FROM MI_Settle_Fee WHERE SettleId = @id", miSettleId));
            // The HIS settlement of the fees answers its id for the MI record to take.
            var his = await F.Post("api/Charge/OptSettle/SaveCharge", new { RegId = regId, ChargeNo = chargeNo, PayList = new[] { new { PayCode = "91", Amount = 26m }, new { PayCode = "92", Amount = 24m } } });
            var hisSettleId = (string)his["ExtendData"]?["Chr_OptSettle.Id"];
            Assert.Equal(chargeNo, Value("SELECT ChargeNo FROM Chr_OptSettle WHERE Id = @id", hisSettleId));
            // Links the MI settlement to the HIS settlement. Only after this does
            // Chr_OptSettle.MI_No carry the MI setl_id, which is the lookup that GetRefundData
            // depends on.
            Assert.Equal(0, (int)(await F.Post("api/MI/MIOpt/SettleSaveAck", new { Id = miSettleId, FeeMainId = hisSettleId }))["code"]);
            Assert.Equal(setlId, Value("SELECT MI_No FROM Chr_OptSettle WHERE Id = @id", hisSettleId));

            // Looked up by the HIS settlement id, the refund data returns the original setl_id
            // together with the MI settlement id that SettleRefund needs.
            var refund = (await F.Post("api/MI/MIOpt/GetRefundData", new { RegId = regId, FeeMainId = hisSettleId }))["data"];
            Assert.Equal(setlId, (string)refund["RefundData"]["setl_id"]);
            // A refund is posted as a settlement with every amount negated, under a new setl_id.
            var back = await F.Post("api/MI/MIOpt/SettleRefund", new { SettleId = (string)refund["SettleId"], RegId = regId, SettleData = new { setlinfo = Setl(NewId("S"), -50m, -26m, -24m) } });
            Assert.Equal(0, (int)back["code"]);
            // Value returns the column as text, so the bool IsBack reads as "True".
            Assert.Equal("True", Value("SELECT IsBack FROM MI_Settle WHERE Id = @id", miSettleId));
            // A large page size keeps today's other back records from pushing this one off the
            // first page.
            var list = await F.Post("api/MI/MISettleBackRecord/GetList", new { StartDate = DateTime.Today, EndDate = DateTime.Today, PageSize = 500 });
            Assert.Contains(list["data"], s => (string)s["Id"] == (string)back["ExtendData"]["Id"] && (decimal)s["medfee_sumamt"] == -50m);
            // After the refund the settlement is marked back, so a second refund lookup answers
            // "no MI settlement record found" instead of data.
            var again = await F.Post("api/MI/MIOpt/GetRefundData", new { RegId = regId, FeeMainId = hisSettleId });
            Assert.Equal("未找到医保结算记录", (string)again["msg"]);
        }

        [Fact]
        public async Task Registration_of_a_visit_that_is_not_there_is_refused()
        {
            // The visit id does not exist, so the call is refused before the missing MI fields
            // matter.
            var ret = await F.Post("api/MI/MIOpt/SaveRegister", new { RegId = "T10-NONE", psn_no = "P1" });
            Assert.Equal("挂号记录不存在", (string)ret["msg"]);
            // NewReg makes a real visit, but it is never registered with MI, so the settle order
            // is refused with "MI registration not done".
            var ret2 = await F.Post("api/MI/MIOpt/GetSettleOrder", new { RegId = NewReg("X"), ChargeNo = "X" });
            Assert.Equal("未进行医保登记", (string)ret2["msg"]);
        }

        [Fact]
        public async Task Inpatient_admission_fees_and_settlement()
        {
            var ipt = NewId("IPT");
            // The two fee lines are 2 × 50 = 100 and 1 × 20 = 20, which gives the 120 total
            // checked after upload.
            Exec($"INSERT INTO Ipt_Main (Id,HosId,PatName,IptNo,IDNo,DeptId,DeptName,DocId,DocName,InTime,Birthday,AddTime) VALUES ('{ipt}','00','医保乙','{ipt}','110101198001011235','00','内科','00','医生甲',NOW(),'1980-01-01',NOW());" +
                $"INSERT INTO Ipt_Fee (Id,HosId,IptMainId,ItemId,ItemName,SellCount,SellPrice,SellAmount,FeeTime,AddTime) VALUES ('{ipt}-F1','00','{ipt}','I1','输液',2,50,100,NOW(),NOW()),('{ipt}-F2','00','{ipt}','I2','床位费',1,20,20,NOW(),NOW())");
            var reg = await F.Post("api/MI/MIIpt/SaveRegister", new { IptNo = ipt, psn_no = "P2", psn_name = "医保乙", insutype = "310", med_type = "21", insuplc_admdvs = "330100" });
            Assert.Equal(0, (int)reg["code"]);
            // Registering also writes the MI register id onto the inpatient row.
            Assert.Equal((string)reg["ExtendData"]["MIRegisterId"], Value("SELECT MI_RegisterId FROM Ipt_Main WHERE Id = @id", ipt));

            var i2401 = await F.Post("api/MI/MIIpt/GetIptNew", new { Id = ipt });
            Assert.Equal("P2", (string)i2401["data"]["mdtrtinfo"]["psn_no"]);
            // SaveIptNew stores the admission's mdtrt_id and sets MI_In. Fee rows are read after
            // it, so they carry "ZY-" + ipt.
            await F.Post("api/MI/MIIpt/SaveIptNew", new { IptMainId = ipt, mdtrt_id = "ZY-" + ipt, msg_id = "m1" });
            Assert.Equal("True", Value("SELECT MI_In FROM Ipt_Main WHERE Id = @id", ipt));

            var fees = await F.Post("api/MI/MIIpt/GetIptFee", new { Id = ipt });
            Assert.Equal(2, fees["data"].Count());
            Assert.Equal("ZY-" + ipt, (string)fees["data"][0]["mdtrt_id"]);
            // The fees are sent back as uploaded, each with its serial number and amount. After
            // this, GetIptFee no longer returns them.
            await F.Post("api/MI/MIIpt/SaveIptFee", new { IptMainId = ipt, OptDatas = fees["data"].Select(s => new { feedetl_sn = (string)s["feedetl_sn"], det_item_fee_sumamt = (decimal)s["det_item_fee_sumamt"] }) });
            Assert.Empty((await F.Post("api/MI/MIIpt/GetIptFee", new { Id = ipt }))["data"]);
            // The settlement preview totals the uploaded fees: 100 + 20 = 120.
            Assert.Equal(120m, (decimal)(await F.Post("api/MI/MIIpt/GetSettle", new { Id = ipt }))["data"]["Data"]["medfee_sumamt"]);

            var setlId = NewId("S");
            // 120 − 84 − 36 leaves 0 for the patient's cash share.
            var save = await F.Post("api/MI/MIIpt/SaveSettle", new { IptMainId = ipt, SettleNo = "JS1", SettleData = new { setlinfo = Setl(setlId, 120m, 84m, 36m) } });
            var miSettleId = (string)save["ExtendData"]["MISettleId"];
            // The ack ties the MI settlement to a HIS settlement id. Both later lookups use that
            // HIS id or the MI id.
            await F.Post("api/MI/MIIpt/SaveSettleAck", new { MI_SettleId = miSettleId, His_SettleId = "HIS-" + ipt });
            var back = await F.Post("api/MI/MIIpt/GetSettleBack", new { Id = "HIS-" + ipt });
            Assert.Equal(setlId, (string)back["data"]["setl_id"]);
            // The cancel message's omsgid is the medins_setl_id that Setl built, "M" + setlId.
            var cancel = await F.Post("api/MI/MIIpt/GetSettleCancel", new { Id = miSettleId });
            Assert.Equal("M" + setlId, (string)cancel["data"]["omsgid"]);
        }

        [Fact]
        public async Task Self_paid_settlement_is_listed_until_marked_uploaded()
        {
            var chargeNo = NewId("CN");
            var regId = NewReg(chargeNo);
            var sid = NewId("OS");
            // A self-paid outpatient settlement with no MI link: one fee line of 20 × 2 = 40.
            Exec($"INSERT INTO Chr_OptSettle (Id,HosId,RegId,ChargeNo,PatName,Amount,AddTime) VALUES ('{sid}','00','{regId}','{chargeNo}','自费甲',40,NOW());" +
                $"INSERT INTO Chr_OptFee (Id,HosId,MainId,RegId,ItemName,SellPrice,ChargeCount,Amount,AddTime) VALUES ('{sid}-F','00','{sid}','{regId}','血常规',20,2,40,NOW())");
            // GetOptSettle lists settlements not yet uploaded, so the new one appears until
            // SetStatus marks it.
            Assert.Contains((await F.Post("api/MI/UploadFee/GetOptSettle", null))["data"], s => (string)s["Id"] == sid);
            var data = (await F.Post("api/MI/UploadFee/GetOptData", new { Id = sid }))["data"];
            Assert.Equal(sid, (string)data["mdtrtinfo"]["fixmedins_mdtrt_id"]);
            Assert.Equal(40m, (decimal)data["feedetail"][0]["det_item_fee_sumamt"]);
            await F.Post("api/MI/UploadFee/SetStatus", new { MainId = sid, UploadType = 1, Status = 1 });
            Assert.DoesNotContain((await F.Post("api/MI/UploadFee/GetOptSettle", null))["data"], s => (string)s["Id"] == sid);
            // The uploaded record is found by the patient name held in PatName. The first cell of
            // each row is the settlement Id.
            var rec = (await F.Post("api/MI/UploadFee/GetRecord", new { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), MedType = 1, Status = 2, Search = "自费甲" }))["data"];
            Assert.Contains(rec["Rows"], s => (string)s[0] == sid);
        }

        [Fact]
        public async Task Stock_sale_is_an_upload_of_3505_until_marked()
        {
            var id = NewId("SR");
            // A stock-out record: Count is −2 with RecordType −7, and it carries the drug's MI
            // code.
            Exec($"INSERT INTO Sto_Record (Id,HosId,StoType,RecordType,RecordTypeName,DrugId,DrugName,MICode,Count,SellPrice,BuyPrice,StockDetailId,AddTime) VALUES ('{id}','00',1,-7,'门诊执行','D1','阿莫西林','XJ01CA04',-2,3.5,2,'{id}-B',NOW())");
            // Dispensed (execution BMainId, fee line BDetailId) with the trace codes scanned.
            Exec("UPDATE Sto_Record SET BMainId = @m, BDetailId = @f WHERE Id = @id; INSERT INTO Sto_OptExec_Detail (Id,HosId,MainId,FeeId,TraceCode) VALUES (@id,'00',@m,@f,'81000001,81000002')", ("@id", id), ("@m", id + "-E"), ("@f", id + "-F"));
            // The 3505 upload rows for this record carry the code, the scanned trace codes exactly
            // as stored, and the count.
            var list = (await F.Post("api/MI/UploadStock/GetUpload3505", new { RecordId = id }))["data"];
            Assert.Equal("XJ01CA04", (string)list[0]["med_list_codg"]);
            Assert.Equal("81000001,81000002", (string)list[0]["TraceCode"]);
            // The stored count is −2 and the upload count is 2, a positive quantity.
            Assert.Equal(2m, (decimal)list[0]["sel_retn_cnt"]);
            // A sale record gives no 3503 rows.
            Assert.Empty((await F.Post("api/MI/UploadStock/GetUpload3503", new { RecordId = id }))["data"]);
            // Marking the record sets Sto_Record.MI_Upload, and its upload then shows in
            // GetRecord.
            await F.Post("api/MI/UploadStock/SetStatus", new { RecordId = id, Status = 1, StatusRemark = "ok" });
            Assert.Equal("1", Value("SELECT MI_Upload FROM Sto_Record WHERE Id = @id", id));
            var rec = (await F.Post("api/MI/UploadStock/GetRecord", new { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), Search = "XJ01CA04", TopCount = 10 }))["data"];
            // Rows are plain arrays, so the column's position is looked up by name in Columns
            // before reading UploadType.
            var col = rec["Columns"].Select(s => (string)s).ToList().IndexOf("UploadType");
            Assert.Equal(3505, (int)rec["Rows"][0][col]);
        }

        [Fact]
        public async Task Day_statement_lines_and_results_and_month_totals()
        {
            var chargeNo = NewId("CN");
            var regId = NewReg(chargeNo);
            await Register(regId);
            var setlId = NewId("S");
            // Settles 40 (21 from the fund, 19 from the account, 0 in cash) with no fee details,
            // only for the statement and month data below.
            await F.Post("api/MI/MIOpt/SettleSave", new { RegId = regId, ChargeNo = chargeNo, SettleData = new { setlinfo = Setl(setlId, 40m, 21m, 19m) } });
            // The day's statement lines carry each settlement's medins_setl_id and total.
            var lines = (await F.Post("api/MI/StmtDay/GetFileData", new { StartDate = DateTime.Today, EndDate = DateTime.Today }))["data"];
            Assert.Contains(lines, s => (string)s["medinsSetlId"] == "M" + setlId && (decimal)s["medfee_sumamt"] == 40m);

            var task = NewId("TK");
            // A result line keyed by a task key; amt joins the three amounts with "|" in Setl's
            // order of sum, fund and account.
            await F.Post("api/MI/StmtDay/SaveFileResult", new[] { new { TaskKey = task, FileType = 2, psn_no = "P1", medinsSetlId = "M" + setlId, amt = "40|21|19", medfee_sumamt_yb = 40m } });
            var res = (await F.Post("api/MI/StmtDay/GetResultData", new { TaskKey = task, FileType = 0 }))["data"];
            // Column 3 of the result row is the patient name, joined in from the MI registration
            // by medinsSetlId.
            Assert.Equal("医保甲", (string)res["Rows"][0][3]);

            // The month data is built from this month's settlements, in the yyyyMM form the call
            // requires.
            var month = (await F.Post("api/MI/SettleCheck/Get3262Data", new { SetlYM = DateTime.Today.ToString("yyyyMM"), SetlBatch = "0" }))["data"]["data3262"];
            Assert.Equal("H33010000001", (string)month["fixmedins_code"]);
            // Other settlements of the same insurance type in this month add to the total, so only
            // a lower bound of 40 is checked.
            Assert.Contains(month["fixMonRecDetailFileInList"], s => (string)s["insutype"] == "310" && (decimal)s["medfee_sumamt"] >= 40m);
            // A year-month not in yyyyMM form is refused with the format message.
            Assert.Equal("结算年月格式错误（yyyyMM）", (string)(await F.Post("api/MI/SettleCheck/Get3262Data", new { SetlYM = "2026-1" }))["msg"]);
        }
    }
}
