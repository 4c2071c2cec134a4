// Stand-in for the national medical insurance (MI) centre: the real centre can't be had here.
// A small HTTP program on 127.0.0.1 answering the transactions the client sends
// (POST /mi/{infno} with the BaseInput envelope, POST /mi/ec.query for an electronic MI code),
// and, as the card reader service (the client's MI_ReaderURL, POST /data?type=...), the card in the
// reader: the text "social security number,name[,insured area]" of the file MICenter.card in the
// current directory (an empty number is a card that gives none; no file, no card); as the patient
// card and ID card readers (CardReaderURL with type CardReader, IDReaderURL with type HS-CVR100U)
// the card number in MICenter.patcard and the "ID number,name" in MICenter.idcard;
// every answer computed from what it was sent and from what earlier transactions left in its
// state (visits, fees, settlements, uploaded files and records), kept in MICenter.state.json.
//
//   dotnet run --project stubs/MICenter -- [--port 3190] [--state path]
//
// Rules of the stand-in (not the real centre's):
// - a person is computed from the certificate number: psn_no "P" + number, sex and birthday from
//   an 18-digit ID number, one insurance (390 居民 when the number ends in an even digit, else
//   310 职工) with an account starting at 1000.00;
// - a fee line with a medical list code is in the insurance scope, one without is paid fully by
//   the person; the fund pays 70% (310) or 50% (390) of the scope, the account what it can of the
//   rest when acct_used_flag is "1", the person the remainder in cash;
// - medins_setl_id of a settlement is the msgid of the transaction that made it, so 2601 reverses
//   it by that message;
// - the catalogue (1312) holds every code it is asked for and the codes of the lines it was sent
//   (named as they were); a name not among them is the code "T" + 10 hex digits of its SHA-1;
// - the warnings of 3101/3102 are answered (3103) each once, with way 1 (go on) or 2 (go back);
// - the chronic diseases of a person (5301) are the diagnoses of the person's 门诊慢特病 (med_type 14)
//   visits, from the first such visit on;
// - an institution may check (3260) only its own accounts.
// - a drug trace code (ELS7009) is known once a stock upload (35xx) carried it, as the drug that
//   upload named (its medical list code, the institution's code and name).
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var port = 3190;
var statePath = "MICenter.state.json";
for (int i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    if (args[i] == "--state") statePath = args[i + 1];
}
var center = new Center(statePath);
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"MI centre stand-in on http://127.0.0.1:{port}/mi/{{infno}} (state: {Path.GetFullPath(statePath)})");
while (true)
{
    var ctx = listener.GetContext();
    string reply;
    try
    {
        var body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
        var path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
        var name = path.Substring(path.LastIndexOf('/') + 1);
        lock (center) reply = center.Handle(name, body, ctx.Request.QueryString["type"]);
    }
    catch (Exception ex)
    {
        reply = new JsonObject { ["infcode"] = -1, ["err_msg"] = "中心处理异常：" + ex.Message }.ToJsonString(Center.Opt);
    }
    var bytes = Encoding.UTF8.GetBytes(reply);
    ctx.Response.ContentType = "application/json; charset=utf-8";
    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
    ctx.Response.Close();
}

class Fail : Exception
{
    public Fail(string msg) : base(msg) { }
}

class Center
{
    public static readonly JsonSerializerOptions Opt = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    readonly string StatePath;
    JsonObject St;
    JsonObject Env;
    int Seq;

    public Center(string statePath)
    {
        StatePath = statePath;
        St = File.Exists(statePath) ? JsonNode.Parse(File.ReadAllText(statePath)).AsObject() : new JsonObject();
        foreach (var k in new[] { "visits", "settles", "files", "tasks", "stock", "selfpay", "months", "lists", "accounts", "msgs", "warns" })
            if (St[k] == null) St[k] = new JsonObject();
        Seq = (int?)St["seq"] ?? 0;
    }

