/*
 * Drives the nurse-station endpoints against the running server, with a fresh ward and inpatient
 * from NursFixture for each test. Database state is checked with Value, which reads columns as
 * text, so fee sums compare as strings like "20.000000". Orders must be copied before they split:
 * NewOrder's copied flag decides whether an order waits for Copy or goes straight to Split. Three
 * tests call NursOrderBLL.ExecTimes and NursFeeBLL.FeeDays directly to pin the time rules that the
 * split and fee endpoints rely on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvtaVia.Com.Da.Nurs;
using His.DBModel;
using Xunit;
using static Server.Tests.ServerFixture;
using static Nurs.Tests.NursFixture;

namespace Nurs.Tests
{
    /// <summary>
    /// The nurse station's jobs through the running server: bed cards, order copy and split,
    /// nursing fees, the temperature chart and outpatient infusions.
    /// </summary>
    [Collection("nurs")]
    public class NursTests
    {
        /// <summary>
        /// Shared by every test in the "nurs" collection, which xUnit runs one at a time.
        /// </summary>
        readonly NursFixture S;
        public NursTests(NursFixture s) { S = s; }

        static int Code(Newtonsoft.Json.Linq.JObject r) => (int)r["code"];

        [Fact]
        public async Task Ward_patients_are_put_on_bed_cards_moved_and_taken_off()
        {
            var w = NewWard();
            var ipt = NewIpt(w, false);
            // Putting the patient on bed B1 answers the patient's card, including the name.
            var set = await S.Post("api/Nurs/NursCore/SetBed", new { IptMainId = ipt, BedId = w + "-B1", DocId = "00", InWardTime = "2026-01-02 10:00:00" });
            Assert.Equal("护理甲", (string)set["data"]["PatName"]);
            var cards = await S.Post("api/Nurs/NursCore/GetBedInfos", new { WardId = w });
            // The ward has two beds, B1 and B2, returned in that order: B1 holds the patient and
            // B2 is empty (null).
            Assert.Equal(new[] { ipt, null }, cards["data"].Select(s => (string)s["IptMainId"]));
            // A second patient cannot take B1 while it is occupied.
            Assert.Equal("床位已被占用", (string)(await S.Post("api/Nurs/NursCore/SetBed", new { IptMainId = NewIpt(w, false), BedId = w + "-B1" }))["msg"]);
            // Moving to B2 frees B1, so its BedStatus returns to 0.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursCore/SetBedChange", new { IptMainId = ipt, NewBedId = w + "-B2", ChangeTime = "2026-01-03 10:00:00" })));
            Assert.Equal("0", Value("SELECT BedStatus FROM Ipt_BedInfo WHERE Id = @id", w + "-B1"));
            // Taking the patient off the bed card puts IptStatus back to 10.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursCore/SetBedCancel", new { Id = ipt })));
            Assert.Equal("10", Value("SELECT IptStatus FROM Ipt_Main WHERE Id = @id", ipt));
        }

        [Fact]
        public async Task Leaving_the_ward_needs_an_end_order_and_can_be_undone()
        {
            var ipt = NewIpt(NewWard(), true);
            // Leaving the ward first needs a transfer or discharge order, so the check is refused
            // until EndOrder is set.
            Assert.Equal("转科或出院医嘱不存在", (string)(await S.Post("api/Nurs/NursCore/OutWardVerify", new { IptMainId = ipt }))["msg"]);
            Exec($"UPDATE Ipt_Main SET EndOrder = 1, EndOrderTime = '2026-01-05 08:00:00' WHERE Id = '{ipt}'");
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursCore/OutWard", new { IptMainId = ipt })));
            // Leaving sets IptStatus to 30, and the cancel puts it back to 20.
            Assert.Equal("30", Value("SELECT IptStatus FROM Ipt_Main WHERE Id = @id", ipt));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursCore/OutWardCancel", new { IptMainId = ipt })));
            Assert.Equal("20", Value("SELECT IptStatus FROM Ipt_Main WHERE Id = @id", ipt));
        }

        /// <summary>
        /// A doctor's long order (twice a day, 10.00 each) of the patient, from 2 Jan 00:00.
        /// </summary>
        static string NewOrder(string ward, string ipt, bool copied)
        {
            // copied picks the starting state: OrderStatus 1 with CopyMark set for an order the
            // nurse has already copied, or OrderStatus −1 with no mark for one still waiting to be
            // copied.
            var id = NewId("ORD");
            Exec($"INSERT INTO Ipt_Order (Id,HosId,OrderType,OrderItemType,OrderCategory,OrderStatus,OrderTime,DeptId,WardId,IptMainId,IptNo,BedName,PatName,OrderCaption,ItemId,ItemName,FeeTypeCode,OnceCount,SellPrice,FrequencyCode,CopyMark,ExecDeptId,AddUserName,AddTime) VALUES ('{id}','00',1,6,1,{(copied ? 1 : -1)},'2026-01-02 00:00:00','00','{ward}','{ipt}','ZY','01','护理甲','静脉输液 bid','T11-ITEM','静脉输液','01',1,10,'T11-BID',{(copied ? 1 : 0)},'00','医生',NOW())");
            return id;
        }

        [Fact]
        public async Task A_doctors_new_order_is_checked_by_copying_and_the_copy_undone()
        {
            var w = NewWard();
            var order = NewOrder(w, NewIpt(w, true), false);
            // An uncopied order is the ward's only one to copy.
            Assert.Equal(order, (string)(await S.Post("api/Nurs/NursOrder/GetCopyOrder", new { WardId = w, IsAll = true }))["data"].Single()["Id"]);
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/Copy", new { WardId = w, IsAll = true, CopyTime = "2026-01-02 09:00:00" })));
            // Copying sets OrderStatus to 1 and takes the order off the copy list.
            Assert.Equal("1", Value("SELECT OrderStatus FROM Ipt_Order WHERE Id = @id", order));
            Assert.Empty((await S.Post("api/Nurs/NursOrder/GetCopyOrder", new { WardId = w, IsAll = true }))["data"]);
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/CopyCancel", new { WardId = w, OrderId = order })));
            // Undoing the copy clears CopyMark, read back as "False".
            Assert.Equal("False", Value("SELECT CopyMark FROM Ipt_Order WHERE Id = @id", order));
        }

        [Fact]
        public async Task Long_orders_split_for_a_day_give_executions_with_fees()
        {
            var w = NewWard();
            var ipt = NewIpt(w, true);
            var order = NewOrder(w, ipt, true);
            // Splitting up to 3 Jan 00:00 covers only 2 Jan. The order starts at 00:00 that day,
            // so both of the frequency's times, 08:00 and 16:00, fall inside.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/Split", new { WardId = w, SplitTime = "2026-01-03 00:00:00" })));
            var rows = (await S.Post("api/Nurs/NursOrder/GetSplitRecord", new { WardId = w, OrderId = order }))["data"];
            Assert.Equal(new[] { "2026-01-02 08:00:00", "2026-01-02 16:00:00" }, rows.Select(s => (string)s["StartTime"]));
            // Two executions at 10 each give a fee sum of 20.
            Assert.Equal("20.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
            // Splitting again up to the same time finds nothing left, so "no orders need
            // splitting" is returned.
            Assert.Equal("没有需要分解的医嘱", (string)(await S.Post("api/Nurs/NursOrder/Split", new { WardId = w, SplitTime = "2026-01-03 00:00:00" }))["msg"]);
            // Cancelling one execution removes its 10.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/SplitCancel", new { Id = (string)rows[0]["Id"] })));
            Assert.Equal("10.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
            // The cancel is reversed, and SplitDel then removes the order's last split, with its
            // fees, bringing the sum to 0.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/SplitCancelBack", new { Id = (string)rows[0]["Id"] })));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/SplitDel", new { OrderId = order, IsLastSplit = true })));
            Assert.Equal("0.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
        }

        [Fact]
        public async Task An_order_by_the_pack_splits_and_charges_whole_packs()
        {
            var w = NewWard();
            var ipt = NewIpt(w, true);
            var order = NewOrder(w, ipt, true);
            // A temporary order of 2 tablets a time, sold by the box of 24 at 11.50.
            Value("UPDATE Ipt_Order SET OrderType = 2, OrderCount = 1, OnceCount = 2, PackCount = 24, PackUnit = '盒', MinUnit = '片', IsMinUnit = 0, SellPrice = 11.5, SellPriceMin = 0.4792 WHERE Id = @id", order);
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOrder/Split", new { WardId = w, SplitTime = "2026-01-03 00:00:00" })));
            var row = (await S.Post("api/Nurs/NursOrder/GetSplitRecord", new { WardId = w, OrderId = order }))["data"].Single();
            // Two tablets are less than one box of 24, so the order is charged as 1 whole box at
            // 11.50 and not as 2 × 0.4792.
            Assert.Equal((1m, "盒", 11.5m), ((decimal)row["SellCount"], (string)row["Unit"], (decimal)row["Amount"]));
            Assert.Equal("11.500000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
            // SplitTotal counts the packs split, here 1.
            Assert.Equal("1.000000", Value("SELECT SplitTotal FROM Ipt_Order WHERE Id = @id", order));
        }

        [Fact]
        public void Executions_follow_the_frequencys_times_and_a_temporary_order_runs_once()
        {
            var freq = new Dict_Frequency { TimeValue = "08:00,16:00" };
            var o = new Ipt_Order { OrderType = 1, OrderTime = new DateTime(2026, 1, 2, 10, 0, 0) };
            // The long order starts 2 Jan 10:00 and runs up to 4 Jan 00:00. 08:00 on the 2nd is
            // before the start, so the times are 2 Jan 16:00, 3 Jan 08:00 and 16:00.
            Assert.Equal(new[] { 16, 8, 16 }, NursOrderBLL.ExecTimes(o, freq, new DateTime(2026, 1, 4)).Select(s => s.Hour));
            // With no times set and CycleDayCount 2, the two daily executions are 12 hours apart
            // from the order time: 2 Jan 10:00 and 22:00, before 3 Jan.
            Assert.Equal(new[] { 10, 22 }, NursOrderBLL.ExecTimes(o, new Dict_Frequency { CycleDayCount = 2 }, new DateTime(2026, 1, 3)).Select(s => s.Hour));
            o.OrderType = 2;
            // A temporary order runs once, however late the end.
            Assert.Single(NursOrderBLL.ExecTimes(o, freq, new DateTime(2026, 1, 9)));
        }

        [Fact]
        public async Task Nursing_fees_are_added_and_a_days_fees_batch_created()
        {
            var w = NewWard();
            var ipt = NewIpt(w, true);
            // A long fee (FeeType 1) on the twice-a-day frequency, starting on 2 Jan with
            // FirstCount 1 for that first day.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/FeeAdd", new { IptMainId = ipt, FeeType = 1, ItemId = "T11-ITEM", Count = 1, FirstCount = 1, FrequencyCode = "T11-BID", FeeTime = "2026-01-02 09:00:00" })));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/FeeAddBat", new[] { new { IptMainId = ipt, FeeType = 2, ItemId = "T11-ITEM", Count = 2, FeeTime = "2026-01-03 00:00:00" } })));
            var arg = new { WardId = w, EndTime = "2026-01-04 00:00:00", IsAll = true, Status = 1 };
            // Both the long fee and the batch-added one are pending up to 4 Jan.
            Assert.Equal(2, (await S.Post("api/Nurs/NursFee/GetNursFee", arg))["data"].Count());
            // Creating the fees books them onto the patient (sum 50) and clears the pending list.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/FeeCreate", arg)));
            Assert.Equal("50.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
            Assert.Empty((await S.Post("api/Nurs/NursFee/GetNursFee", arg))["data"]);
            // The created fee row with SellCount 2 and OrderType 1. Cancelling it takes 50 down to
            // 30, so it is worth 20, and the redo puts it back.
            var fee = Value("SELECT Id FROM Ipt_Fee WHERE IptMainId = @id AND SellCount = 2 AND OrderType = 1", ipt);
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/Cancel", new { Id = fee })));
            Assert.Equal("30.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursFee/CancelRedo", new { Id = fee })));
            Assert.Equal("50.000000", Value("SELECT FeeSum FROM Ipt_Main WHERE Id = @id", ipt));
        }

        [Fact]
        public async Task A_fee_with_no_item_is_refused()
        {
            // A fee with no ItemId is refused with "charge item must not be empty".
            var r = await S.Post("api/Nurs/NursFee/FeeAdd", new { IptMainId = NewIpt(NewWard(), true), FeeType = 2, Count = 1 });
            Assert.Equal("收费项目不能为空", (string)r["msg"]);
        }

        [Fact]
        public void A_stopped_long_bill_charges_no_day_from_its_stop_on()
        {
            var b = new Ipt_NursFee { FeeType = 1, FeeTime = new DateTime(2026, 1, 2, 9, 0, 0), StopMark = true, StopTime = new DateTime(2026, 1, 4, 8, 0, 0) };
            // The bill charges 2, 3 and 4 Jan. The stop at 08:00 on the 4th leaves no later day,
            // even though the end is the 9th.
            Assert.Equal(new[] { 2, 3, 4 }, NursFeeBLL.FeeDays(b, new DateTime(2026, 1, 9)).Select(s => s.Day));
            // Once fees are already split up to 4 Jan, no day is left to charge.
            b.SplitFeeTimeEnd = new DateTime(2026, 1, 4);
            Assert.Empty(NursFeeBLL.FeeDays(b, new DateTime(2026, 1, 9)));
        }

        [Fact]
        public async Task Temperatures_entered_show_on_the_weeks_chart()
        {
            var w = NewWard();
            var ipt = NewIpt(w, true);
            // Save stores a day's row; SaveCellValue then changes one named column of the same
            // row.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursTemp/Save", new { SetModel = new { IptMainId = ipt, TempDate = "2026-01-03 00:00:00", Temp1 = "37.5" } })));
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursTemp/SaveCellValue", new { IptMainId = ipt, TempDate = "2026-01-03 00:00:00", ColName = "Pulse1", ColValue = "80" })));
            // Week 1 has the single day entered, with both values.
            var week = (await S.Post("api/Nurs/NursTemp/GetTempList", new { IptMainId = ipt, WeekNo = 1 }))["data"].Single();
            Assert.Equal(("37.5", "80"), ((string)week["Temp1"], (string)week["Pulse1"]));
            // LastDate is the latest day entered for the patient.
            Assert.Equal("2026-01-03 00:00:00", (string)(await S.Post("api/Nurs/NursTemp/GetInputModel", new { Id = ipt }))["data"]["LastDate"]);
            var bat = await S.Post("api/Nurs/NursTemp/GetBatData", new { WardId = w, TempDate = "2026-01-03 00:00:00" });
            Assert.Equal(0, Code(bat));
            // A key column such as IptMainId cannot be set through SaveCellValue.
            Assert.NotEqual(0, Code(await S.Post("api/Nurs/NursTemp/SaveCellValue", new { IptMainId = ipt, TempDate = "2026-01-03", ColName = "IptMainId", ColValue = "x" })));
        }

        [Fact]
        public async Task Infusion_orders_are_split_executed_and_their_card_printed()
        {
            var reg = NewId("REG");
            Exec($"INSERT INTO Chr_Reg (Id,HosId,PatName,SexName,Age,AgeUnit,SeeNo,DeptName,AddTime) VALUES ('{reg}','00','门诊乙','男',30,'岁','S001','内科','2026-01-02 08:00:00')");
            // Two drugs in group G1, on the twice-a-day frequency for 2 days, with usage code 02.
            Exec($"INSERT INTO Doc_Opt_OrderWest (Id,HosId,OrderMainId,RegId,PatName,GroupNo,DrugName,OnceCount,SellPrice,UsageDay,FrequencyCode,UsageCode,UsageName,IsCharge,AddTime) VALUES ('{reg}-1','00','M','{reg}','门诊乙','G1','葡萄糖注射液',1,5,2,'T11-BID','02','静滴',1,'2026-01-02 08:30:00'),('{reg}-2','00','M','{reg}','门诊乙','G1','维生素C注射液',1,2,2,'T11-BID','02','静滴',1,'2026-01-02 08:30:00')");
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOptOrder/OrderSplit", new { RegId = reg, UsageCode = "02" })));
            var rows = (await S.Post("api/Nurs/NursOptOrder/GetOrderSplit", new { RegId = reg, UsageCode = "02", OrderExecTime = "2026-01-02" }))["data"];
            // On 2 Jan, 2 drugs × 2 times give 4 split rows.
            Assert.Equal(4, rows.Count());
            // Executing one split marks the whole group at that time, both drugs, so 2 rows have
            // IsExec.
            Assert.Equal(0, Code(await S.Post("api/Nurs/NursOptOrder/OrderSplitExec", new { RegId = reg, SplitId = (string)rows[0]["Id"], IsExec = true })));
            Assert.Equal("2", Value("SELECT COUNT(*) FROM Doc_Opt_OrderWest_Split WHERE RegId = @id AND IsExec = 1", reg));
            var print = await S.Post("api/Nurs/NursOptOrder/GetPrintData", new { PrintType = 1, RegId = reg, UsageCode = "02", OrderExecDate = "2026-01-02" });
            // Column 3 of the header row is the patient name; the card lists all 4 rows of the
            // day.
            Assert.Equal(("门诊乙", 4), ((string)print["data"]["Args"]["Rows"][0][3], print["data"]["DetailData"]["Rows"].Count()));
            // A group with executed splits cannot be deleted, so "executed split records cannot be
            // undone" is returned.
            Assert.Equal("已执行的分解记录不能撤销", (string)(await S.Post("api/Nurs/NursOptOrder/OrderSplitDel", new { RegId = reg, OrderWestId = reg + "-1", GroupNo = "G1" }))["msg"]);
        }
    }
}
