/*
 * Walks the cashier's flows over the running server: card top-up and pay, registration to a shift,
 * outpatient charge and refund, day settlement, admission, deposits, and discharge settlement with
 * its cancel. Every number, card patient, bed and admission is new per test, so the tests share
 * the seeded departments, ward, shift and the fee item CHR-ITEM-ZCF without clashing. Money is
 * checked by balances, by sums over fee or pay lines, and by the cash line of the inpatient day
 * settlement taken before and after each step.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Server.Tests;
using Xunit;

namespace Charge.Tests
{
    /// <summary>
    /// The cashier's jobs through the running server: cards, registration, outpatient charging,
    /// daily settlement, admission and deposits.
    /// </summary>
    [Collection("charge")]
    public class ChargeTests
    {
        readonly ChargeFixture S;
        /// <summary>
        /// xUnit injects the fixture shared by the "charge" collection.
        /// </summary>
        public ChargeTests(ChargeFixture s) { S = s; }

        /// <summary>
        /// The body's result code: 0 is success. Refusals are read from msg instead.
        /// </summary>
        static int Code(JObject ret) => (int)ret["code"];

        /// <summary>A 住院号 or settlement number of its own.</summary>
        static string NewNo() => "T3" + Guid.NewGuid().ToString("N").Substring(0, 10);

        [Fact]
        public async Task Card_is_issued_and_topped_up()
        {
            // The patient starts with a balance of 20 on a card that holds a deposit of 5.
            var pat = await S.NewCardPatient(20);
            Assert.Equal(20, await S.Balance(pat));
            var card = (await S.Post("api/Charge/CardCore/GetCardList", new { PatInfoId = pat }))["data"][0];
            Assert.Equal(5, (decimal)card["Deposit"]);
            // A top-up of 30 on the card raises the balance from 20 to 50.
            Assert.Equal(0, Code(await S.Post("api/Charge/CardCore/SaveCharge", new { PatInfoId = pat, CardNo = (string)card["CardNo"], PayCode = "01", Amount = 30, ChargeNo = "T3" })));
            Assert.Equal(50, await S.Balance(pat));
            // A zero amount with no card number is refused with code -1.
            Assert.Equal(-1, Code(await S.Post("api/Charge/CardCore/SaveCharge", new { PatInfoId = pat, PayCode = "01", Amount = 0 })));
        }

        [Fact]
        public async Task A_card_pay_beyond_the_balance_is_refused()
        {
            var pat = await S.NewCardPatient(10);
            // 10.01 against a balance of 10 is refused, and exactly 10 passes. The balance goes to
            // 0, and the settle returns a RecordId in ExtendData.
            var ret = await S.Post("api/Charge/CardCore/SaveSettle", new { PatInfoId = pat, ChargeNo = "T3", PayAmount = 10.01, SettleType = 1 });
            Assert.Contains("余额不足", (string)ret["msg"]);
            ret = await S.Post("api/Charge/CardCore/SaveSettle", new { PatInfoId = pat, ChargeNo = "T3", PayAmount = 10, SettleType = 1 });
            Assert.NotNull((string)ret["ExtendData"]["RecordId"]);
            Assert.Equal(0, await S.Balance(pat));
        }

        /// <summary>
        /// Registers a new patient by ID number to a shift, the seeded one unless given.
        /// breakRepeat lets a repeat visit through.
        /// </summary>
        async Task<JObject> Register(string idNo, bool breakRepeat = false, string shift = "CHR-RW-01")
        {
            return await S.Post("api/Charge/RegCore/SaveAdd", new { IsBreakVerifyRepeat = breakRepeat, RegModel = new { PatName = "挂号测试", IDNo = idNo, Birthday = "1980-06-01", WorkShiftId = shift, SettleType = "01" } });
        }

        /// <summary>
        /// Reads the RegCountUsed of one shift among the current works. First throws if the shift
        /// is not listed.
        /// </summary>
        static async Task<int> Open(ChargeFixture s, string shift) => (int)(await s.Post("api/Charge/RegWork/GetList", new { IsCurrWork = true, CountStatus = -1 }))["data"].First(w => (string)w["Id"] == shift)["RegCountUsed"];

        [Fact]
        public async Task A_patient_is_registered_to_a_shift_charged_and_refunded()
        {
            // A new work slot of today, its date with the time of day as 排班 saves it.
            var shift = (string)(await S.Post("api/Charge/RegWork/Add", new { WorkDate = DateTime.Now, DeptId = "CHR-D-NK", RegLevelCode = "CHR-RF-01", RegCount = 5 }))["data"];
            // The count before registering. It must drop by one after the registration and come
            // back after the refund.
            var open = await Open(S, shift);
            var reg = (await Register("T3R" + Guid.NewGuid().ToString("N").Substring(0, 15), shift: shift))["data"]["AddModel"];
            // The seeded fee level charges 10 for a registration, which is then paid in cash.
            Assert.Equal(10, (decimal)reg["AmountReg"]);
            Assert.Equal(open - 1, await Open(S, shift));
            var charge = new { RegId = (string)reg["Id"], ChargeNo = "T3R", PayList = new[] { new { PayCode = "01", Amount = 10 } } };
            Assert.Equal(0, Code(await S.Post("api/Charge/RegCore/SaveCharge", charge)));
            // Posting the same charge again is refused as already charged.
            Assert.Contains("已收费", (string)(await S.Post("api/Charge/RegCore/SaveCharge", charge))["msg"]);
            Assert.Equal(0, Code(await S.Post("api/Charge/RegCore/SaveRefund", new { Id = (string)reg["Id"] })));
            var fees = (await S.Post("api/Charge/OptSettle/GetDetail", new { RegId = (string)reg["Id"] }))["data"]["FeeDetails"];
            // After the refund, the visit's fee lines sum to 0.
            Assert.Equal(0, fees.Sum(s => (decimal)s["Amount"]));
            Assert.Equal(open, await Open(S, shift));
        }

        [Fact]
        public async Task A_second_visit_to_the_department_the_same_day_asks_first()
        {
            var idNo = "T3R" + Guid.NewGuid().ToString("N").Substring(0, 15);
            Assert.Equal(0, Code(await Register(idNo)));
            // Without breakRepeat, a second same-day registration is not saved; the server asks
            // back with IsRepeat. With the flag set, the same post succeeds.
            var again = await Register(idNo);
            Assert.True((bool)again["data"]["IsRepeat"]);
            Assert.Equal(0, Code(await Register(idNo, true)));
        }

        /// <summary>
        /// A visit without a shift, with a cashier's fee pending under the charge number.
        /// </summary>
        async Task<string> VisitWithFee(string patId, string chargeNo, int count)
        {
            // RegSource 3 and no shift, so no shift count is touched. IsBreakVerifyRepeat lets
            // several visits of one card patient through.
            var reg = (string)(await S.Post("api/Charge/RegCore/SaveAdd", new { IsBreakVerifyRepeat = true, RegModel = new { PatInfoId = patId, PatName = "收费测试", RegSource = 3 } }))["data"]["AddModel"]["Id"];
            // AddFeeType 2 adds the item CHR-ITEM-ZCF with count units as fees pending under
            // chargeNo.
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/AddTmp", new { RegId = reg, ChargeNo = chargeNo, AddFeeType = 2, ItemId = "CHR-ITEM-ZCF", ChargeCount = count })));
            return reg;
        }

        [Fact]
        public async Task Outpatient_fees_are_settled_with_cash_and_card_and_refunded()
        {
            var pat = await S.NewCardPatient(50);
            var no = Guid.NewGuid().ToString("N");
            var reg = await VisitWithFee(pat, no, 2);
            // Two units come to 40, so one unit of CHR-ITEM-ZCF is 20. The later amounts are
            // derived from this: 20 for one unit, 60 for three.
            Assert.Equal(40, (decimal)(await S.Post("api/Charge/OptSettle/GetTmpData", new { RegId = reg }))["data"][0]["Amount"]);
            var cash = await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = reg, ChargeNo = no, SettleTypeId = "01", ChargeSource = 1, PayList = new[] { new { PayCode = "01", Amount = 40 } } });
            Assert.Equal(0, Code(cash));
            // With nothing left pending, GetTmpData answers code 101.
            Assert.Equal(101, Code(await S.Post("api/Charge/OptSettle/GetTmpData", new { RegId = reg })));

            var regC = await VisitWithFee(pat, no + "C", 1);
            // A card payment takes two steps. CardCore takes 20 from the card and returns a record
            // Id, and the charge then names that record in ExtendPayId with pay code 81. The
            // balance goes from 50 to 30.
            var card = await S.Post("api/Charge/CardCore/SaveSettle", new { PatInfoId = pat, ChargeNo = no + "C", PayAmount = 20, SettleType = 1 });
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = regC, ChargeNo = no + "C", SettleTypeId = "01", ChargeSource = 1, PayList = new[] { new { PayCode = "81", Amount = 20, ExtendPayId = (string)card["ExtendData"]["RecordId"] } } })));
            Assert.Equal(30, await S.Balance(pat));

            // The settlement's main Id is read from its first pay line; refunding it returns the
            // 20 to the card.
            var settle = (string)(await S.Post("api/Charge/OptSettle/GetDetail", new { RegId = regC }))["data"]["PayDetails"][0]["MainId"];
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/Refund", new { MainId = settle, RefundType = 1 })));
            Assert.Equal(50, await S.Balance(pat));
            Assert.Contains("已经退费", (string)(await S.Post("api/Charge/OptSettle/Refund", new { MainId = settle, RefundType = 1 }))["msg"]);
        }

        [Fact]
        public async Task A_paid_prescription_is_split_at_the_nurse_station_and_its_refund_unpays_it()
        {
            // Stock is seeded straight into the table. INSERT IGNORE keeps a rerun from failing on
            // the existing Id.
            ServerFixture.Exec("INSERT IGNORE INTO Sto_Stock (Id,StoType,HosId,DeptId,DeptName,StockCount,DrugId,DrugCode,DrugName,PackCount,PackUnit,MinUnit,SellPrice,IsValid,AddTime) VALUES (@id,1,'00','S02','西药房',1000,'T3-DRUG','T3D','葡萄糖注射液',1,'瓶','瓶',5,1,NOW())", ("@id", "T3-STO"));
            var reg = (string)(await S.Post("api/Doc/OptOrder/SaveAdd", new { RegModel = new { PatName = "输液测试", Birthday = "1990-01-01" }, ReceiveInfo = new { ChiefComplaint = "发热" } }))["data"]["AddModel"]["Id"];
            await S.Post("api/Doc/OptOrder/AddDiag", new { RegId = reg, DiagName = "发热", Category = 1, IsMain = true, SortNo = 1 });
            // The stock row is prescribed with usage code 02, the same code the nurse split uses
            // below.
            await S.Post("api/Doc/OptOrderWest/AddTmp", new { RegId = reg, StockMainId = "T3-STO", Count = 1, UsageCode = "02", UsageName = "静滴", UsageDay = 1, SortNo = 1 });
            Assert.Equal(0, Code(await S.Post("api/Doc/OptOrderWest/OrderSave", new { RegId = reg })));
            var no = Guid.NewGuid().ToString("N");
            // Brings the saved order's fees into the pending fees. Their sum is then paid in full.
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/ImpOrderFee", new { RegId = reg, ChargeNo = no })));
            var amount = (await S.Post("api/Charge/OptSettle/GetTmpData", new { RegId = reg }))["data"].Sum(s => (decimal)s["Amount"]);
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = reg, ChargeNo = no, PayList = new[] { new { PayCode = "01", Amount = amount } } })));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOptOrder/OrderSplit", new { RegId = reg, UsageCode = "02" })));
            var settle = (string)(await S.Post("api/Charge/OptSettle/GetDetail", new { RegId = reg }))["data"]["PayDetails"][0]["MainId"];
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/Refund", new { MainId = settle, RefundType = 1 })));
            // After the refund, no charged orders remain at the nurse station for the visit.
            Assert.Empty((await S.Post("api/Nurs/NursOptOrder/GetOrderWest", new { RegId = reg, IsCharge = true }))["data"]);
        }

        [Fact]
        public async Task A_settlement_with_nothing_to_pay_or_pays_that_do_not_add_up_is_refused()
        {
            var pat = await S.NewCardPatient(0);
            var no = Guid.NewGuid().ToString("N");
            var reg = await VisitWithFee(pat, no, 1);
            // Paying 5 against the 20 pending is refused because the amounts differ.
            var ret = await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = reg, ChargeNo = no, PayList = new[] { new { PayCode = "01", Amount = 5 } } });
            Assert.Contains("不等", (string)ret["msg"]);
            // DelType 1 clears the pending fees. A 0 payment is then refused, since there is
            // nothing to settle.
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/DelTmpData", new { RegId = reg, ChargeNo = no, DelType = 1 })));
            ret = await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = reg, ChargeNo = no, PayList = new[] { new { PayCode = "01", Amount = 0 } } });
            Assert.Equal("没有结算的记录", (string)ret["msg"]);
        }

        [Fact]
        public async Task The_days_outpatient_fees_are_settled_queried_and_recorded()
        {
            var pat = await S.NewCardPatient(0);
            var no = Guid.NewGuid().ToString("N");
            // Three units at 20 are paid with 60 in cash.
            var reg = await VisitWithFee(pat, no, 3);
            Assert.Equal(0, Code(await S.Post("api/Charge/OptSettle/SaveCharge", new { RegId = reg, ChargeNo = no, PayList = new[] { new { PayCode = "01", Amount = 60 } } })));
            // Today's fees, filtered by item name, must include this charge under its own number.
            var fees = (await S.Post("api/Charge/OptQuery/OptFee", new { PageNo = 1, PageSize = 50, StartDate = DateTime.Now.Date, SearchVal = "诊查费" }))["data"];
            Assert.Contains(fees, f => (string)f["ChargeNo"] == no && (decimal)f["Amount"] == 60);

            // The cut-off is one second ahead, so the charge just made falls before it. The same
            // cut-off is used for every step below.
            var end = DateTime.Now.AddSeconds(1);
            var data = (await S.Post("api/Charge/DailySettleOpt/GetSettleData", new { EndTime = end }))["data"];
            // At least 60, because other tests' charges up to the cut-off are counted too.
            Assert.True((decimal)data["Main"]["FeeSum"] >= 60);
            var saved = await S.Post("api/Charge/DailySettleOpt/SaveSettle", new { EndTime = end });
            Assert.Equal(0, Code(saved));
            var id = (string)saved["data"]["Main"]["Id"];
            var records = (await S.Post("api/Charge/DailySettleOpt/GetRecord", new { PageNo = 1, PageSize = 50, StartTime = DateTime.Now.Date, EndTime = DateTime.Now, OnlyCurrUser = true }))["data"];
            Assert.Contains(records, r => (string)r["Id"] == id);
            var detail = (await S.Post("api/Charge/DailySettleOpt/GetRecordDetail", new { MainId = id }))["data"];
            // The detail's pay lines add up to the ChargeSum that was saved.
            Assert.Equal((decimal)saved["data"]["Main"]["ChargeSum"], detail["Pays"].Sum(p => (decimal)p["Amount"]));
            // A second settlement to the same cut-off finds nothing left to settle.
            Assert.Equal("没有需要日结的数据", (string)(await S.Post("api/Charge/DailySettleOpt/SaveSettle", new { EndTime = end }))["msg"]);
            Assert.Equal(0, Code(await S.Post("api/Charge/DailySettleOpt/SettleConfirm", new { MainId = id })));
            // Once the settlement is confirmed, cancelling it is refused as reconciled.
            Assert.Contains("已对账", (string)(await S.Post("api/Charge/DailySettleOpt/SaveSettleCancel", new { MainId = id }))["msg"]);
        }

        /// <summary>
        /// A new bed of the ward CHR-W-NK and an admission to it with an admission diagnosis.
        /// </summary>
        async Task<(string main, string bed)> Admit()
        {
            // Each admission gets a fresh bed in the seeded ward, so admissions never compete for
            // one.
            var bed = (string)(await S.Post("api/Ipt/BedInfo/Add", new { WardId = "CHR-W-NK", BedName = "T3-" + Guid.NewGuid().ToString("N").Substring(0, 8) }))["data"];
            var ret = await S.Post("api/Ipt/IptMain/Add", new
            {
                PatName = "住院测试", IDNo = "T3I" + Guid.NewGuid().ToString("N").Substring(0, 15), IptNo = NewNo(),
                DeptId = "CHR-D-NK", WardId = "CHR-W-NK", BedId = bed, SettleType = "01", Birthday = "1970-01-01",
                IptDiags = new[] { new { DiagType = 2, DiagName = "肺炎", IsMain = true, SortNo = 1 } },
            });
            Assert.Equal(0, Code(ret));
            // Returns the new admission's Id from data, together with the bed.
            return ((string)ret["data"], bed);
        }

        [Fact]
        public async Task An_inpatient_is_admitted_with_a_diagnosis_and_a_bed()
        {
            var (main, bed) = await Admit();
            var m = (await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = main }))["data"];
            Assert.Equal("肺炎", (string)m["DiagName"]);
            // An admission into a bed stands at IptStatus 20.
            Assert.Equal(20, (int)m["IptStatus"]);
            Assert.Single((await S.Post("api/Ipt/IptMain/GetDiags", new { Id = main }))["data"]);
            // The bed shows under BedStatus 1, and a second admission to it is refused as
            // occupied.
            var beds = (await S.Post("api/Ipt/BedInfo/GetList", new { WardId = "CHR-W-NK", BedStatus = 1 }))["data"];
            Assert.Contains(beds, b => (string)b["Id"] == bed);
            var again = await S.Post("api/Ipt/IptMain/Add", new { PatName = "住院测试二", IptNo = NewNo(), DeptId = "CHR-D-NK", WardId = "CHR-W-NK", BedId = bed });
            Assert.Contains("已被占用", (string)again["msg"]);
        }

        [Fact]
        public async Task A_deposit_is_taken_and_refunded_up_to_its_balance()
        {
            var (main, _) = await Admit();
            Assert.Equal(0, Code(await S.Post("api/Ipt/Deposit/Save", new { IptMainId = main, Amount = 500, DepositType = 1, PayCode = "01" })));
            // A refund of 501 on a balance of 500 is refused, and a refund of 200 passes.
            Assert.Contains("不能大于押金余额", (string)(await S.Post("api/Ipt/Deposit/Save", new { IptMainId = main, Amount = 501, DepositType = -1, PayCode = "01" }))["msg"]);
            Assert.Equal(0, Code(await S.Post("api/Ipt/Deposit/Save", new { IptMainId = main, Amount = 200, DepositType = -1, PayCode = "01" })));
            var rows = (await S.Post("api/Ipt/Deposit/GetList", new { PageNo = 1, PageSize = 10, IptMainId = main }))["data"];
            // Rows come newest first: 300 after the refund, then 500 after the payment in. The
            // admission's Deposit holds the latest balance.
            Assert.Equal(new[] { 300m, 500m }, rows.Select(r => (decimal)r["Balance"]));
            Assert.Equal(300, (decimal)(await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = main }))["data"]["Deposit"]);
            // The inpatient day settlement counts at least this 300, plus other tests' deposits.
            var ipt = await S.Post("api/Charge/DailySettleIpt/GetSettleData", new { EndTime = DateTime.Now.AddSeconds(1) });
            Assert.True((decimal)ipt["data"]["Main"]["DepSum"] >= 300);
        }

        /// <summary>
        /// The cash of the cashier's inpatient day settlement so far.
        /// </summary>
        async Task<decimal> IptCash() => (await S.Post("api/Charge/DailySettleIpt/GetSettleData", new { EndTime = DateTime.Now.AddSeconds(1) }))["data"]["Pays"].Where(p => (string)p["PayCode"] == "01").Sum(p => (decimal)p["Amount"]);

        [Fact]
        public async Task A_discharge_is_settled_paying_the_deposit_back_and_cancelled_back_to_new_or_to_the_bed()
        {
            var ret = await S.Post("api/Ipt/IptMain/Add", new { PatName = "出院测试", IptNo = NewNo(), DeptId = "CHR-D-NK", WardId = "CHR-W-NK", SettleType = "01" });
            var main = (string)ret["data"];
            // The cash before this test's steps. Each later check compares against it.
            var cash = await IptCash();
            Assert.Equal(0, Code(await S.Post("api/Ipt/Deposit/Save", new { IptMainId = main, Amount = 50, DepositType = 1, PayCode = "01" })));
            // An admission with no bed and no fees. Settling it pays the 50 deposit back in cash,
            // so the cash total is unchanged.
            var settle = await S.Post("api/Ipt/IptSettle/Settle", new { IptMainId = main, SettleNo = NewNo(), RefundPayCode = "01" });
            Assert.Equal(0, Code(settle));
            // 50 in and 50 paid back at discharge: no cash.
            Assert.Equal(cash, await IptCash());
            Assert.Equal(0, Code(await S.Post("api/Ipt/IptSettle/SettleCancel", new { SettleId = (string)settle["ExtendData"]["SettleId"] })));
            // The 50 paid back stays paid back: nothing goes back on the deposit.
            var back = (await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = main }))["data"];
            // After the cancel, the admission is back at IptStatus 10, the status of one admitted
            // without a bed.
            Assert.Equal(10, (int)back["IptStatus"]);
            Assert.Equal(0, (decimal)back["Deposit"]);
            // One in a bed, a fee of 20 paid in cash: the cancel gives the cash back and the patient
            // goes back to the bed, the bed taken again.
            var (inBed, bed) = await Admit();
            // A fee of one unit, 20, is added for today. FeeCreate then charges fees up to
            // tomorrow, so the settlement has 20 to pay.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/FeeAdd", new { IptMainId = inBed, FeeType = 2, ItemId = "CHR-ITEM-ZCF", Count = 1, FeeTime = DateTime.Today })));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/FeeCreate", new { WardId = "CHR-W-NK", IptMainId = inBed, EndTime = DateTime.Today.AddDays(1), IsAll = true })));
            settle = await S.Post("api/Ipt/IptSettle/Settle", new { IptMainId = inBed, SettleNo = NewNo(), PayList = new[] { new { PayCode = "01", Amount = 20 } } });
            // Paying the 20 in cash raises the day's cash by 20. Cancelling lowers it back and
            // returns the patient to status 20, in a taken bed.
            Assert.Equal(cash + 20, await IptCash());
            Assert.Equal(0, Code(await S.Post("api/Ipt/IptSettle/SettleCancel", new { SettleId = (string)settle["ExtendData"]["SettleId"] })));
            Assert.Equal(cash, await IptCash());
            Assert.Equal(20, (int)(await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = inBed }))["data"]["IptStatus"]);
            Assert.Contains((await S.Post("api/Ipt/BedInfo/GetList", new { WardId = "CHR-W-NK", BedStatus = 1 }))["data"], b => (string)b["Id"] == bed);
        }

        [Fact]
        public async Task A_discharged_patient_loaded_again_is_admitted_under_a_new_id()
        {
            var first = (string)(await S.Post("api/Ipt/IptMain/Add", new { PatName = "再入院测试", IptNo = NewNo(), DeptId = "CHR-D-NK", WardId = "CHR-W-NK", SettleType = "01" }))["data"];
            // Settling with no deposit and no fees discharges the patient.
            Assert.Equal(0, Code(await S.Post("api/Ipt/IptSettle/Settle", new { IptMainId = first, SettleNo = NewNo() })));
            var old = (JObject)(await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = first }))["data"];
            // 加载入院记录 posts the old admission, its Id with it, under a new 住院号.
            var again = (JObject)old.DeepClone();
            // Only the admission number is new; the old Id is posted unchanged.
            again["IptNo"] = NewNo();
            var ret = await S.Post("api/Ipt/IptMain/Add", again);
            Assert.Equal(0, Code(ret));
            // Add ignores the posted Id and makes a new one. IptCount becomes 2, and the old
            // admission reads back exactly as before.
            Assert.NotEqual(first, (string)ret["data"]);
            Assert.Equal(2, (int)(await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = (string)ret["data"] }))["data"]["IptCount"]);
            Assert.Equal(old.ToString(), (await S.Post("api/Ipt/IptMain/GetIptMain", new { Id = first }))["data"].ToString());
        }
    }
}