    // ---- helpers ----------------------------------------------------------------------------
    static string S(JsonNode n, string key) => n?[key] is JsonValue v ? (v.TryGetValue(out string s) ? s : v.ToString()) : null;
    static decimal D(JsonNode n, string key) => n?[key] is JsonValue v ? (v.TryGetValue(out decimal d) ? d : decimal.TryParse(v.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0) : 0;
    static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    static decimal R(decimal d) => Math.Round(d, 2, MidpointRounding.AwayFromZero);
    static bool Empty(string s) => string.IsNullOrWhiteSpace(s);
    string NewId(string prefix) { St["seq"] = ++Seq; return $"{prefix}{DateTime.Now:yyyyMMddHHmmss}{Seq:000000}"; }
    JsonObject Obj(string table) => St[table].AsObject();
    static JsonNode Data(JsonNode input, string key = "data") => input?[key] ?? input;
    void Save() => File.WriteAllText(StatePath, St.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = Opt.Encoder }));

    static JsonObject Copy(JsonNode n) => n == null ? new JsonObject() : JsonNode.Parse(n.ToJsonString(Center.Opt)).AsObject();

    JsonObject Visit(string mdtrtId)
    {
        if (Empty(mdtrtId) || Obj("visits")[mdtrtId] is not JsonObject v) throw new Fail("就诊信息不存在：" + mdtrtId);
        return v;
    }

    decimal Balance(string psnNo) => Obj("accounts")[psnNo] is JsonValue b ? (decimal)b : 1000m;
    void SetBalance(string psnNo, decimal val) => Obj("accounts")[psnNo] = val;

    // ---- entry --------------------------------------------------------------------------------
    public string Handle(string infno, string body, string type = null)
    {
        var req = JsonNode.Parse(Empty(body) ? "{}" : body).AsObject();
        JsonNode output;
        try
        {
            if (infno == "ec.query") return QRCode(Data(req)).ToJsonString(Center.Opt);
            if (infno == "data") return Card(type).ToJsonString(Center.Opt);
            Env = req;
            if (!Empty(S(req, "infno")) && S(req, "infno") != infno) throw new Fail($"交易编号不符：{S(req, "infno")}");
            if (Empty(S(req, "msgid"))) throw new Fail("报文ID(msgid)为空");
            if (Empty(S(req, "fixmedins_code"))) throw new Fail("医药机构编号为空");
            output = Run(infno, req["input"]);
            Save();
        }
        catch (Fail f)
        {
            return new JsonObject { ["infcode"] = -1, ["err_msg"] = f.Message, ["inf_refmsgid"] = NewId("R"), ["respond_time"] = Now }.ToJsonString(Center.Opt);
        }
        return new JsonObject
        {
            ["infcode"] = 0,
            ["inf_refmsgid"] = NewId("R"),
            ["refmsg_time"] = Now,
            ["respond_time"] = Now,
            ["err_msg"] = "成功",
            ["output"] = output,
        }.ToJsonString(Center.Opt);
    }

    JsonNode Run(string infno, JsonNode input)
    {
        switch (infno)
        {
            case "9001": return new JsonObject { ["signinoutb"] = new JsonObject { ["sign_time"] = Now, ["sign_no"] = NewId("SN") } };
            case "1101": return Person(Data(input));
            case "2201": return OptRegister(Data(input));
            case "2202": return OptRegisterCancel(Data(input));
            case "2203":
            case "2203A": return VisitUpdate(input);
            case "2204": return FeeUpload(Data(input, "feedetail"), "feedetail");
            case "2205": return FeeCancel(Data(input));
            case "2206": return Settle(Data(input), false, false);
            case "2207":
            case "2207A": return Settle(Data(input), true, false);
            case "2208": return Refund(Data(input));
            case "2301": return FeeUpload(Data(input, "feedetail"), "feedetail");
            case "2302": return FeeCancel(Data(input));
            case "2303": return Settle(Data(input), false, true);
            case "2304": return Settle(Data(input), true, true);
            case "2305": return Refund(Data(input));
            case "2401": return IptAdmit(input);
            case "2402": return IptDischarge(input, true);
            case "2403": return IptChange(input);
            case "2404": return IptAdmitCancel(Data(input));
            case "2405": return IptDischarge(Data(input), false);
            case "2601": return Reverse(Data(input));
            case "3101":
            case "3102": return Analyze(Data(input));
            case "3103": return Feedback(Data(input));
            case "5301": return Chronic(Data(input));
            case "9101": return FileUpload(Data(input, "fsUploadIn"));
            case "9102": return FileDownload(Data(input, "fsDownloadIn"));
            case "9221": return Invoice(Data(input));
            case "3211": return DayCheck(Data(input));
            case "3212": return DayCheckResult(Data(input));
            case "3202": return DetailCheck(Data(input));
            case "3260": return new JsonObject { ["fixedins_code"] = S(input, "fixmedins_code"), ["fixedins_name"] = S(input, "fixmedins_name"), ["fix_blng_admdvs"] = S(input, "fix_blng_admdvs"), ["enab_flag"] = S(input, "fixmedins_code") == S(Env, "fixmedins_code") ? "1" : "0" };
            case "3261": return MonthStatus(input);
            case "3262": return MonthUpload(input);
            case "3263": return MonthQuery(input);
            case "3264": return MonthDelete(input);
            case "3265": return MonthConfirm(input);
            case "3266":
            case "3267": return MonthCheck(input);
            case "3275": return new JsonObject { ["dcla_cnt"] = (input?["setlDclaList"] as JsonArray)?.Count ?? 0 };
            case "3280": return MonthCheck(input);
            case "4101":
            case "4101A":
            case "4102": return ListUpload(input);
            case "4103": return ListQuery(Data(input));
            case "4201A": return SelfPayFees(input);
            case "4202": return SelfPayIpt(input);
            case "4203": return SelfPayComplete(input);
            case "4204": return SelfPayDelete(Data(input, "feedetail"));
            case "4205": return SelfPayOpt(input);
            case "4206": return SelfPayDelete(Data(input));
            case "4207": return SelfPayFeeQuery(input);
            case "4208": return SelfPayQuery(input);
            case "3502":
            case "3503":
            case "3504":
            case "3505":
            case "3506": return StockUpload(infno, Data(input, "ipt_data"));
            case "3507": return StockRemove(Data(input, "ipt_data"));
            case "3512":
            case "3513": return StockQuery(infno, Data(input, "ipt_data"));
            case "ELS7009": return TraceQuery(input);
            case "1312":
            case "1318": return Catalog(Data(input));
            case "1316":
            case "1317": return Matches(infno, Data(input));
            default: throw new Fail("不支持的交易：" + infno);
        }
    }

    // ---- persons --------------------------------------------------------------------------------
    JsonObject Person(JsonNode d)
    {
        var certno = S(d, "certno");
        var certNo = S(d, "mdtrt_cert_no");
        if (Empty(certNo)) throw new Fail("就诊凭证编号为空");
        var type = S(d, "mdtrt_cert_type");
        if (Empty(certno))
        {
            // 02 身份证, 03 社保卡: the number is the ID number; 01/05 electronic: the token's.
            certno = type == "01" || type == "05" ? Obj("msgs")["ec:" + certNo]?.GetValue<string>() : certNo.Split('|')[0];
        }
        if (Empty(certno)) throw new Fail("无效的就诊凭证：" + certNo);
        var name = S(d, "psn_name");
        if (Empty(name)) name = "参保人" + certno.Substring(Math.Max(0, certno.Length - 4));
        var psnNo = "P" + certno;
        DateTime? brdy = null;
        string gend = "9";
        if (certno.Length == 18 && DateTime.TryParseExact(certno.Substring(6, 8), "yyyyMMdd", null, DateTimeStyles.None, out var b))
        {
            brdy = b;
            gend = (certno[16] - '0') % 2 == 1 ? "1" : "2";
        }
        var age = brdy == null ? 0 : DateTime.Today.Year - brdy.Value.Year - (brdy.Value.Date > DateTime.Today.AddYears(-(DateTime.Today.Year - brdy.Value.Year)) ? 1 : 0);
        var insutype = char.IsDigit(certno[^1]) && (certno[^1] - '0') % 2 == 0 ? "390" : "310";
        var admdvs = S(Env, "insuplc_admdvs");
        if (Empty(admdvs)) admdvs = S(Env, "mdtrtarea_admvs");
        return new JsonObject
        {
            ["baseinfo"] = new JsonObject
            {
                ["psn_no"] = psnNo,
                ["psn_cert_type"] = "01",
                ["certno"] = certno,
                ["psn_name"] = name,
                ["gend"] = gend,
                ["naty"] = "01",
                ["brdy"] = brdy?.ToString("yyyy-MM-dd"),
                ["age"] = age,
            },
            ["insuinfo"] = new JsonArray(new JsonObject
            {
                ["balc"] = Balance(psnNo),
                ["insutype"] = insutype,
                ["psn_type"] = insutype == "310" ? "11" : "14",
                ["psn_insu_stas"] = "1",
                ["psn_insu_date"] = "2020-01-01",
                ["cvlserv_flag"] = "0",
                ["insuplc_admdvs"] = admdvs,
                ["emp_name"] = insutype == "310" ? "参保单位" : "",
            }),
        };
    }

    static JsonObject Card(string type)
    {
        var file = type == "CardReader" ? "MICenter.patcard" : type == "HS-CVR100U" ? "MICenter.idcard" : "MICenter.card";
        if (!File.Exists(file)) return new JsonObject { ["code"] = 1, ["msg"] = "读卡器中没有卡" };
        var parts = File.ReadAllText(file).Trim().Split(',');
        if (type == "CardReader") return new JsonObject { ["code"] = 0, ["msg"] = "OK", ["data"] = parts[0].Trim() };
        if (type == "HS-CVR100U")
        {
            var no = parts[0].Trim();
            DateTime.TryParseExact(no.Length == 18 ? no.Substring(6, 8) : "", "yyyyMMdd", null, DateTimeStyles.None, out var brdy);
            var male = no.Length == 18 && (no[16] - '0') % 2 == 1;
            var id = new JsonObject { ["IDNo"] = no, ["NameCN"] = parts.Length > 1 ? parts[1].Trim() : "", ["BirthdayVal"] = brdy.ToString("yyyy-MM-dd"), ["Sex"] = male ? "1" : "2", ["SexName"] = male ? "男" : "女" };
            return new JsonObject { ["code"] = 0, ["msg"] = "OK", ["ExtendData"] = id };
        }
        return new JsonObject
        {
            ["code"] = 0,
            ["msg"] = "OK",
            ["ExtendData"] = new JsonObject { ["社会保障号码"] = parts[0].Trim(), ["姓名"] = parts.Length > 1 ? parts[1].Trim() : "", ["参保地区划码"] = parts.Length > 2 ? parts[2].Trim() : "330100", ["卡识别码"] = "CARD" + parts[0].Trim() },
        };
    }

    JsonObject QRCode(JsonNode d)
    {
        // The stand-in's electronic MI code: "ID number,name[,insured area]"; its token is
        // computed from the code.
        var code = S(d, "ecQrCode") ?? "";
        var parts = code.Split(',', '|');
        if (parts.Length < 2 || parts[0].Trim().Length < 6) return new JsonObject { ["code"] = 1, ["message"] = "无效的电子医保凭证：" + code };
        var token = "EC" + Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(code))).Substring(0, 24);
        Obj("msgs")["ec:" + token] = parts[0].Trim();
        Save();
        return new JsonObject
        {
            ["code"] = 0,
            ["message"] = "成功",
            ["data"] = new JsonObject { ["userName"] = parts[1].Trim(), ["idNo"] = parts[0].Trim(), ["idType"] = "01", ["insuOrg"] = parts.Length > 2 ? parts[2].Trim() : S(Env, "mdtrtarea_admvs") ?? "330100", ["ecToken"] = token },
        };
    }

    // ---- outpatient visits -------------------------------------------------------------------------
    JsonObject NewVisit(string kind, JsonNode d, string psnNo)
    {
        if (Empty(psnNo)) throw new Fail("人员编号为空");
        var id = NewId(kind == "opt" ? "MZ" : "ZY");
        Obj("visits")[id] = new JsonObject
        {
            ["kind"] = kind,
            ["psn_no"] = psnNo,
            ["insutype"] = S(d, "insutype"),
            ["med_type"] = S(d, "med_type") ?? (kind == "opt" ? "11" : "21"),
            ["status"] = "1",
            ["fees"] = new JsonObject(),
            ["msgid"] = S(Env, "msgid"),
            ["begntime"] = S(d, "begntime") ?? Now,
        };
        Obj("msgs")[S(Env, "msgid")] = new JsonObject { ["infno"] = kind == "opt" ? "2201" : "2401", ["ref"] = id };
        return Obj("visits")[id].AsObject();
    }

    JsonObject OptRegister(JsonNode d)
    {
        if (Empty(S(d, "mdtrt_cert_no"))) throw new Fail("就诊凭证编号为空");
        if (Empty(S(d, "insutype"))) throw new Fail("险种类型为空");
        NewVisit("opt", d, S(d, "psn_no"));
        var id = Obj("visits").Last().Key;
        return new JsonObject { ["data"] = new JsonObject { ["mdtrt_id"] = id, ["psn_no"] = S(d, "psn_no"), ["ipt_otp_no"] = S(d, "ipt_otp_no") } };
    }

    JsonObject OptRegisterCancel(JsonNode d)
    {
        var v = Visit(S(d, "mdtrt_id"));
        if (S(v, "psn_no") != S(d, "psn_no")) throw new Fail("人员编号与就诊信息不符");
        if (Obj("settles").Any(s => S(s.Value, "mdtrt_id") == S(d, "mdtrt_id") && S(s.Value, "status") == "1" && D(s.Value, "medfee_sumamt") > 0 && !IsRefunded(s.Key)))
            throw new Fail("该就诊存在有效结算，不能撤销");
        v["status"] = "0";
        return new JsonObject();
    }

    JsonObject VisitUpdate(JsonNode input)
    {
        var m = input?["mdtrtinfo"];
        var v = Visit(S(m, "mdtrt_id"));
        if (!Empty(S(m, "med_type"))) v["med_type"] = S(m, "med_type");
        v["dise_codg"] = S(m, "dise_codg");
        v["diseinfo"] = Copy(new JsonObject { ["list"] = input?["diseinfo"]?.DeepClone() })["list"]?.DeepClone();
        return new JsonObject();
    }

    /// <summary>
    /// 2204/2301: the lines kept on their visit; each answered with its scope split.
    /// </summary>
    JsonObject FeeUpload(JsonNode lines, string key)
    {
        if (lines is not JsonArray arr || arr.Count == 0) throw new Fail("费用明细为空");
        var result = new JsonArray();
        foreach (var f in arr)
        {
            var v = Visit(S(f, "mdtrt_id"));
            if (S(v, "status") == "0") throw new Fail("就诊已撤销：" + S(f, "mdtrt_id"));
            var sn = S(f, "feedetl_sn");
            if (Empty(sn)) throw new Fail("费用明细流水号为空");
            var cnt = D(f, "cnt");
            var pric = D(f, "pric");
            var amt = D(f, "det_item_fee_sumamt");
            // The charge level, self-pay share and in-scope amount of a line depend here only on
            // whether a medical list code was sent: with one, level 01, share 0 and the whole
            // amount in scope; without one, level 03, share 1 and the whole amount paid by the
            // person. The real centre takes these from its catalogue entry for the code.
            if (amt == 0) amt = R(cnt * pric);
            var inScope = !Empty(S(f, "med_list_codg"));
            var line = new JsonObject
            {
                ["feedetl_sn"] = sn,
                ["det_item_fee_sumamt"] = amt,
                ["cnt"] = cnt,
                ["pric"] = pric,
                ["pric_uplmt_amt"] = pric,
                ["selfpay_prop"] = inScope ? 0m : 1m,
                ["fulamt_ownpay_amt"] = inScope ? 0m : amt,
                ["overlmt_amt"] = 0m,
                ["preselfpay_amt"] = 0m,
                ["inscp_scp_amt"] = inScope ? amt : 0m,
                ["chrgitm_lv"] = inScope ? "01" : "03",
                ["med_chrgitm_type"] = inScope ? "09" : "14",
                ["chrg_bchno"] = S(f, "chrg_bchno"),
            };
            // Kept with the codes and name it was sent under (the catalogue answers from them).
            var kept = line.DeepClone();
            foreach (var k in new[] { "med_list_codg", "medins_list_codg", "medins_list_name" }) kept[k] = S(f, k);
            v["fees"].AsObject()[sn] = kept;
            result.Add(line);
        }
        return new JsonObject { ["result"] = result };
    }

    JsonObject FeeCancel(JsonNode d)
    {
        var v = Visit(S(d, "mdtrt_id"));
        var fees = v["fees"].AsObject();
        var bch = S(d, "chrg_bchno");
        var sn = S(d, "feedetl_sn");
        var keys = fees.Where(s => (Empty(sn) || sn == "0000" || s.Key == sn) && (Empty(bch) || bch == "0000" || S(s.Value, "chrg_bchno") == bch)).Select(s => s.Key).ToList();
        foreach (var k in keys) fees.Remove(k);
        return new JsonObject { ["cnt"] = keys.Count };
    }

    // ---- settlement ----------------------------------------------------------------------------------
    bool IsRefunded(string setlId) => Obj("settles").Any(s => S(s.Value, "refd_setl_id") == setlId && S(s.Value, "status") == "1");

    /// <summary>
    /// 2206/2303 trial and 2207/2304 settlement of the visit's fee lines (all of them, or of
    /// the charge batch when chrg_bchno is given).
    /// </summary>
    JsonObject Settle(JsonNode d, bool save, bool ipt)
    {
        var mdtrtId = S(d, "mdtrt_id");
        var v = Visit(mdtrtId);
        if (S(v, "status") == "0") throw new Fail("就诊已撤销");
        if (S(v, "psn_no") != S(d, "psn_no")) throw new Fail("人员编号与就诊信息不符");
        var bch = S(d, "chrg_bchno");
        var fees = v["fees"].AsObject().Select(s => s.Value).Where(s => ipt || Empty(bch) || S(s, "chrg_bchno") == bch).ToList();
        if (fees.Count == 0) throw new Fail("没有上传的费用明细");
        var sum = R(fees.Sum(s => D(s, "det_item_fee_sumamt")));
        var given = D(d, "medfee_sumamt");
        if (given != 0 && given != sum) throw new Fail($"医疗费总额不一致：传入 {given}，明细合计 {sum}");
        if (save && S(Env, "signtype") != "MOCK1" && Empty(S(Env, "cainfo"))) throw new Fail("缺少支付确认信息(cainfo)");
        var psnNo = S(v, "psn_no");
        var insutype = S(d, "insutype") ?? S(v, "insutype") ?? "310";
        var own = R(fees.Sum(s => D(s, "fulamt_ownpay_amt")));
        var scope = R(fees.Sum(s => D(s, "inscp_scp_amt")));
        // The fund here pays a flat share of the in-scope amount, with no deductible or over-limit
        // part: act_pay_dedc, overlmt_selfpay and preselfpay_amt are always 0. The real centre
        // works these amounts out from the insured area's policy.
        var fund = R(scope * (insutype == "390" ? 0.5m : 0.7m));
        var rest = sum - fund;
        var acct = S(d, "acct_used_flag") == "0" ? 0m : Math.Min(Balance(psnNo), rest);
        var cash = R(rest - acct);
        var info = new JsonObject
        {
            ["mdtrt_id"] = mdtrtId,
            ["psn_no"] = psnNo,
            ["insutype"] = insutype,
            ["psn_type"] = insutype == "310" ? "11" : "14",
            ["med_type"] = S(d, "med_type") ?? S(v, "med_type"),
            ["mdtrt_cert_type"] = S(d, "mdtrt_cert_type"),
            ["setl_time"] = Now,
            ["medfee_sumamt"] = sum,
            ["fulamt_ownpay_amt"] = own,
            ["overlmt_selfpay"] = 0m,
            ["preselfpay_amt"] = 0m,
            ["inscp_scp_amt"] = scope,
            ["act_pay_dedc"] = 0m,
            ["hifp_pay"] = fund,
            ["pool_prop_selfpay"] = insutype == "390" ? 0.5m : 0.3m,
            ["fund_pay_sumamt"] = fund,
            ["psn_part_amt"] = R(rest),
            ["acct_pay"] = acct,
            ["acct_mulaid_pay"] = 0m,
            ["psn_cash_pay"] = cash,
            ["hosp_part_amt"] = 0m,
            ["balc"] = Balance(psnNo) - acct,
            ["clr_optins"] = S(Env, "insuplc_admdvs") ?? S(Env, "mdtrtarea_admvs"),
            ["clr_way"] = "1",
            ["clr_type"] = ipt ? "21" : "11",
        };
        if (save)
        {
            var setlId = NewId("JS");
            info["setl_id"] = setlId;
            info["medins_setl_id"] = S(Env, "msgid");
            var rec = Copy(info);
            rec["status"] = "1";
            rec["kind"] = ipt ? "ipt" : "opt";
            rec["infno"] = S(Env, "infno");
            rec["psn_name"] = S(v, "psn_name");
            Obj("settles")[setlId] = rec;
            Obj("msgs")[S(Env, "msgid")] = new JsonObject { ["infno"] = S(Env, "infno"), ["ref"] = setlId };
            SetBalance(psnNo, Balance(psnNo) - acct);
            foreach (var f in fees) f["setl_id"] = setlId;
        }
        return new JsonObject { ["setlinfo"] = info };
    }

    /// <summary>
    /// 2208/2305: the settlement undone as a new settlement of its negative amounts.
    /// </summary>
    JsonObject Refund(JsonNode d)
    {
        var setlId = S(d, "setl_id");
        if (Empty(setlId) || Obj("settles")[setlId] is not JsonObject src || S(src, "status") != "1") throw new Fail("结算信息不存在：" + setlId);
        if (S(src, "psn_no") != S(d, "psn_no")) throw new Fail("人员编号与结算信息不符");
        if (IsRefunded(setlId)) throw new Fail("该结算已撤销");
        var rec = Copy(src);
        foreach (var k in rec.Select(s => s.Key).ToList())
            if (rec[k] is JsonValue val && val.TryGetValue(out decimal num) && k != "balc" && k != "pool_prop_selfpay") rec[k] = -num;
        var newId = NewId("JS");
        rec["setl_id"] = newId;
        rec["medins_setl_id"] = S(Env, "msgid");
        rec["refd_setl_id"] = setlId;
        rec["setl_time"] = Now;
        rec["infno"] = S(Env, "infno");
        rec["status"] = "1";
        Obj("settles")[newId] = rec;
        Obj("msgs")[S(Env, "msgid")] = new JsonObject { ["infno"] = S(Env, "infno"), ["ref"] = newId };
        SetBalance(S(src, "psn_no"), Balance(S(src, "psn_no")) + D(src, "acct_pay"));
        rec["balc"] = Balance(S(src, "psn_no"));
        var info = Copy(rec);
        foreach (var k in new[] { "status", "kind", "infno", "refd_setl_id" }) info.Remove(k);
        return new JsonObject { ["setlinfo"] = info, ["setldetail"] = new JsonArray() };
    }

    /// <summary>
    /// 2601 冲正: undoes what the transaction of the message left.
    /// </summary>
    JsonObject Reverse(JsonNode d)
    {
        var msgid = S(d, "omsgid");
        if (Empty(msgid) || Obj("msgs")[msgid] is not JsonObject m) throw new Fail("原交易不存在：" + msgid);
        if (S(m, "infno") != S(d, "oinfno")) throw new Fail($"原交易编号不符：{S(m, "infno")}");
        if (S(m, "reversed") == "1") throw new Fail("原交易已冲正");
        var refId = S(m, "ref");
        switch (S(m, "infno"))
        {
            case "2207":
            case "2207A":
            case "2304":
            case "2208":
            case "2305":
                var s = Obj("settles")[refId];
                s["status"] = "0";
                SetBalance(S(s, "psn_no"), Balance(S(s, "psn_no")) + D(s, "acct_pay"));
                break;
            case "2201":
            case "2401":
                Obj("visits")[refId]["status"] = "0";
                break;
        }
        m["reversed"] = "1";
        return new JsonObject { ["omsgid"] = msgid, ["oinfno"] = S(d, "oinfno") };
    }

    JsonObject Analyze(JsonNode d)
    {
        // A visit over 50,000 is reported once for review; else nothing is found.
        var enc = d?["patient_dtos"]?["fsi_encounter_dtos"];
        var amt = D(enc, "medfee_sumamt");
        var result = new JsonArray();
        if (amt > 50000m)
        {
            var jr = NewId("JR");
            Obj("warns")[jr] = new JsonObject { ["mdtrt_id"] = S(enc, "mdtrt_id"), ["vola_amt"] = amt - 50000m };
            result.Add(new JsonObject { ["jr_id"] = jr, ["rule_name"] = "大额费用审核", ["vola_cont"] = $"单次就诊费用 {amt} 超过 50000", ["vola_amt"] = amt - 50000m, ["vola_amt_stas"] = "1", ["sev_deg"] = "2", ["vola_bhvr_type"] = "1" });
        }
        return new JsonObject { ["result"] = result };
    }

    JsonObject Feedback(JsonNode d)
    {
        var warns = (d?["warns"] as JsonArray ?? new JsonArray()).ToList();
        if (warns.Count == 0) throw new Fail("预警反馈信息为空");
        foreach (var w in warns)
        {
            if (Obj("warns")[S(w, "warn_rslt_id") ?? ""] is not JsonObject o) throw new Fail("预警结果不存在：" + S(w, "warn_rslt_id"));
            if (!Empty(S(o, "dspo_way"))) throw new Fail("预警结果已反馈：" + S(w, "warn_rslt_id"));
            if (S(w, "dspo_way") != "1" && S(w, "dspo_way") != "2") throw new Fail("处理方式错误：" + S(w, "dspo_way"));
        }
        foreach (var w in warns)
        {
            var o = Obj("warns")[S(w, "warn_rslt_id")];
            o["dspo_way"] = S(w, "dspo_way");
            o["dspo_way_rea"] = S(w, "dspo_way_rea");
        }
        return new JsonObject { ["result"] = warns.Count.ToString() };
    }

    JsonObject Chronic(JsonNode d)
    {
        var psnNo = S(d, "psn_no");
        if (Empty(psnNo)) throw new Fail("人员编号为空");
        var rows = Obj("visits").Select(v => v.Value).Where(v => S(v, "psn_no") == psnNo && S(v, "med_type") == "14" && S(v, "status") != "0")
            .SelectMany(v => (v["diseinfo"] as JsonArray ?? new JsonArray()).Select(x => (code: S(x, "diag_code"), name: S(x, "diag_name"), begn: S(v, "begntime"))))
            .Where(x => !Empty(x.code)).GroupBy(x => x.code)
            .Select(g => (JsonNode)new JsonObject { ["opsp_dise_code"] = g.Key, ["opsp_dise_name"] = g.First().name, ["begndate"] = g.Min(x => x.begn)?.Substring(0, 10) });
        return new JsonObject { ["feedetail"] = new JsonArray(rows.ToArray()) };
    }

    JsonObject Invoice(JsonNode d)
    {
        var setlId = S(d, "setl_id");
        if (Empty(setlId) || Obj("settles")[setlId] is not JsonObject s) throw new Fail("结算信息不存在：" + setlId);
        var year = DateTime.Now.Year.ToString();
        var yearFund = Obj("settles").Where(x => S(x.Value, "psn_no") == S(s, "psn_no") && S(x.Value, "status") == "1" && (S(x.Value, "setl_time") ?? "").StartsWith(year)).Sum(x => D(x.Value, "fund_pay_sumamt"));
        JsonArray One(string type, string name, decimal amt) => new JsonArray(new JsonObject { ["fund_pay_type"] = type, ["fund_pay_type_name"] = name, ["fund_payamt"] = amt });
        return new JsonObject
        {
            ["psn_no"] = S(s, "psn_no"),
            ["mdtrt_id"] = S(s, "mdtrt_id"),
            ["setl_id"] = setlId,
            ["invo_basefee"] = new JsonObject { ["medfee_sumamt"] = D(s, "medfee_sumamt"), ["fulamt_ownpay_amt"] = D(s, "fulamt_ownpay_amt"), ["overlmt_selfpay"] = 0m, ["preselfpay_amt"] = 0m, ["inscp_amt"] = D(s, "inscp_scp_amt"), ["dedc_std"] = 0m, ["crt_dedc"] = 0m, ["act_pay_dedc"] = 0m },
            ["invo_fundfee"] = new JsonObject { ["hifp_pay"] = One("310100", "基本医疗保险统筹基金", D(s, "hifp_pay")), ["acct_pay"] = One("310200", "个人账户", D(s, "acct_pay")), ["cash_payamt"] = One("999999", "个人现金", D(s, "psn_cash_pay")) },
            ["invo_cumlate_fund"] = new JsonObject { ["opt_fund_pay_cum"] = new JsonArray(new JsonObject { ["year"] = year, ["cum_type_code"] = "C01", ["cum_type_name"] = "年度基金支付累计", ["cum"] = yearFund }) },
        };
    }

    // ---- inpatient ---------------------------------------------------------------------------------
    JsonObject IptAdmit(JsonNode input)
    {
        var m = input?["mdtrtinfo"];
        if (Empty(S(m, "mdtrt_cert_no"))) throw new Fail("就诊凭证编号为空");
        var v = NewVisit("ipt", m, S(m, "psn_no"));
        v["ipt_no"] = S(m, "ipt_no");
        v["diseinfo"] = input?["diseinfo"]?.DeepClone();
        return new JsonObject { ["result"] = new JsonObject { ["mdtrt_id"] = Obj("visits").Last().Key } };
    }

    JsonObject IptChange(JsonNode input)
    {
        var a = input?["adminfo"];
        var v = Visit(S(a, "mdtrt_id"));
        if (S(v, "status") == "0") throw new Fail("就诊已撤销");
        if (!Empty(S(a, "med_type"))) v["med_type"] = S(a, "med_type");
        v["diseinfo"] = input?["diseinfo"]?.DeepClone();
        return new JsonObject();
    }

    JsonObject IptAdmitCancel(JsonNode d)
    {
        var v = Visit(S(d, "mdtrt_id"));
        if (v["fees"].AsObject().Count > 0) throw new Fail("存在已上传的费用明细，请先撤销费用");
        v["status"] = "0";
        return new JsonObject();
    }

    JsonObject IptDischarge(JsonNode d, bool outMark)
    {
        var info = outMark ? d?["dscginfo"] : d;
        var v = Visit(S(info, "mdtrt_id"));
        if (S(v, "status") == "0") throw new Fail("就诊已撤销");
        if (!outMark && Obj("settles").Any(s => S(s.Value, "mdtrt_id") == S(info, "mdtrt_id") && S(s.Value, "status") == "1" && D(s.Value, "medfee_sumamt") > 0 && !IsRefunded(s.Key)))
            throw new Fail("已结算，不能撤销出院");
        v["out"] = outMark ? "1" : "0";
        return new JsonObject();
    }

    // ---- files and day statements ---------------------------------------------------------------------
    JsonObject FileUpload(JsonNode d)
    {
        var bytes = S(d, "in");
        if (bytes == null) throw new Fail("文件内容为空");
        var no = NewId("F");
        Obj("files")[no] = new JsonObject { ["filename"] = S(d, "filename"), ["in"] = bytes };
        return new JsonObject { ["file_qury_no"] = no, ["filename"] = S(d, "filename"), ["dld_endtime"] = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss") };
    }

    JsonNode FileDownload(JsonNode d)
    {
        var no = S(d, "file_qury_no");
        if (Empty(no) || Obj("files")[no] is not JsonObject f) throw new Fail("文件不存在：" + no);
        return JsonValue.Create(S(f, "in"));
    }

    string SaveFile(string name, byte[] bytes)
    {
        var no = NewId("F");
        Obj("files")[no] = new JsonObject { ["filename"] = name, ["in"] = Convert.ToBase64String(bytes) };
        return no;
    }

    byte[] FileBytes(string no)
    {
        if (Empty(no) || Obj("files")[no] is not JsonObject f) throw new Fail("文件不存在：" + no);
        return Convert.FromBase64String(S(f, "in"));
    }

    IEnumerable<JsonObject> SettlesBetween(string begin, string end)
    {
        var b = DateTime.Parse(begin).Date;
        var e = DateTime.Parse(end).Date.AddDays(1);
        return Obj("settles").Select(s => s.Value.AsObject()).Where(s => S(s, "status") == "1" && DateTime.TryParse(S(s, "setl_time"), out var t) && t >= b && t < e);
    }

    static string Amts(decimal a, decimal b, decimal c) => $"{a:0.00}|{b:0.00}|{c:0.00}";

    /// <summary>
    /// 3211: the HIS lines (psn_no,medinsSetlId,medfee,fund,acct) compared with the centre's
    /// settlements of the days by medins_setl_id; three result files (header line first).
    /// </summary>
    JsonObject DayCheck(JsonNode d)
    {
        var text = Encoding.UTF8.GetString(FileBytes(S(d, "file_qury_no")));
        var his = text.Split('\n').Select(s => s.Trim()).Where(s => s.Length > 0).Select(s => s.Split(',')).Where(s => s.Length >= 5)
            .GroupBy(s => s[1]).ToDictionary(g => g.Key, g => g.First());
        var ours = SettlesBetween(S(d, "clr_begin_ymd"), S(d, "clr_end_ymd")).GroupBy(s => S(s, "medins_setl_id")).ToDictionary(g => g.Key, g => g.First());
        decimal P(string s) => decimal.Parse(s, CultureInfo.InvariantCulture);
        var f1 = new StringBuilder("psn_no,medinsSetlId,center,his\n");
        var f2 = new StringBuilder("psn_no,medinsSetlId,center\n");
        var f3 = new StringBuilder("psn_no,medinsSetlId,his\n");
        int n1 = 0, n2 = 0, n3 = 0;
        foreach (var (id, s) in ours)
        {
            var yb = Amts(D(s, "medfee_sumamt"), D(s, "fund_pay_sumamt"), D(s, "acct_pay"));
            if (!his.TryGetValue(id, out var h)) { f2.Append($"{S(s, "psn_no")},{id},{yb}\n"); n2++; continue; }
            var hs = Amts(P(h[2]), P(h[3]), P(h[4]));
            if (hs != yb) { f1.Append($"{S(s, "psn_no")},{id},{yb},{hs}\n"); n1++; }
        }
        foreach (var (id, h) in his.Where(s => !ours.ContainsKey(s.Key)))
        {
            f3.Append($"{h[0]},{id},{Amts(P(h[2]), P(h[3]), P(h[4]))}\n");
            n3++;
        }
        var key = NewId("TK");
        Obj("tasks")[key] = new JsonObject
        {
            ["check_state"] = n1 + n2 + n3 == 0 ? "1" : "2",
            ["task_status"] = "2",
            ["file_qury_no1"] = n1 > 0 ? SaveFile("1.txt", Encoding.UTF8.GetBytes(f1.ToString())) : null,
            ["file_qury_no2"] = n2 > 0 ? SaveFile("2.txt", Encoding.UTF8.GetBytes(f2.ToString())) : null,
            ["file_qury_no3"] = n3 > 0 ? SaveFile("3.txt", Encoding.UTF8.GetBytes(f3.ToString())) : null,
            ["counts"] = $"{his.Count},{ours.Count},{n1},{n2},{n3}",
        };
        return new JsonObject { ["task_key"] = key };
    }

    JsonObject DayCheckResult(JsonNode d)
    {
        var key = S(d, "task_key");
        if (Empty(key) || Obj("tasks")[key] is not JsonObject t) throw new Fail("对账任务不存在：" + key);
        return Copy(t);
    }

    /// <summary>
    /// 3202: the zipped HIS lines (setl_id, mdtrt_id, psn_no, medfee, fund, acct, refund flag, tab
    /// separated) compared with the centre's settlements by setl_id; the result is a zipped text
    /// file of the differences.
    /// </summary>
    JsonObject DetailCheck(JsonNode d)
    {
        using var zip = new ZipArchive(new MemoryStream(FileBytes(S(d, "file_qury_no"))));
        var text = new StreamReader(zip.Entries.First().Open(), Encoding.UTF8).ReadToEnd();
        var his = text.Split('\n').Select(s => s.Trim('\r', '\n')).Where(s => s.Length > 0).Select(s => s.Split('\t')).Where(s => s.Length >= 6).ToDictionary(s => s[0], s => s);
        var ours = SettlesBetween(S(d, "stmt_begndate"), S(d, "stmt_enddate")).Where(s => Empty(S(d, "setl_optins")) || S(s, "clr_optins") == S(d, "setl_optins")).ToDictionary(s => S(s, "setl_id"));
        var sb = new StringBuilder("setl_id\tmdtrt_id\tpsn_no\tmedfee_sumamt\tfund_pay_sumamt\tacct_pay\tstmt_rslt\tmemo\n");
        int diff = 0;
        foreach (var (id, s) in ours)
        {
            string rslt = "0", memo = "一致";
            if (!his.TryGetValue(id, out var h)) { rslt = "1"; memo = "中心有医药机构无"; }
            else if (decimal.Parse(h[3], CultureInfo.InvariantCulture) != D(s, "medfee_sumamt")) { rslt = "1"; memo = "金额不符"; }
            if (rslt == "1") diff++;
            sb.Append($"{id}\t{S(s, "mdtrt_id")}\t{S(s, "psn_no")}\t{D(s, "medfee_sumamt")}\t{D(s, "fund_pay_sumamt")}\t{D(s, "acct_pay")}\t{rslt}\t{memo}\n");
        }
        foreach (var (id, h) in his.Where(s => !ours.ContainsKey(s.Key)))
        {
            sb.Append($"{id}\t{h[1]}\t{h[2]}\t{h[3]}\t{h[4]}\t{h[5]}\t1\t中心无医药机构有\n");
            diff++;
        }
        var ms = new MemoryStream();
        using (var outZip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        using (var w = new StreamWriter(outZip.CreateEntry("result.txt").Open(), new UTF8Encoding(false)))
            w.Write(sb.ToString());
        var name = $"3202-{S(d, "setl_optins")}.zip";
        return new JsonObject
        {
            ["fileinfo"] = new JsonObject { ["file_qury_no"] = SaveFile(name, ms.ToArray()), ["filename"] = name, ["dld_endtime"] = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss") },
            ["stmt_rslt"] = diff == 0 ? "0" : "1",
        };
    }

    // ---- month statements --------------------------------------------------------------------------
    JsonObject Month(string mon) => Obj("months")[mon] as JsonObject ?? (JsonObject)(Obj("months")[mon] = new JsonObject { ["rows"] = new JsonArray(), ["status"] = "0" });

    JsonObject MonthUpload(JsonNode d)
    {
        var mon = S(d, "setl_mon");
        if (Empty(mon)) throw new Fail("结算年月为空");
        var m = Month(mon);
        var rows = m["rows"].AsArray();
        var funds = d?["fundList"] as JsonArray ?? new JsonArray();
        foreach (var r in d?["fixMonRecDetailFileInList"] as JsonArray ?? new JsonArray())
        {
            var key = S(r, "fund_key");
            foreach (var f in funds.Where(f => S(f, "fund_key") == key).DefaultIfEmpty(null))
            {
                var row = Copy(r);
                row["solidify_id"] = NewId("SO");
                row["fixmedins_code"] = S(d, "fixmedins_code");
                row["fixmedins_name"] = S(d, "fixmedins_name");
                row["setl_mon"] = mon;
                row["upld_btch"] = S(d, "upld_btch");
                row["fund_code"] = S(f, "fund_code");
                row["fund_name"] = S(f, "fund_name");
                row["fund_amt"] = D(f, "fund_amt");
                rows.Add(row);
            }
        }
        m["status"] = "1";
        return new JsonObject { ["cnt"] = rows.Count };
    }

    JsonNode MonthQuery(JsonNode d)
    {
        var rows = Month(S(d, "setl_mon"))["rows"].AsArray();
        return new JsonArray(rows.Where(r => Empty(S(d, "upld_btch")) || S(r, "upld_btch") == S(d, "upld_btch")).Select(r => r.DeepClone()).ToArray());
    }

    JsonObject MonthDelete(JsonNode d)
    {
        var rows = Month(S(d, "setl_mon"))["rows"].AsArray();
        var ids = (d?["solidifyIdList"] as JsonArray ?? new JsonArray()).Select(s => s.GetValue<string>()).ToHashSet();
        foreach (var r in rows.Where(r => ids.Contains(S(r, "solidify_id"))).ToList()) rows.Remove(r);
        return new JsonObject { ["cnt"] = ids.Count };
    }

    JsonObject MonthConfirm(JsonNode d)
    {
        var m = Month(S(d, "setl_mon"));
        if (m["rows"].AsArray().Count == 0) throw new Fail("未上传月度结算信息");
        m["status"] = "2";
        m["confirm_psn"] = S(d, "fix_fill_psn");
        return new JsonObject();
    }

    JsonNode MonthStatus(JsonNode d)
    {
        var m = Month(S(d, "stmt_mon") ?? S(d, "setl_mon"));
        var check = S(m, "check") ?? "0";
        return new JsonArray(
            new JsonObject { ["stmt_type"] = "0", ["stmt_status"] = check, ["upld_btch"] = S(d, "upld_btch") ?? "0" },
            new JsonObject { ["stmt_type"] = "2", ["stmt_status"] = S(m, "status") == "2" ? check : "0", ["upld_btch"] = S(d, "upld_btch") ?? "0" });
    }

    /// <summary>
    /// 3266/3267/3280: the uploaded month totals compared with the centre's settlements of the
    /// month, by insurance type, person type and medical type.
    /// </summary>
    JsonObject MonthCheck(JsonNode d)
    {
        var mon = S(d, "setl_mon");
        var m = Month(mon);
        var begin = DateTime.ParseExact(mon, "yyyyMM", null);
        var ours = SettlesBetween(begin.ToString("yyyy-MM-dd"), begin.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"))
            .GroupBy(s => $"{S(s, "insutype")}|{S(s, "psn_type")}|{S(s, "med_type")}").ToDictionary(g => g.Key, g => g.ToList());
        var up = m["rows"].AsArray().GroupBy(r => $"{S(r, "insutype")}|{S(r, "psn_type")}|{S(r, "med_type")}").ToDictionary(g => g.Key, g => g.First());
        var list = new JsonArray();
        bool ok = up.Count > 0;
        foreach (var key in ours.Keys.Union(up.Keys))
        {
            var p = key.Split('|');
            var cent = ours.TryGetValue(key, out var l) ? R(l.Sum(s => D(s, "fund_pay_sumamt"))) : 0m;
            var fix = up.TryGetValue(key, out var r) ? D(r, "fund_pay_sumamt") : 0m;
            if (cent != fix) ok = false;
            list.Add(new JsonObject { ["fix_blng_admdvs"] = S(d, "fix_blng_admdvs"), ["insutype"] = p[0], ["psn_type"] = p[1], ["med_type"] = p[2], ["hifp_type"] = "310100", ["fix_amt"] = fix, ["hicent_amt"] = cent, ["stmt_rslt"] = cent == fix ? "1" : "2" });
        }
        m["check"] = ok ? "1" : "2";
        return new JsonObject
        {
            ["fixmedins_code"] = S(d, "fixmedins_code"),
            ["fixmedins_name"] = S(d, "fixmedins_name"),
            ["fix_blng_admdvs"] = S(d, "fix_blng_admdvs"),
            ["setl_mon"] = mon,
            ["stmt_begndate"] = begin.ToString("yyyy-MM-dd"),
            ["stmt_enddate"] = begin.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
            ["stmt_status"] = ok ? "1" : "2",
            ["memo"] = up.Count == 0 ? "未上传月度结算信息" : ok ? "对账一致" : "对账不一致",
            ["err_msg"] = up.Count == 0 ? "未上传月度结算信息" : ok ? "对账一致" : "对账不一致",
            ["totlMonStmtRsltDetailList"] = list,
        };
    }

    // ---- settlement lists (4101A/4103) -------------------------------------------------------------------
    JsonObject ListUpload(JsonNode d)
    {
        var setlId = S(d?["setlinfo"], "setl_id");
        if (Empty(setlId) || Obj("settles")[setlId] == null) throw new Fail("结算信息不存在：" + setlId);
        Obj("lists")[setlId] = d.DeepClone();
        return new JsonObject { ["setl_list_id"] = "QD" + setlId };
    }

    JsonObject ListQuery(JsonNode d)
    {
        var setlId = S(d, "setl_id");
        if (Empty(setlId) || Obj("settles")[setlId] is not JsonObject s) throw new Fail("结算信息不存在：" + setlId);
        var list = Obj("lists")[setlId];
        return new JsonObject
        {
            ["setlinfo"] = Copy(s),
            ["payinfo"] = new JsonArray(new JsonObject { ["fund_pay_type"] = "310100", ["fund_payamt"] = D(s, "hifp_pay") }, new JsonObject { ["fund_pay_type"] = "310200", ["fund_payamt"] = D(s, "acct_pay") }),
            ["diseinfo"] = list?["diseinfo"]?.DeepClone() ?? new JsonArray(),
            ["opspdiseinfo"] = new JsonArray(),
            ["iteminfo"] = new JsonArray(),
            ["oprninfo"] = new JsonArray(),
            ["icuinfo"] = new JsonArray(),
            ["bldinfo"] = new JsonArray(),
        };
    }

    // ---- self-paid uploads (42xx) ----------------------------------------------------------------------
    JsonObject SelfPay(string id, bool add = true)
    {
        if (Empty(id)) throw new Fail("医药机构就诊ID为空");
        if (Obj("selfpay")[id] is JsonObject o) return o;
        if (!add) throw new Fail("自费就诊信息不存在：" + id);
        return (JsonObject)(Obj("selfpay")[id] = new JsonObject { ["fees"] = new JsonObject(), ["cplt_flag"] = "0" });
    }

    JsonObject SelfPayOpt(JsonNode d)
    {
        var m = d?["mdtrtinfo"];
        var sp = SelfPay(S(m, "fixmedins_mdtrt_id"));
        sp["kind"] = "opt";
        sp["info"] = m.DeepClone();
        sp["diseinfo"] = d?["diseinfo"]?.DeepClone();
        foreach (var f in d?["feedetail"] as JsonArray ?? new JsonArray()) sp["fees"].AsObject()[S(f, "feedetl_sn") ?? NewId("FD")] = f.DeepClone();
        return new JsonObject { ["cnt"] = sp["fees"].AsObject().Count };
    }

    JsonObject SelfPayIpt(JsonNode d)
    {
        var m = d?["ownPayPatnMdtrtD"];
        var sp = SelfPay(S(m, "fixmedins_mdtrt_id"));
        sp["kind"] = "ipt";
        sp["info"] = m.DeepClone();
        sp["diseinfo"] = d?["ownPayPatnDiagListD"]?.DeepClone();
        return new JsonObject();
    }

    JsonObject SelfPayFees(JsonNode d)
    {
        int n = 0;
        foreach (var f in d?["fMIOwnpayPatnFeeListDDTO"] as JsonArray ?? new JsonArray())
        {
            SelfPay(S(f, "fixmedins_mdtrt_id"), false)["fees"].AsObject()[S(f, "feedetl_sn") ?? NewId("FD")] = f.DeepClone();
            n++;
        }
        return new JsonObject { ["cnt"] = n };
    }

    JsonObject SelfPayComplete(JsonNode d)
    {
        SelfPay(S(d, "fixmedins_mdtrt_id"), false)["cplt_flag"] = S(d, "cplt_flag");
        return new JsonObject();
    }

    JsonObject SelfPayDelete(JsonNode d)
    {
        var id = S(d, "fixmedins_mdtrt_id");
        SelfPay(id, false);
        Obj("selfpay").Remove(id);
        return new JsonObject();
    }

    JsonObject SelfPayFeeQuery(JsonNode d)
    {
        var fees = SelfPay(S(d, "fixmedins_mdtrt_id"), false)["fees"].AsObject().Select(s => s.Value).ToList();
        var data = new JsonArray(fees.Select(f => (JsonNode)new JsonObject
        {
            ["fixmedins_mdtrt_id"] = S(d, "fixmedins_mdtrt_id"), ["feedetl_sn"] = S(f, "feedetl_sn"), ["med_list_codg"] = S(f, "med_list_codg"),
            ["medins_list_name"] = S(f, "medins_list_name"), ["cnt"] = D(f, "cnt"), ["pric"] = D(f, "pric"), ["det_item_fee_sumamt"] = D(f, "det_item_fee_sumamt"),
        }).ToArray());
        return Page(data, d);
    }

    JsonObject SelfPayQuery(JsonNode d)
    {
        var name = S(d, "psn_name");
        var data = new JsonArray(Obj("selfpay").Where(s => Empty(name) || (S(s.Value["info"], "psn_name") ?? "").Contains(name))
            .Select(s => (JsonNode)new JsonObject
            {
                ["fixmedinsMdtrtId"] = s.Key, ["psn_name"] = S(s.Value["info"], "psn_name"), ["certno"] = S(s.Value["info"], "certno"),
                ["medfee_sumamt"] = D(s.Value["info"], "medfee_sumamt"), ["fee_cnt"] = s.Value["fees"].AsObject().Count, ["cplt_flag"] = S(s.Value, "cplt_flag"),
            }).ToArray());
        return Page(data, d);
    }

    static JsonObject Page(JsonArray all, JsonNode d)
    {
        int num = Math.Max(1, (int)D(d, "page_num")), size = (int)D(d, "page_size");
        if (size <= 0) size = 200;
        var rows = all.Skip((num - 1) * size).Take(size).Select(s => s.DeepClone()).ToArray();
        return new JsonObject
        {
            ["recordCounts"] = all.Count, ["pages"] = (all.Count + size - 1) / size, ["firstPage"] = num == 1, ["lastPage"] = num * size >= all.Count,
            ["size"] = rows.Length, ["pageSize"] = size, ["pageNum"] = num, ["data"] = new JsonArray(rows),
        };
    }

    // ---- stock (35xx) -------------------------------------------------------------------------------
    JsonObject StockUpload(string infno, JsonNode d)
    {
        if (Empty(S(d, "fixmedins_bchno"))) throw new Fail("定点医药机构批次流水号为空");
        if (Empty(S(d, "med_list_codg"))) throw new Fail("医疗目录编码为空：" + S(d, "fixmedins_hlist_name"));
        var rec = Copy(d);
        rec["infno"] = infno;
        rec["time"] = Now;
        Obj("stock")[NewId("KC")] = rec;
        return new JsonObject { ["retRslt"] = "1" };
    }

    JsonObject StockRemove(JsonNode d)
    {
        var keys = Obj("stock").Where(s => S(s.Value, "fixmedins_bchno") == S(d, "fixmedins_bchno")).Select(s => s.Key).ToList();
        if (keys.Count == 0) throw new Fail("未找到上传记录：" + S(d, "fixmedins_bchno"));
        foreach (var k in keys) Obj("stock").Remove(k);
        return new JsonObject { ["cnt"] = keys.Count };
    }

    JsonObject StockQuery(string infno, JsonNode d)
    {
        var kinds = infno == "3512" ? new[] { "3503", "3504" } : new[] { "3505", "3506" };
        var rows = Obj("stock").Select(s => s.Value).Where(s => kinds.Contains(S(s, "infno")) && (Empty(S(d, "med_list_codg")) || S(s, "med_list_codg") == S(d, "med_list_codg"))).ToList();
        return new JsonObject
        {
            ["result"] = new JsonObject { ["cnt"] = rows.Count.ToString(), ["sum_cnt"] = rows.Sum(s => D(s, "purc_retn_cnt") + D(s, "sel_retn_cnt")).ToString(CultureInfo.InvariantCulture), ["trac_codes"] = string.Join(",", rows.SelectMany(s => (s["drugtracinfo"] as JsonArray ?? new JsonArray()).Select(t => S(t, "drug_trac_codg")))) },
        };
    }

    JsonObject TraceQuery(JsonNode d)
    {
        var codes = (S(d, "trace_codes") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
        // One row per code found on a stock upload, with the drug that upload named.
        var found = codes.Distinct().Select(c => (code: c, s: Obj("stock").Select(s => s.Value).LastOrDefault(s => (s["drugtracinfo"] as JsonArray ?? new JsonArray()).Any(t => S(t, "drug_trac_codg") == c)))).Where(f => f.s != null).ToList();
        var list = new JsonArray(found.Select(f => (JsonNode)new JsonObject
        {
            ["province_id"] = S(f.s, "med_list_codg"), ["drug_code"] = S(f.s, "fixmedins_hlist_id"), ["drug_name"] = S(f.s, "fixmedins_hlist_name"), ["trace_code"] = f.code,
        }).ToArray());
        return new JsonObject { ["data"] = new JsonObject { ["returnCode"] = found.Count > 0 ? 1 : 0, ["returnMsg"] = found.Count > 0 ? "成功" : "未找到追溯码", ["dataList"] = list } };
    }

    // The lines the hospital sent with an MI code (stock and fee uploads), its own code and name.
    IEnumerable<JsonNode> Lines() => Obj("stock").Select(s => s.Value).Concat(Obj("visits").SelectMany(v => v.Value["fees"].AsObject().Select(f => f.Value))).Where(s => !Empty(S(s, "med_list_codg")));
    static string Hosp(JsonNode s) => S(s, "fixmedins_hlist_id") ?? S(s, "medins_list_codg");
    static string Name(JsonNode s) => S(s, "fixmedins_hlist_name") ?? S(s, "medins_list_name");

    JsonObject Catalog(JsonNode d)
    {
        // The centre's catalog: the codes it was sent, named as the hospital's uploads name them,
        // and the code or name asked for.
        var code = S(d, "hilist_code");
        var name = S(d, "hilist_name");
        var rows = Lines().Select(s => (code: S(s, "med_list_codg"), name: Name(s) ?? S(s, "med_list_codg"), pric: D(s, "pric"))).ToList();
        if (!Empty(code)) rows.Add((code, code, 0m));
        else if (!Empty(name) && !rows.Any(r => r.name.Contains(name))) rows.Add(("T" + Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(name))).Substring(0, 10), name, 0m));
        var names = rows.Where(r => (Empty(code) || r.code == code) && (Empty(name) || r.name.Contains(name)))
            .GroupBy(r => r.code).Select(g => (JsonNode)new JsonObject
            {
                ["hilist_code"] = g.Key, ["hilist_name"] = g.First().name, ["chrgitm_lv"] = "01",
                ["hilist_pric_uplmt_amt"] = g.Max(r => r.pric), ["updt_time"] = Now,
            }).ToArray();
        return Page(new JsonArray(names), d);
    }

    JsonObject Matches(string infno, JsonNode d)
    {
        // 1316 the medical catalogue's codes against the centre's (the same codes here), 1317 the
        // institution's own items against the codes it sent them with.
        if (infno == "1317" && S(d, "fixmedins_code") != S(Env, "fixmedins_code")) throw new Fail("只能查询本机构的目录匹配信息");
        string Arg(string key) => S(d, key) ?? "";
        var rows = Lines().Where(s => (Arg("med_list_codg") == "" || S(s, "med_list_codg") == Arg("med_list_codg")) && (Arg("hilist_code") == "" || S(s, "med_list_codg") == Arg("hilist_code"))
                && (Arg("medins_list_codg") == "" || Hosp(s) == Arg("medins_list_codg")) && (Arg("medins_list_name") == "" || (Name(s) ?? "").Contains(Arg("medins_list_name"))))
            .GroupBy(s => infno == "1316" ? S(s, "med_list_codg") : Hosp(s) + "|" + S(s, "med_list_codg")).Select(g => g.First())
            .Select(s => (JsonNode)(infno == "1316"
                ? new JsonObject { ["med_list_codg"] = S(s, "med_list_codg"), ["hilist_code"] = S(s, "med_list_codg"), ["hilist_name"] = Name(s), ["list_type"] = S(d, "list_type"), ["insu_admdvs"] = S(d, "insu_admdvs"), ["vali_flag"] = "1" }
                : new JsonObject { ["fixmedins_code"] = S(d, "fixmedins_code"), ["medins_list_codg"] = Hosp(s), ["medins_list_name"] = Name(s), ["med_list_codg"] = S(s, "med_list_codg"), ["list_type"] = S(d, "list_type"), ["vali_flag"] = "1" })).ToArray();
        return Page(new JsonArray(rows), d);
    }
}
