/*
 * Client-side MI tests run through the mi-client fixture. ReadFace reads an identity through
 * FrmMIReader and fills in the settlement fields that the later steps need. The tests then drive
 * registration, settlement, refund, uploads and statements through MIAction, the BLL classes and
 * direct HttpMI posts to the centre, checking both the centre's replies and the database.
 * Day_and_month_statements_made_and_checked runs the settlement test first to produce its data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EvtaVia;
using His.Com.MI.Model;
using His.Com.Win.MI;
using His.DBModel;
using His.MI;
using His.MI.DaBLL;
using His.MI.FormCom;
using His.MI.Lib;
using His.MI.MIEvents;
using His.MI.Reader;
using Xunit;
using static His.Com.MI.MIOpt;
using static BaseInfo.Client.Tests.ClientSql;
using static MI.Client.Tests.MIClientFixture;

namespace MI.Client.Tests
{
    /// <summary>
    /// A reader whose card gives no number.
    /// </summary>
    public class NoNumberReader : ReadMICardBase
    {
        /// <summary>
        /// Returns success with a name and certificate type but no card number, which the form must
        /// refuse.
        /// </summary>
        protected override ApiResult<MICardRet> ReadCard() => ApiResult.RetOK(new MICardRet { mdtrt_cert_type = "03", psn_name = "无卡号" }, "");
    }

    [Collection("mi-client")]
    public class MIClientTests
    {
        const string Face = "110101199003071234,张三,330100";
        readonly HttpMI Http = HttpMI.Create();

        static MICardRet ReadFace()
        {
            // The face read takes its identity from the NATION_EC_FACE variable, so it is set
            // before every read.
            Environment.SetEnvironmentVariable("NATION_EC_FACE", Face);
            var frm = new FrmMIReader { RegType = 1 };
            // LastMessage is passed as the assertion text, so a failed read shows why it failed.
            Assert.True(frm.ReadCard(EmMICardType.刷脸), frm.LastMessage);
            var card = frm.RetReadData;
            // The person the centre gives for the card is kept.
            Assert.Equal(card.PsnBaseInfo.psn_name, Value("SELECT psn_name FROM MI_PsnInfo WHERE psn_no = @id", card.PsnBaseInfo.psn_no));
            // Takes insutype from the first insurance entry of the person and fixes the medical
            // type and settlement way used by the later posts.
            card.insutype = card.PsnInfo.insuinfo[0].insutype;
            card.med_type = "11";
            card.psn_setlway = "01";
            return card;
        }

        [Fact]
        public void Card_read_with_no_card_number_is_refused_with_the_forms_message()
        {
            var card = ReadFace();
            // FrmMIReader resolves its reader from this global setting by name. It is reset in
            // finally so that other tests get the default reader again.
            EvtaVia.Win.Config.Settings.MI_ReaderObj = nameof(NoNumberReader);
            try
            {
                var frm = new FrmMIReader { RegType = 1 };
                // The form is first given a good card, so the test shows that a failed read clears
                // it.
                frm.SetReadData(card);
                Assert.False(frm.ReadCard(EmMICardType.实体卡));
                Assert.Equal(FrmMIReader.MsgNoCardNo, frm.LastMessage);
                // Nothing of the card read before is left for 确定.
                Assert.Null(frm.RetReadData);
                // With nothing read, Confirm must not close the form with OK.
                frm.Confirm();
                Assert.NotEqual(System.Windows.Forms.DialogResult.OK, frm.DialogResult);
            }
            finally
            {
                EvtaVia.Win.Config.Settings.MI_ReaderObj = "";
            }
        }

        [Fact]
        public void Outpatient_registered_settled_and_refunded_with_MI()
        {
            var regId = NewId("REG");
            var chargeNo = NewId("CN");
            // Two fee lines: 15 × 2 = 30 with an MI code and 10 × 1 = 10 without one. The total of
            // 40 is the medfee_sumamt expected below, and the asserted full own-pay of 10 matches
            // the line without a code.
            Exec($"INSERT INTO Chr_Reg (Id,HosId,PatName,DeptId,DeptName,DoctorId,DoctorName,AmountReg,AddTime) VALUES ('{regId}','00','张三','00','内科','00','医生甲',0,NOW());" +
                $"INSERT INTO Chr_OptFee_Tmp (Id,HosId,RegId,ChargeNo,ItemId,ItemNo,ItemName,ItemMICode,SellPrice,ChargeCount,Amount) VALUES ('{regId}-F1','00','{regId}','{chargeNo}','I1','N01','血常规','250101001',15,2,30),('{regId}-F2','00','{regId}','{chargeNo}','I2','N02','自费材料',NULL,10,1,10)");
            var data = new DictExtend().SetValue("RegId", regId);
            data.SetTagDict(nameof(MICardRet), ReadFace());
            // Registration takes RegId and the card from data and returns an MI_Register tag,
            // whose mdtrt_id is expected to start with MZ.
            var reg = MIAction.OptAction(EmMIOptAction.挂号, data);
            Assert.True(reg, reg.msg);
            var mReg = reg.GetTagObj<MI_Register>(nameof(MI_Register));
            Assert.StartsWith("MZ", mReg.mdtrt_id);

            var bll = new MIOptBLL();
            // Builds the visit, the diagnoses and the fee details from the temporary fees. They
            // are posted in order: 2203A, then 2204, then the 2206 trial. The 2207 settlement must
            // give the same fund pay as the trial.
            var sd = bll.GetSettleOrder(new ArgSettleData { RegId = regId, ChargeNo = chargeNo });
            Assert.True(sd, sd.msg);
            Assert.True(Http.MIPost("2203A", new { mdtrtinfo = sd.data.mdtrtinfo, diseinfo = sd.data.diseinfo }, mReg.insuplc_admdvs).OK);
            var fee = Http.MIPost<MI2204_opt>("2204", new { feedetail = sd.data.feedetail }, mReg.insuplc_admdvs);
            Assert.True(fee.OK, fee.err_msg);
            var ipt = new MI2206_ipt_data { psn_no = mReg.psn_no, mdtrt_id = mReg.mdtrt_id, med_type = "11", insutype = mReg.insutype, medfee_sumamt = 40m, chrg_bchno = chargeNo, acct_used_flag = "1" };
            var trial = Http.MIPost<MI2206_opt>("2206", new { data = ipt }, mReg.insuplc_admdvs);
            // Unlike the other posts, 2207 is sent with a callback that sets signtype on the
            // request instead of passing insuplc_admdvs.
            var setl = Http.MIPost<MI2207_opt>("2207", new { data = ipt }, s => s.signtype = "MOCK1");
            Assert.True(setl.OK, setl.err_msg);
            Assert.Equal(trial.output.setlinfo.fund_pay_sumamt, setl.output.setlinfo.fund_pay_sumamt);
            Assert.Equal(40m, setl.output.setlinfo.medfee_sumamt);
            Assert.Equal(10m, setl.output.setlinfo.fulamt_ownpay_amt);

            // The MI result is saved first. A HIS settlement row is then inserted, and
            // SettleSaveAck links the saved MI_Settle.Id to it, which is how the refund finds the
            // settlement by hisId.
            var save = bll.SettleSave(new ArgSaveSettle { RegId = regId, ChargeNo = chargeNo, insuplc_admdvs = mReg.insuplc_admdvs, SettleData = setl.output, FeeDetails = fee.output });
            Assert.True(save, save.msg);
            var hisId = NewId("OS");
            Exec($"INSERT INTO Chr_OptSettle (Id,HosId,RegId,ChargeNo,PatName,Amount,AddTime) VALUES ('{hisId}','00','{regId}','{chargeNo}','张三',40,NOW())");
            Assert.True(bll.SettleSaveAck(save.GetExtendVal("MI_Settle.Id"), hisId));

            var rd = bll.GetRefundData(new ArgRefundData { RegId = regId, FeeMainId = hisId });
            Assert.True(rd, rd.msg);
            // The refund gives back -40. After SettleRefund records it, repeating 2208 is refused
            // and GetRefundData finds nothing left to refund.
            var back = Http.MIPost<MI2208_opt>("2208", new { data = rd.data.RefundData }, mReg.insuplc_admdvs);
            Assert.True(back.OK, back.err_msg);
            Assert.Equal(-40m, back.output.setlinfo.medfee_sumamt);
            Assert.True(bll.SettleRefund(new ArgSettleRefund { SettleId = rd.data.SettleId, RegId = regId, SettleData = back.output }));
            Assert.False(Http.MIPost("2208", new { data = rd.data.RefundData }).OK);
            Assert.False(bll.GetRefundData(new ArgRefundData { RegId = regId, FeeMainId = hisId }));
        }

        [Fact]
        public void Fees_and_stock_uploaded_and_marked()
        {
            var sid = NewId("OS");
            var rid = NewId("SR");
            Exec($"INSERT INTO Chr_OptSettle (Id,HosId,RegId,ChargeNo,PatName,Amount,AddTime) VALUES ('{sid}','00','{sid}','{sid}','自费乙',20,NOW());" +
                $"INSERT INTO Chr_OptFee (Id,HosId,MainId,RegId,ItemName,SellPrice,ChargeCount,Amount,AddTime) VALUES ('{sid}-F','00','{sid}','{sid}','挂号费',20,1,20,NOW());" +
                $"INSERT INTO Sto_Record (Id,HosId,StoType,RecordType,RecordTypeName,DrugId,DrugName,MICode,Count,SellPrice,BuyPrice,StockDetailId,AddTime) VALUES ('{rid}','00',1,-7,'门诊执行','D1','阿莫西林','XJ01CA04',-2,3.5,2,'{rid}-B',NOW())");
            // Each UploadOpt pass must succeed. The loop repeats, at most 20 times, until this
            // settlement's MI_Upload leaves 0, since one pass may not reach it.
            for (int i = 0; i < 20 && Value("SELECT MI_Upload FROM Chr_OptSettle WHERE Id = @id", sid) == "0"; i++)
                Assert.True(new UploadFeeAction().UploadOpt());
            Assert.Equal("1", Value("SELECT MI_Upload FROM Chr_OptSettle WHERE Id = @id", sid));
            // Dispensed with a scanned trace code, which goes up with the sale.
            Exec("UPDATE Sto_Record SET BMainId = @m, BDetailId = @f WHERE Id = @id; INSERT INTO Sto_OptExec_Detail (Id,HosId,MainId,FeeId,TraceCode) VALUES (@id,'00',@m,@f,@id)", ("@id", rid), ("@m", rid + "-E"), ("@f", rid + "-F"));
            // The trace code set on the dispensing detail just above is the record id itself,
            // which is how the query below finds it.
            var ret = new UploadStockAction().Upload3505(new His.Com.MI.UploadStock.ArgUploadData { RecordId = rid });
            Assert.True(ret, ret.msg);
            // The centre then gives the drug of the code (工具 → 测试程序's trace-code query).
            var trace = MIAction.Action(EmMIAction.藿铎云_药品上行交易_药品动态信息查询_ELS7009, d => d.SetValue("trace_codes", rid));
            Assert.True(trace, trace.msg);
            Assert.Equal("阿莫西林", trace.GetTagObj<List<MI_ELS7009_opt_dataList>>("dataList").Single(s => s.trace_code == rid).drug_name);
            // The window runs from today to tomorrow, and the search is by drug name. The record
            // must show it was uploaded, with upload type 3505.
            var rec = new UploadStockBLL().GetRecord(new His.Com.MI.UploadStock.ArgRecord { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), Search = "阿莫西林", TopCount = 50 });
            var row = rec.Rows.Cast<System.Data.DataRow>().Single(s => (string)s["Id"] == rid);
            Assert.Equal(1, Convert.ToInt32(row["MI_Upload"]));
            Assert.Equal(3505, Convert.ToInt32(row["UploadType"]));
        }

        [Fact]
        public void Day_and_month_statements_made_and_checked()
        {
            // The settlement test runs first so today has a settlement the centre knows about. The
            // row inserted next exists only in MI_Settle.
            Outpatient_registered_settled_and_refunded_with_MI();
            var hisOnly = NewId("HIS");
            Exec($"INSERT INTO MI_Settle (Id,HosId,psn_no,medins_setl_id,medfee_sumamt,setl_time,AddTime) VALUES ('{hisOnly}','00','P0','{hisOnly}',12,NOW(),NOW())");
            var bll = new StmtDayBLL();
            var lines = bll.GetFileData(new His.Com.MI.StmtDay.ArgFileData { StartDate = DateTime.Today, EndDate = DateTime.Today });
            Assert.True(lines, lines.msg);
            // The day file has one comma-separated CR LF line per settlement. It is uploaded
            // through 9101, 3211 starts a check task with the file query number, and 3212 reads
            // the task's result.
            var text = string.Concat(lines.data.Select(s => $"{s.psn_no},{s.medinsSetlId},{s.medfee_sumamt},{s.fund_pay_sumamt},{s.acct_pay}\r\n"));
            var up = Http.Call_9101_Upload("day", Encoding.UTF8.GetBytes(text));
            var task = Http.MIPost<MI3211_opt>("3211", new MIInputData<MI3211_ipt_data>(new MI3211_ipt_data { clr_begin_ymd = $"{DateTime.Today:yyyy-MM-dd}", clr_end_ymd = $"{DateTime.Today:yyyy-MM-dd}", file_qury_no = up.output.file_qury_no }));
            var result = Http.MIPost<MI3212_opt>("3212", new MIInputData<MI3212_ipt_data>(new MI3212_ipt_data { task_key = task.output.task_key }));
            Assert.True(result.OK, result.err_msg);
            Assert.Null(result.output.file_qury_no1);
            Assert.Null(result.output.file_qury_no2);
            // The server holds the other tests' settlements, which this centre never made: HIS only.
            var ms = new MemoryStream();
            Assert.True(Http.Call_9102_Download(ms, result.output.file_qury_no3, "plc"));
            // Skip(1) drops the header line, and empty lines are dropped too. Fields 0, 1 and 2
            // become psn_no, the settlement id and the amount, stored as file type 3.
            var rows = Encoding.UTF8.GetString(ms.ToArray()).Split('\n').Skip(1).Where(s => s.Length > 0)
                .Select(s => s.Split(',')).Select(s => new MI_StmtDayFile { TaskKey = task.output.task_key, FileType = 3, psn_no = s[0], medinsSetlId = s[1], amt = s[2] }).ToList();
            Assert.True(bll.SaveFileResult(rows));
            // The HIS-only row comes back with its amount of 12 followed by two zero parts, joined
            // by |.
            Assert.Contains(rows, s => s.medinsSetlId == hisOnly && s.amt == "12.00|0.00|0.00");
            // Every parsed row must have been saved and be read back under the task key.
            Assert.Equal(rows.Count, bll.GetResultData(new His.Com.MI.StmtDay.ArgResultData { TaskKey = task.output.task_key }).data.RowCount);

            // The monthly check covers this month's batch 0.
            var month = new His.Com.MI.SettleCheck.Arg3262 { SetlYM = DateTime.Today.ToString("yyyyMM"), SetlBatch = "0" };
            var data = new CheckBLL().Get3262Data(month);
            Assert.True(data, data.msg);
            Assert.True(Http.MIPost("3262", data.data.data3262).OK);
            var check = Http.MIPost<MI3266_opt>("3266", new MI3266_ipt { fixmedins_code = data.data.data3262.fixmedins_code, setl_mon = month.SetlYM, upld_btch = "0" });
            Assert.True(check.OK, check.err_msg);
            var rows390 = check.output.totlMonStmtRsltDetailList.Where(s => s.insutype == "390").ToList();
            Assert.NotEmpty(rows390);
            // Status 1 is expected when every detail row has equal fix and centre amounts, and 2
            // otherwise.
            Assert.Equal(rows390.All(s => s.fix_amt == s.hicent_amt) && check.output.totlMonStmtRsltDetailList.All(s => s.fix_amt == s.hicent_amt) ? "1" : "2", check.output.stmt_status);
        }

        /// <summary>
        /// A test-local BLL that posts to the MI/SettleCheck controller and returns the data for
        /// 3262.
        /// </summary>
        class CheckBLL : EvtaVia.Win.BLLBase
        {
            protected override string ControllerName => "MI/SettleCheck";
            public ApiResult<His.Com.MI.SettleCheck.Ret3262> Get3262Data(His.Com.MI.SettleCheck.Arg3262 arg) => GetResult<His.Com.MI.SettleCheck.Ret3262>(arg);
        }
    }
}
