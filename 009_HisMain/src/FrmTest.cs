/*
 * A test form open only to super managers, where each button reads parameters from the left input
 * box, runs one maintenance or diagnostic action and writes the result to the right output box.
 * Long jobs run off the UI thread: the trace-code paging runs inside LoadingHelper, and the
 * fixed-institution crawl runs in a task. Both send text back through PrintLog and SetOutput,
 * which marshal to the UI thread. Server calls go through the nested DaBLL, whose methods are
 * bound to Web API routes by attribute. Other actions open database connections directly or load
 * an assembly by reflection. Several handlers fill an empty input box with a JSON template and
 * return, so the first click shows the fields and the second click runs the action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using EvtaVia.Win;
using JsonHelper = EvtaVia.Win.JsonHelper;
using EvtaVia.Win.Print.Rubylong;
using His.Com;
using His.Com.MI;
using static His.Com.MI.MICom;
using His.Com.MI.Model;
using His.Com.Win.MI;
using His.DBModel;

namespace His.Main
{
    /// <summary>
    /// Derives from FrmBase, which supplies IsSupperManager, ShowQuestion, ShowMessage and
    /// ShowMessageBox used by the handlers below.
    /// </summary>
    public class FrmTest : FrmBase
    {

        /// <summary>
        /// These controls are created and wired in InitializeComponent, so the Click wiring there,
        /// not the field name, decides which handler runs; for example, btnBarcodeSearch runs
        /// button5_Click_1.
        /// </summary>
        Button button1;
        GroupBox groupBox1;
        GroupBox groupBox2;
        Splitter splitter1;
        RichTextBox txtInput;
        GroupBox groupBox3;
        RichTextBox txtOutput;
        Button btnClassToSql;

        Button btnBarcodeSearch;
        Button btnClientPush;
        Button btn_mi_traceCodeToDrugInfo;
        Button btn_CreateToken;
        Button btnConfRead;
        Button btnConfWrite;
        Button btnSqlUpload;
        Button btnSqlUpload_Upgrade;
        Button btnGetRsaPublicKey;
        Button btnLocalNo;
        Button btnClientSN;
        Button btnGetRsaKey;
        Button btnTest001;
        Button btnTest002;
        Button btn_GetMachineId;
        Button btn_VerifyLicense_Local;
        Button btn_VerifyLicense_Server;
        Button btn_ToMD5;

        /// <summary>
        /// One DaBLL instance is shared by every handler for server requests; its NewId also gives
        /// the batch tag used by the trace-code job.
        /// </summary>
        private DaBLL BLLObj { get; } = new DaBLL();

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each method carries a WebApi route attribute and hands its argument to GetResult
        /// inherited from BLLBase; the three calls differ only in route and argument type.
        /// </summary>
        class DaBLL : BLLBase
        {
            [WebApi("api/MI/MICom/SaveDrugByTraceCode")]
            public ApiResult SaveDrugByTraceCode(SaveDrugByTraceCodeArg arg)
            {
                return base.GetResult(arg);
            }

            [WebApi("api/EvtaVia/Upgrade/SqlScriptUpload")]
            public ApiResult SqlScriptUpload(Sys_SqlScript arg)
            {
                return base.GetResult(arg);
            }

            [WebApi("api/EvtaVia/Upgrade/SqlLastQuery")]
            public ApiResult SqlLastQuery()
            {
                return base.GetResult();
            }
        }

        /// <summary>
        /// Deserialization target for one page of the fixed-institution query: paging counters plus
        /// the data list, of which GetHebeiFixmedins reads only data.
        /// </summary>
        class M_定点机构主
        {
            public int pageNum { get; set; }
            public int pageSize { get; set; }
            public int size { get; set; }
            public int startRow { get; set; }
            public int endRow { get; set; }
            public int pages { get; set; }
            public int recordCounts { get; set; }
            public List<M_定点机构data> data { get; set; }
        }

        /// <summary>
        /// One institution row. GetHebeiFixmedins copies its code, name, type, level and creation
        /// time into MI_fixmedins, but takes conntype from the request input rather than from this
        /// row.
        /// </summary>
        class M_定点机构data
        {
            public string fixmedinsName { get; set; }
            public string fixmedinsCode { get; set; }
            public DateTime? crteTime { get; set; }
            public string fixmedinsType { get; set; }
            public string conntype { get; set; }
            public string dedcHospLv { get; set; }
        }

        /// <summary>
        /// Appends one line prefixed with a millisecond timestamp, e.g. "[14:03:07.512]：msg". Off
        /// the UI thread it re-invokes itself through Invoke, so the RichTextBox is only touched on
        /// its owning thread.
        /// </summary>
        void PrintLog(string log)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(PrintLog), log);
                return;
            }
            txtOutput.AppendText($"[{DateTime.Now:HH:mm:ss.fff}]：{log}\r\n");
        }

        /// <summary>
        /// Same thread marshalling as PrintLog, but puts the line break before the text and adds no
        /// timestamp.
        /// </summary>
        void PrintLogNoTime(string log)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(PrintLogNoTime), log);
                return;
            }
            txtOutput.AppendText($"\r\n{log}");
        }

        /// <summary>
        /// Replaces the whole output box with the result instead of appending, marshalled to the UI
        /// thread like PrintLog.
        /// </summary>
        void SetOutput(string result)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(SetOutput), result);
                return;
            }
            txtOutput.Clear();
            txtOutput.AppendText($"\r\n{result}\r\n");
        }

        /// <summary>
        /// Anyone other than a super manager gets a message and the form closes during Load, before
        /// any button can be used.
        /// </summary>
        private void FrmTest_Load(object sender, EventArgs e)
        {
            if (!IsSupperManager)
            {
                this.ShowMessageBox("测试窗口，只有超级管理员可操作");
                this.Close();
            }
        }

        #region 追溯码

        /// <summary>
        /// The first input line is "pageSize,syncType,tag"; each later non-blank line is one trace
        /// code, trimmed and de-duplicated, and the codes are sent in pages to a medical-insurance
        /// drug query.
        /// </summary>
        private void btn_mi_traceCodeToDrugInfo_Click(object sender, EventArgs e)
        {
            // An empty input box has no config line to parse, so the handler reports a
            // configuration error and stops.
            if (txtInput.Lines.Length < 1)
            {
                this.ShowMessage("配置错误");
                return;
            }

            if (!ShowQuestion("确实要处理追溯码的药品信息吗？该过程将持续较长时间", "处理追溯码确认")) return;

            string[] confs = txtInput.Lines[0].SplitByNotEmpty(",");

            // Returns null for an index past the end instead of throwing, so a config line with
            // fewer than three fields still parses; tag then becomes null.
            string ht(int index)
            {
                if (index < confs.Length)
                {
                    return confs[index];
                }
                return null;
            }

            int pageSize = ht(0).ToInt();
            int syncType = ht(1).ToInt();
            string tag = ht(2);
            this.txtOutput.Clear();
            // The query is deferred, so Count and every later Skip/Take re-run it against
            // txtInput.Lines. Blank lines are removed before Skip(1), so the line skipped is the
            // first non-blank one.
            var traceCodeLines = txtInput.Lines.Where(s => s.IsNotEmpty()).Skip(1).Select(s => s.Trim()).Distinct();
            var total = traceCodeLines.Count();
            // Ceiling division: 25 codes with pageSize 10 give (25 + 9) / 10 = 3 pages of 10, 10
            // and 5.
            int pageTotal = (total + pageSize - 1) / pageSize;

            System.Text.StringBuilder datas = new System.Text.StringBuilder();

            // Built once, outside the page loop, so every page saved by one click shares a single
            // AddTag and remark; only DataList is replaced per page.
            var saveArg = new SaveDrugByTraceCodeArg()
            {
                AddTag = BLLObj.NewId(),
                AddRemark = tag,
            };

            // pageTotal sets the progress range. Progress advances once per page handled; pages
            // whose query or save fails continue without advancing it.
            LoadingHelper.LoadingShow(this, () =>
            {
                for (int page = 0; page < pageTotal; page++)
                {
                    int skips = page * pageSize;
                    var pagedTrace = traceCodeLines.Skip(skips).Take(pageSize);
                    // Each page's codes are sent as one comma-joined string in the trace_codes
                    // field of the query.
                    string trace_codes = string.Join(",", pagedTrace);
                    PrintLog("处理追溯码：" + trace_codes);
                    var r = His.Com.Win.MI.MIAction.Action(EmMIAction.藿铎云_药品上行交易_药品动态信息查询_ELS7009, arg =>
                    {
                        arg.SetValue("trace_codes", trace_codes);
                    });
                    // The result converts to bool for success; a failed page is logged and the
                    // loop moves to the next page.
                    if (!r)
                    {
                        PrintLog("追溯码获取药品信息失败，" + r.msg);
                        continue;
                    }
                    PrintLog("追溯码获取药品信息成功 " + r.msg);
                    var dataList = r.GetTagObj<List<MI_ELS7009_opt_dataList>>("dataList");
                    // With syncType 1 each page is saved through SaveDrugByTraceCode and nothing
                    // is collected for display; any other value falls through and builds
                    // tab-separated text.
                    if (syncType == 1)
                    {
                        saveArg.DataList = dataList;
                        var saveR = BLLObj.SaveDrugByTraceCode(saveArg);
                        if (!saveR)
                        {
                            PrintLog(saveR.msg);
                            continue;
                        }
                        PrintLog("后台数据处理完成");
                        LoadingHelper.LoadingProgressAdd(this);
                        continue;
                    }
                    // Each drug row starts on a new line with 14 tab-terminated fields, from
                    // province_id to trace_code, ready to paste into a spreadsheet.
                    foreach (var row in dataList)
                    {
                        datas.Append("\r\n");
                        datas.Append($"{row.province_id}\t");
                        datas.Append($"{row.drug_code}\t");
                        datas.Append($"{row.drug_name}\t");
                        datas.Append($"{row.dosform}\t");
                        datas.Append($"{row.spec}\t");
                        datas.Append($"{row.convrat}\t");
                        datas.Append($"{row.pacmatl}\t");
                        datas.Append($"{row.unt}\t");
                        datas.Append($"{row.aprvno}\t");
                        datas.Append($"{row.prodentp_name}\t");
                        datas.Append($"{row.dcla_entp_name}\t");
                        datas.Append($"{row.drug_prod_name}\t");
                        datas.Append($"{row.drug_udi}\t");
                        datas.Append($"{row.trace_code}\t");
                    }
                    LoadingHelper.LoadingProgressAdd(this);
                }

                // Only syncType 0 shows the collected text, which replaces the output box once
                // after all pages are done.
                if (syncType == 0)
                {
                    SetOutput($"{datas}");
                }

            }, () => { }, pageTotal);



        }

        #endregion

        /// <summary>
        /// Runs the crawl on a thread-pool task, so its loop and one-second pauses do not freeze
        /// the form; it reaches the controls only through Invoke and ThreadInvoke.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                this.GetHebeiFixmedins();
            });
        }

        /// <summary>
        /// Loops over result pages, reading all paging state from the input box on each pass. Each
        /// pass fetches one page, inserts its rows, then writes the next page number back into the
        /// input. It stops when the page number passes the maximum, the HTTP call fails or a page
        /// comes back empty.
        /// </summary>
        private void GetHebeiFixmedins()
        {
            string urlFormat = "http://ylbzj.hebei.gov.cn:8001/ld_bbs/directConn/selectFixmedins?pageNum={0}&pageSize={1}&conntype={2}&prntAdmdvs={3}&fixmedinsType={4}&_timeout={5}";
            while (true)
            {
                // Input is read through Invoke because this method runs on a background thread.
                string inputText = (string)this.Invoke(new Func<string>(() => txtInput.Text));
                // An empty input is answered with a message and a five-line template in the order
                // parsed below (page number, page size, prntAdmdvs, conntype, maximum page), and
                // the crawl stops.
                if (inputText.IsEmpty())
                {
                    MessageBox.Show("请输入参数");
                    this.ThreadInvoke(new Action(() =>
                    {
                        txtInput.Clear();
                        txtInput.AppendText("1\r\n");
                        txtInput.AppendText("16\r\n");
                        txtInput.AppendText("130100\r\n");
                        txtInput.AppendText("FMS\r\n");
                        txtInput.AppendText("10\r\n");
                    }));
                    return;
                }

                // At least five lines are needed. Note the order: line three is prntAdmdvs and
                // line four is conntype, while the URL takes them the other way round.
                var args = inputText.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
                int pageNum = args[0].ToInt();
                int pageSize = args[1].ToInt();
                string conntype = args[3];
                string prntAdmdvs = args[2];
                string fixmedinsType = "H";
                // The timeout parameter is the UTC time six months from now, turned into a
                // timestamp by ToTimestampA.
                long timeout = DateTime.UtcNow.AddMonths(6).ToTimestampA();
                int maxPage = args[4].ToInt();
                // After the last page, the input is rewritten with maxPage + 1, so the next pass
                // ends here. With maxPage 10, pages 1 to 10 are fetched, then 11 > 10 stops.
                if (pageNum > maxPage)
                {
                    PrintLog($"已执行了：{maxPage} 页，结束吧");
                    return;
                }

                string url = string.Format(urlFormat, pageNum, pageSize, conntype, prntAdmdvs, fixmedinsType, timeout);
                var http = new HttpEasy();
                string response = null;
                int httpCode = http.Get(url, ref response);
                // Any non-200 status ends the crawl. The input still holds the failed page number,
                // so running it again resumes from that page.
                if (httpCode != 200)
                {
                    PrintLog($"请求错误：{httpCode}，{response}");
                    return;
                }
                this.ThreadInvoke(new Action(() => txtOutput.Clear()));
                PrintLog("请求成功，\r\n " + response);

                var result = response.JsonToObject<ApiResult<M_定点机构主>>();
                // The null-conditional chain treats a missing result, missing data or an empty
                // list alike as "no data" and ends the crawl.
                if (!(result.data?.data?.Count > 0))
                {
                    PrintLog("数据为空");
                    return;
                }

                // A new connection to the local catalog database, using Windows integrated
                // security, is opened for each page.
                var db = new DBContext("Data Source=.;Initial Catalog=as_his_miCatalog;Integrated Security=SSPI;");
                foreach (var item in result.data.data)
                {
                    // Each row also stores the request's prntAdmdvs, conntype, pageNum and
                    // pageSize, so inserted rows can be traced back to the page that produced
                    // them.
                    db.Insert("MI_fixmedins", new
                    {
                        prntAdmdvs,
                        conntype,
                        item.fixmedinsCode,
                        item.fixmedinsName,
                        item.fixmedinsType,
                        item.dedcHospLv,
                        item.crteTime,
                        pageNum,
                        pageSize
                    });
                }

                // The input box is the loop's only state. Writing pageNum + 1 here is what moves
                // the crawl forward, and it leaves the input ready to resume if the crawl stops.
                this.ThreadInvoke(new Action(() =>
                {
                    txtInput.Clear();
                    txtInput.AppendText($"{pageNum + 1}\r\n");
                    txtInput.AppendText($"{pageSize}\r\n");
                    txtInput.AppendText(prntAdmdvs + "\r\n");
                    txtInput.AppendText(conntype + "\r\n");
                    txtInput.AppendText($"{maxPage}\r\n");
                }));
                // Waits one second between page requests.
                System.Threading.Thread.Sleep(1000);
            }
        }

        /// <summary> 生成原型sql </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The first line is "code,tableName,id[,p1]", with an ASCII or full-width comma. Each
            // later line is space-separated: a leading token, column name, caption, type, an
            // optional size "n" or "n,m", then flags whose layout p1 selects.
            string cont = txtInput.Text;
            // Every '\r' and '\n' is its own separator, so each piece, blank or not, gets its own
            // index i. A blank piece has no pp[1], so it ends generation through the catch.
            var lines = cont.Split(new char[] { '\r', '\n' });
            string code = "";
            string tableName = "";
            string id = "";
            // p1 = 1 reads token 5 as the code mark, token 6 as not-null and token 7 as the
            // remark. p1 = 0 reads token 5 as not-null and token 6 as the remark. Other values
            // ignore the flags.
            int p1 = 0;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < lines.Length; i++)
            {
                MTable m = new MTable();
                try
                {
                    string line = lines[i];
                    // The header line emits a delete of any existing schema rows for the same
                    // interface code and table, then opens the insert that the union-all selects
                    // below feed.
                    if (i == 0)
                    {
                        var p = line.Split(new[] { ',', '，' });
                        code = p[0];
                        tableName = p[1];
                        id = p[2];
                        if (p.Length > 3)
                        {
                            p1 = p[3].ToInt();
                        }
                        sb.AppendLine("delete from MI_TableSchema where 接口编号 = '" + code + "' and 表名 = '" + tableName + "'");
                        sb.AppendLine("go");
                        sb.AppendLine("insert into MI_TableSchema");
                        continue;
                    }

                    // The split is on single spaces with empty entries kept, so two spaces in a
                    // row add an empty token and shift every later position.
                    var pp = line.Split(new string[] { " " }, StringSplitOptions.None);
                    // ColIndex is the line's position in the split text, so the first column line
                    // gets 1.
                    m.ColIndex = i;
                    m.ColName = pp[1];
                    m.ColCaption = pp[2];
                    m.ColType = pp[3];

                    if (pp.Length > 4)
                    {
                        // A size of "12,2" gives Size1 12 and Size2 2; a size of "50" gives Size1
                        // 50 and leaves Size2 at 0.
                        var size = pp[4].Split(new char[] { ',' });
                        m.Size1 = size[0].ToInt();
                        if (size.Length > 1)
                        {
                            m.Size2 = size[1].ToInt();
                        }
                    }

                    if (p1 == 1)
                    {
                        if (pp.Length > 5 && pp[5].ContainsLike("Y"))
                        { m.CodeMark = "Y"; }
                        if (pp.Length > 6 && pp[6].ContainsLike("Y"))
                        { m.NotNull = "Y"; }
                        if (pp.Length > 7)
                        { m.ColRemark = pp[7] ?? ""; }
                    }
                    else if (p1 == 0)
                    {
                        if (pp.Length > 5 && pp[5].ContainsLike("Y"))
                        { m.NotNull = "Y"; }
                        if (pp.Length > 6)
                        { m.ColRemark = pp[6] ?? ""; }
                    }
                    // The remark is rebuilt from every parsed part. For example, caption 名称, type
                    // 字符型 and size 50 with default flags give "名称 字符型(50,0) N N " plus any
                    // original remark.
                    m.ColRemark = $"{m.ColCaption} {m.ColType}({m.Size1},{m.Size2}) {m.CodeMark} {m.NotNull} {m.ColRemark}";

                    // Each column becomes one select of literal values, and the rows are joined by
                    // union all into a single insert-select.
                    sb.Append($"select '{code}','{tableName}','{id}',{i},'{pp[1]}','{m.ColRemark}',Null,0,0,");
                    if (new[] { "数值型", "数字型" }.Any(s => s.ContainsLike(m.ColType)))
                    {
                        // A numeric type with a scale becomes decimal (size 12,2 →
                        // 'decimal',18,12,2); without a scale it becomes int (size 10 →
                        // 'int',4,10,0).
                        if (m.Size2 > 0)
                        {
                            sb.Append($"'decimal',18,{m.Size1},{m.Size2}");
                        }
                        else
                        {
                            sb.Append($"'int',4,{m.Size1},0");
                        }
                    }
                    else if (m.ColType.ContainsLike("日期型"))
                    {
                        sb.Append($"'date',4,0,0");
                    }
                    else if (m.ColType.ContainsLike("日期时间型"))
                    {
                        sb.Append($"'datetime',4,0,0");
                    }
                    else
                    {
                        // Any unrecognised type becomes varchar, with Size1 written as both the
                        // length and the precision.
                        sb.Append($"'varchar',{m.Size1},{m.Size1},0");
                    }

                    // The nullable flag is 0 when the not-null mark holds "Y", otherwise 1.
                    if (m.NotNull.ContainsLike("Y"))
                    {
                        sb.Append($",0");
                    }
                    else
                    {
                        sb.Append($",1");
                    }

                    sb.Append($",''");

                    // Every row except the one from the final split entry is followed by union
                    // all, so the generated statement has no trailing union.
                    if (i != lines.Length - 1)
                    {
                        sb.Append(" union all");
                    }

                    sb.AppendLine();
                }
                catch (Exception ex)
                {
                    // An exception on any line replaces the output with that line's index and
                    // message, and no partial SQL is shown.
                    txtOutput.Text = $"处理第 {i} 行数据出错，{ex.Message}";
                    return;
                }



            }

            sb.AppendLine();
            sb.AppendLine("go");
            sb.AppendLine();
            // After the batch separator come a verification select and a commented-out
            // P_CreateTable call for the table.
            sb.AppendLine("select * from MI_TableSchema where 接口编号 = '" + code + "' and 表名 = '" + tableName + "'");
            sb.AppendLine("-- P_CreateTable '" + tableName + "'");

            txtOutput.Text = sb.ToString();
        }


        /// <summary>
        /// Holds one parsed column. The "N" flags and zero sizes are defaults, so the rebuilt
        /// remark keeps the same layout when optional tokens are missing.
        /// </summary>
        class MTable
        {
            public int ColIndex { get; set; }
            public string ColName { get; set; }
            public string ColType { get; set; }
            public string ColRemark { get; set; } = string.Empty;
            public string CodeMark { get; set; } = "N";
            public string NotNull { get; set; } = "N";

            public int Size1 { get; set; } = 0;
            public int Size2 { get; set; } = 0;

            public string ColCaption { get; set; } = string.Empty;
        }

        private void btnClassToSql_Click(object sender, EventArgs e)
        {
            //类转SQL select   ,'' as ,'' as 

            var cont = txtInput.Text;

            // Turns pasted C# property declarations into a select-list fragment by plain text
            // replacement, e.g. "public string Name { get; set; }" → ",'' as Name ". Nullable
            // forms are replaced before their plain forms; otherwise "public int" would match
            // first and leave "?" behind. Summary tags are stripped only when followed by exactly
            // "\n".
            txtOutput.Text = cont
                .Replace("/// <summary>\n", "")
                .Replace("/// </summary>\n", "")

                .Replace("{ set; get; }", "")
                .Replace("{ get; set; }", "")

                .Replace("///", "--")

                .Replace("public string", ",'' as")
                .Replace("public DateTime?", ",Null as")
                .Replace("public DateTime", ",'yyyy-MM-dd' as")
                .Replace("public decimal?", ",Null as")
                .Replace("public decimal", ",0.0 as")
                .Replace("public int?", ",Null as")
                .Replace("public int", ",0 as");
        }

        /// <summary>条码查询</summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            // Sends the trimmed input as code to a service on the local machine at port 2002,
            // prints the success flag and message, and on success prints each ExtendData entry as
            // "key: value".
            var r = GlobalTool.GetExternData("127.0.0.1", 2002, "QueryDrug_mxnzp", new { code = txtInput.Text.Trim() });
            txtOutput.AppendText($"{r.success}\r\n");
            txtOutput.AppendText(r.msg + "\r\n");
            if (r)
            {
                foreach (var item in r.ExtendData)
                {
                    txtOutput.AppendText(item.Key + ": " + item.Value + "\r\n");
                }
            }
        }

        private void btnClientPush_Click(object sender, EventArgs e)
        {
            // Builds a Say-type client push whose Data carries the input text under "msg", then
            // shows whether the push succeeded.
            His.Com.ClientPush.ArgPush arg = new Com.ClientPush.ArgPush();
            arg.SetPushType(His.Com.EmClientPushType.Say);
            arg.Data = new EvtaVia.DictExtend();
            arg.Data.SetValue("msg", txtInput.Text);

            var r = His.Com.Win.ClientPushTool.Push(arg);
            this.txtOutput.AppendText($"推送结果：{r.success} \r\n");
            this.txtOutput.AppendText("msg：" + r.msg + " \r\n");
        }

        private void btn_CreateToken_Click(object sender, EventArgs e)
        {
            // An empty input gets a JSON template for the six fields read below, and the method
            // returns so the fields can be filled in.
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = new
                {
                    DllPath = "",
                    OrgName = "",
                    OrgInfo = "",
                    OrgCode = "",
                    DBPwd = "",
                    MachineId = ""
                }.ToJson();
                return;
            }

            if (!base.ShowQuestion("创建 Token ??")) return;
            var cont = txtInput.Text.JsonToObject<DictExtend>();
            string path = cont.GetValue("DllPath");

            // When DllPath is empty, a fixed local build path of the token tool is used instead.
            if (path.IsEmpty()) path = @"D:\work\EvtaVia\code\0501-hos-his\client\Config\His.Config.Token\bin\Debug\His.Config.Token.exe";

            var orgName = cont.GetValue("OrgName");
            var orgInfo = cont.GetValue("OrgInfo");
            var orgCode = cont.GetValue("OrgCode");
            var dbPwd = cont.GetValue("DBPwd");
            var machineId = cont.GetValue("MachineId");

            // Loads the token assembly and calls the static CreateTokenKey(orgName, orgInfo,
            // machineId) by reflection. The returned dictionary must hold the four keys read in
            // the insert below.
            var asm = System.Reflection.Assembly.LoadFrom(path);

            var classObj = asm.GetType("His.Config.Token.Tools");
            var method = classObj.GetMethod("CreateTokenKey");
            var r0 = method.Invoke(null, new object[] { orgName, orgInfo, machineId });
            var r = r0 as Dictionary<string, string>;

            // Builds six connection strings, one per database, as "Name[<==>]connection string"
            // lines that all use DBPwd.
            System.Text.StringBuilder sb_conf = new System.Text.StringBuilder();
            sb_conf.AppendLine($"CoreDbConnStr[<==>]Server=.;Database=as_his;uid=sa;password={dbPwd};");
            sb_conf.AppendLine($"WorkDbConnStr[<==>]Server=.;Database=as_his_work;uid=sa;password={dbPwd};");
            sb_conf.AppendLine($"EmrDbConnStr[<==>]Server=.;Database=as_his_Emr;uid=sa;password={dbPwd};");
            sb_conf.AppendLine($"MICatalogDbConnStr[<==>]Server=.;Database=as_his_miCatalog;uid=sa;password={dbPwd};");
            sb_conf.AppendLine($"ReportDbConnStr[<==>]Server=.;Database=as_his_report;uid=sa;password={dbPwd};");
            sb_conf.AppendLine($"LogDbConnStr[<==>]Server=.;Database=as_his_log;uid=sa;password={dbPwd};");

            string confData;
            // Without a machine ID the text is encrypted with a fixed key. With one, both key
            // arguments come from MD5 and SHA1 of the machine ID plus a fixed suffix, so only the
            // same machine ID can decrypt it.
            if (machineId.IsEmpty())
            {
                confData = EvtaVia.Helpers.DEncryptAES.Encrypt($"{sb_conf}", "YOUR_CONF_AES_KEY");
            }
            else
            {
                confData = EvtaVia.Helpers.DEncryptAES.Encrypt($"{sb_conf}", EvtaVia.Helpers.StringHelper.MD5EnString($"{machineId}YOUR_MACHINE_KEY_SALT"), EvtaVia.Helpers.StringHelper.SHA1Encrypt($"{machineId}YOUR_MACHINE_KEY_SALT"));
            }

            // Stores the organisation under Id = orgCode with its generated keys, the password and
            // the encrypted configuration; Conf Read later looks it up by that Id.
            var db = new DBContext("Server=127.0.0.1;Database=his;User ID=his;Password=his;");
            db.Insert("Com_Org_Data", new
            {
                Id = orgCode,
                OrgCode = orgCode,
                OrgName = orgName,
                OrgInfo = orgInfo,
                MachineId = machineId,
                RsaTokenKey = r["RsaToken.key"],
                TokenKeyPub = r["TokenKey.Pub"],
                PrivateKey = r["PrivateKey"],
                PublicKey = r["PublicKey"],
                DBPwd = dbPwd,
                ConfData = confData
            });

            base.ShowMessage("创建完成");
        }

        /// <summary>
        /// Projection of the two columns Conf Read needs from Com_Org_Data.
        /// </summary>
        class Com_Org_Data
        {
            public string ConfData { get; set; }
            public string MachineId { get; set; }
        }

        private void btnConfRead_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = new
                {
                    OrgCode = "",
                    MachineId = "",
                }.ToJson();
                return;
            }

            // Input needs OrgCode to find the row; MachineId only chooses which decryption branch
            // runs.
            var cont = txtInput.Text.JsonToObject<DictExtend>();
            string orgCode = cont.GetValue("OrgCode");
            string machineId = cont.GetValue("MachineId");

            var conStr = "Server=127.0.0.1;Database=his;User ID=his;Password=his;";
            var db = new DBContext(conStr);
            var r = db.Query("select ConfData,MachineId from Com_Org_Data where Id = {0}", orgCode).ToEntity<Com_Org_Data>();
            string result;
            // An empty MachineId in the input selects the fixed key. Otherwise the key is derived
            // from the MachineId stored in the row, matching how Token Create and Conf Write
            // encrypt.
            if (machineId.IsEmpty())
            {
                result = EvtaVia.Helpers.DEncryptAES.Decrypt(r.ConfData, "YOUR_CONF_AES_KEY");
            }
            else
            {
                result = EvtaVia.Helpers.DEncryptAES.Decrypt(r.ConfData ?? "", EvtaVia.Helpers.StringHelper.MD5EnString($"{r.MachineId}YOUR_MACHINE_KEY_SALT"), EvtaVia.Helpers.StringHelper.SHA1Encrypt($"{r.MachineId}YOUR_MACHINE_KEY_SALT"));
            }

            // The decrypted text lands in the output box, where it can be edited and saved back
            // with Conf Write.
            txtOutput.Text = result;

            base.ShowMessage("读取完成");
        }

        private void btnConfWrite_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = new
                {
                    OrgCode = "",
                    MachineId = ""
                }.ToJson();
                return;
            }
            // The plaintext to save is taken from the output box, which Conf Read normally fills.
            if (txtOutput.Text.IsEmpty())
            {
                base.ShowMessage("内容为空！");
                return;
            }
            if (!base.ShowQuestion("保存 Conf ??")) return;
            var conStr = "Server=127.0.0.1;Database=his;User ID=his;Password=his;";
            var db = new DBContext(conStr);

            var cont = txtInput.Text.JsonToObject<DictExtend>();
            string data;
            string machineId = cont.GetValue("MachineId");
            // Uses the same key derivation as Token Create, so Conf Read can decrypt the result.
            // Only the machine-bound branch trims the text first.
            if (machineId.IsEmpty())
            {
                data = EvtaVia.Helpers.DEncryptAES.Encrypt(txtOutput.Text ?? "", "YOUR_CONF_AES_KEY");
            }
            else
            {
                data = EvtaVia.Helpers.DEncryptAES.Encrypt(txtOutput.Text.Trim() ?? "", EvtaVia.Helpers.StringHelper.MD5EnString($"{machineId}YOUR_MACHINE_KEY_SALT"), EvtaVia.Helpers.StringHelper.SHA1Encrypt($"{machineId}YOUR_MACHINE_KEY_SALT"));

            }

            // Placeholders are matched by index, not position: {0} gets data, {1} the OrgCode and
            // {2} the machineId. MachineId is overwritten, with an empty value when none was
            // given.
            db.ExecSql("update Com_Org_Data set ConfData = {0},MachineId = {2} where Id = {1}", data, cont.GetValue("OrgCode"), machineId);

            base.ShowMessage("设置完成");
        }

        /// <summary>Sql上传</summary>
        private void btnSqlUpload_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = new
                {
                    Caption = "请输入标题",
                    Remark = ""
                }.ToJson();
                return;
            }

            // The input JSON supplies Caption and Remark; the file chosen below supplies the bytes
            // and the compression flag.
            var argArg = txtInput.Text.JsonToObject<Sys_SqlScript>();
            argArg.IsZip = true;

            using (var ofd = new OpenFileDialog())
            {
                ofd.Title = "请选择SQL文件或压缩文件";
                ofd.Filter = "支持文件|*.sql;*.zip;*.rar;*.7z;*.gz|SQL文件(*.sql)|*.sql|压缩文件(*.zip;*.rar)|*.zip;*.rar|所有文件(*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.Multiselect = false;

                if (ofd.ShowDialog() != DialogResult.OK) return;

                if (ofd.FileName.Contains(".sql"))
                {
                    argArg.IsZip = false;
                }

                // 获取选中的文件路径
                string filePath = ofd.FileName;

                // 判断文件类型（通过扩展名简单判断）
                string extension = System.IO.Path.GetExtension(filePath).ToLower();
                bool isSqlFile = extension == ".sql";
                // The extension decides the flag: a ".sql" file is sent as plain text and any
                // other chosen file is marked as compressed.
                argArg.IsZip = !isSqlFile; // 如果是SQL文件则IsZip为false，否则为true（是压缩包）

                // 获取文件名
                string fileName = System.IO.Path.GetFileName(filePath);

                try
                {
                    // 读取文件内容为字节数组
                    byte[] fileBytes = System.IO.File.ReadAllBytes(filePath);

                    argArg.SqlFileData = fileBytes;

                    var r = BLLObj.SqlScriptUpload(argArg);
                    if (!r)
                    {
                        PrintLog("上传脚本文件(" + fileName + ")失败，" + r.msg);
                        return;
                    }
                    PrintLog("上传脚本文件(" + fileName + ")成功。");
                    // On success the server's ExtendData replaces the input box as JSON.
                    txtInput.Text = r.ExtendData.ToJson();
                }
                catch (Exception ex)
                {
                    // File read errors and upload exceptions both end here, with the error shown
                    // in a message box.
                    MessageBox.Show("读取文件失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary> Sql上传(升级) </summary>
        private void btnSqlUpload_Upgrade_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the empty-input check, so even the click that only
            // fills the template asks first.
            if (!this.ShowQuestion("确实要上传升级脚本吗？", "升级脚本上传")) return;

            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = new
                {
                    SqlPath = "",
                    UploadALL = false,
                    LastSqlFileName = ""
                }.ToJson();
                return;
            }

            var arg = txtInput.Text.JsonToObject<DictExtend>();
            string path = arg.GetValue("SqlPath");
            // When SqlPath is empty, a fixed local script folder is used.
            if (path.IsEmpty()) path = @"D:\work\EvtaVia\code\0501-hos-his\common\His.Com\sql";

            var uploadALL = arg.GetValue<bool>("UploadALL");
            string lastName = arg.GetValue("LastSqlFileName");

            // Unless UploadALL is set, the server's LastSQLFile replaces any LastSqlFileName given
            // in the input.
            if (!uploadALL)
            {
                var uploadLast = BLLObj.SqlLastQuery();
                lastName = uploadLast.GetExtendVal("LastSQLFile");
                PrintLog("最后文件：" + lastName);
            }

            // Only top-level .sql files are used, sorted by their path strings, and that order
            // decides which files count as newer than the last upload.
            var lists = System.IO.Directory.GetFiles(path, "*.sql", System.IO.SearchOption.TopDirectoryOnly).OrderBy(s => s);
            // canUpload starts true only for UploadALL. Otherwise files are skipped until lastName
            // is met; that file is skipped too, and every file after it is uploaded. Given a.sql,
            // b.sql and c.sql with last b.sql, only c.sql is sent. If lastName is never met,
            // nothing is sent.
            bool canUpload = arg.GetValue<bool>("UploadALL");
            int times = 0;
            foreach (var item in lists)
            {
                var fileName = System.IO.Path.GetFileName(item);
                if (!uploadALL)
                {
                    if (fileName == lastName)
                    {
                        canUpload = true;
                        continue;
                    }
                    else
                    {
                        if (!canUpload)
                        {
                            continue;
                        }
                    }
                }

                var bytes = FileHelper.ReadBytes4File(item);
                // Each script is sent uncompressed, with its file name as Id and SqlType 1. A
                // failed upload is only logged, and the loop goes on to the next file.
                var r = BLLObj.SqlScriptUpload(new Sys_SqlScript()
                {
                    Id = fileName,
                    IsZip = false,
                    SqlType = 1,
                    SqlFileData = bytes
                });
                times++;
                PrintLog($"上传SQL文件（{fileName}）完成，" + r.msg);
            }

            PrintLog("执行上传完成");
        }

        private void btnGetRsaPublicKey_Click(object sender, EventArgs e)
        {
            // Shows the token public key currently held by the Web API client.
            txtOutput.Text = EvtaVia.Win.WebApiClient.TokenKeyPub;
        }

        private void btnGetRsaKey_Click(object sender, EventArgs e)
        {
            // Posts the input text as an ArgId to the GetRsaKey test route and shows the returned
            // data string.
            var r = BLLObj.PostRequest<ApiResult<string>>($"/api/EvtaVia/Test/GetRsaKey", new ArgId(txtInput.Text));
            txtOutput.Text = r.data;
            base.ShowMessage("获取完成");
        }

        /// <summary> 获取本地序号 </summary>
        private void btnLocalNo_Click(object sender, EventArgs e)
        {

        }

        ///<summary>客户端标识</summary>
        private void btnClientSN_Click(object sender, EventArgs e)
        {
            // Logs the local machine code and its MD5 form on separate timestamped lines.
            var code = MachineUniqueHelper.GetLocalCode();
            PrintLog("机器码：" + (code));
            var codeMD5 = MachineUniqueHelper.GetLocalCodeMD5();
            PrintLog("机器码MD5：" + (codeMD5));
        }

        private void btnTest001_Click(object sender, EventArgs e)
        {
            var output = txtInput.Text.JsonToObject<BaseOutput<MI2207_opt>>();
            // exp_content is a JSON string nested inside the 2207 settlement info, so it is parsed
            // a second time and shown re-serialized.
            var expContent = output.output.setlinfo.exp_content.JsonToObject<DictExtend>();
            decimal hiWalletPay = expContent.GetValue<decimal>("hi_wallet_pay");
            decimal bbb = expContent.GetValue<decimal>("bbb");
            txtOutput.Text = expContent.ToJson();
        }

        private void btnTest002_Click(object sender, EventArgs e)
        {
            var output = txtInput.Text.JsonToObject<BaseOutput<MI2207_opt>>();
            // Posts the settlement info from the pasted 2207 output to the TestCom route, then
            // shows the returned message in a dialog and in the output box.
            var r = BLLObj.PostRequest<ApiResult>("api/EvtaVia/Test/TestCom", output.output.setlinfo);
            base.ShowMessage(r.msg);
            txtOutput.Text = r.msg;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Checks whether the print component is registered and, only if it is not and the user
            // agrees, registers it.
            bool _return = PrintCore.IsRegisteredComTest();
            if (!_return)
            {
                if (this.ShowQuestion("未注册打印组件（Grid++6.8），是否注册？", "打印组件注册"))
                {
                    PrintCore.ResisterCom();
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Shows the print component's registration state as True or False.
            bool test = PrintCore.IsRegisteredComTest();
            System.Windows.Forms.MessageBox.Show($"{test}");
        }

        private void btn_GetMachineId_Click(object sender, EventArgs e)
        {
            // Shows the values reported by the local license library: machine ID, version,
            // self-test result and public key in hex.
            var machineId = EvtaviaLibTools.GetMachineId();
            var version = EvtaviaLibTools.Version();
            var selfTest = EvtaviaLibTools.SelfTest();
            var publicKeyHex = EvtaviaLibTools.GetPublicKeyHex();

            txtOutput.Text = "machindId:" + machineId + "\n" +
                "version:" + version + "\n" +
                $"selfTest:{selfTest}\n" +
                "publicKeyHex:" + publicKeyHex + "\n" ;
        }

        private void btn_VerifyLicense_Local_Click(object sender, EventArgs e)
        {
            // An empty input is filled with the server's License configuration, or with a blank
            // template if that request fails, so the next click can verify it.
            if (txtInput.Text.IsEmpty())
            {
                var r = BLLObj.PostRequest<ApiResult>("api/SysManage/CfgGlobal/GetClassData", new ArgArr(new string[] { "License" }));
                if (r)
                {
                    txtInput.Text = r.ExtendData.ToJson();
                }
                else
                {
                    txtInput.Text = new { Version = 1, LicenseCode = "", Customer = "", Expired = "", Extra = "" }.ToJson();
                }
                return;
            }

            var arg = txtInput.Text.JsonToObject<DictExtend>();
            // Verifies locally from Version, LicenseCode, Customer, Expired and Extra, then
            // appends the result flag and its info text.
            var verfiResult = EvtaviaLibTools.VerifyLicense(
                arg.GetValue<int>("Version"),
                arg.GetValue("LicenseCode"),
                arg.GetValue("Customer"),
                arg.GetValue("Expired"),
                arg.GetValue("Extra"));

            this.txtOutput.AppendText($"结果：{verfiResult.IsOk}\n");
            this.txtOutput.AppendText($"{verfiResult.Info}");
        }

        private void btn_VerifyLicense_Server_Click(object sender, EventArgs e)
        {
            // Asks the server to verify its own license with no argument. !!r turns the result
            // into its success flag for display, followed by the message and the ExtendData JSON.
            var r = BLLObj.PostRequest<EvtaVia.ApiResult>("api/Main/VerifyLicense", null);
            txtOutput.Clear();
            var json = r.ExtendData.ToJson();
            this.txtOutput.AppendText($"结果：{!!r} ,{r.msg} \r\n");
            this.txtOutput.AppendText(json ?? "");
        }

        private void btn_ToMD5_Click(object sender, EventArgs e)
        {
            // Replaces the output with the MD5 hash of the whole input text, in Base64 form.
            var md5 = StringHelper.ToMD5Base64(txtInput.Text);
            this.txtOutput.Text = md5 ;
        }

        /// <summary>
        /// Disposes the component container when there is one, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires every control. Docking runs in reverse add order, so groupBox1 (Top)
        /// and groupBox2 (Left) take their space before groupBox3 fills the rest; reordering the
        /// Controls.Add calls changes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.btn_VerifyLicense_Server = new Button();
            this.btn_VerifyLicense_Local = new Button();
            this.btn_GetMachineId = new Button();
            this.btnTest002 = new Button();
            this.btnTest001 = new Button();
            this.btnClientSN = new Button();
            this.btnLocalNo = new Button();
            this.btnSqlUpload_Upgrade = new Button();
            this.btnSqlUpload = new Button();
            this.btnConfWrite = new Button();
            this.btnConfRead = new Button();
            this.btn_CreateToken = new Button();
            this.btn_mi_traceCodeToDrugInfo = new Button();
            this.btnClientPush = new Button();
            this.btnBarcodeSearch = new Button();
            this.btnGetRsaKey = new Button();
            this.btnGetRsaPublicKey = new Button();
            this.btnClassToSql = new Button();
            this.groupBox2 = new GroupBox();
            this.txtInput = new RichTextBox();
            this.splitter1 = new Splitter();
            this.groupBox3 = new GroupBox();
            this.txtOutput = new RichTextBox();
            this.btn_ToMD5 = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 52);
            this.button1.Margin = new Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(105, 27);
            this.button1.TabIndex = 0;
            this.button1.Text = "生成原型sql";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_ToMD5);
            this.groupBox1.Controls.Add(this.btn_VerifyLicense_Server);
            this.groupBox1.Controls.Add(this.btn_VerifyLicense_Local);
            this.groupBox1.Controls.Add(this.btn_GetMachineId);
            this.groupBox1.Controls.Add(this.btnTest002);
            this.groupBox1.Controls.Add(this.btnTest001);
            this.groupBox1.Controls.Add(this.btnClientSN);
            this.groupBox1.Controls.Add(this.btnLocalNo);
            this.groupBox1.Controls.Add(this.btnSqlUpload_Upgrade);
            this.groupBox1.Controls.Add(this.btnSqlUpload);
            this.groupBox1.Controls.Add(this.btnConfWrite);
            this.groupBox1.Controls.Add(this.btnConfRead);
            this.groupBox1.Controls.Add(this.btn_CreateToken);
            this.groupBox1.Controls.Add(this.btn_mi_traceCodeToDrugInfo);
            this.groupBox1.Controls.Add(this.btnClientPush);
            this.groupBox1.Controls.Add(this.btnBarcodeSearch);
            this.groupBox1.Controls.Add(this.btnGetRsaKey);
            this.groupBox1.Controls.Add(this.btnGetRsaPublicKey);
            this.groupBox1.Controls.Add(this.btnClassToSql);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Margin = new Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 2, 3, 2);
            this.groupBox1.Size = new Size(1206, 196);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功能";
            // 
            // btn_VerifyLicense_Server
            // 
            this.btn_VerifyLicense_Server.Location = new Point(210, 154);
            this.btn_VerifyLicense_Server.Name = "btn_VerifyLicense_Server";
            this.btn_VerifyLicense_Server.Size = new Size(192, 27);
            this.btn_VerifyLicense_Server.TabIndex = 18;
            this.btn_VerifyLicense_Server.Text = "VerifyLicense Server";
            this.btn_VerifyLicense_Server.UseVisualStyleBackColor = true;
            this.btn_VerifyLicense_Server.Click += new EventHandler(this.btn_VerifyLicense_Server_Click);
            // 
            // btn_VerifyLicense_Local
            // 
            this.btn_VerifyLicense_Local.Location = new Point(12, 154);
            this.btn_VerifyLicense_Local.Name = "btn_VerifyLicense_Local";
            this.btn_VerifyLicense_Local.Size = new Size(192, 27);
            this.btn_VerifyLicense_Local.TabIndex = 18;
            this.btn_VerifyLicense_Local.Text = "VerifyLicense Local";
            this.btn_VerifyLicense_Local.UseVisualStyleBackColor = true;
            this.btn_VerifyLicense_Local.Click += new EventHandler(this.btn_VerifyLicense_Local_Click);
            // 
            // btn_GetMachineId
            // 
            this.btn_GetMachineId.Location = new Point(408, 154);
            this.btn_GetMachineId.Name = "btn_GetMachineId";
            this.btn_GetMachineId.Size = new Size(129, 27);
            this.btn_GetMachineId.TabIndex = 18;
            this.btn_GetMachineId.Text = "Local MachineId";
            this.btn_GetMachineId.UseVisualStyleBackColor = true;
            this.btn_GetMachineId.Click += new EventHandler(this.btn_GetMachineId_Click);
            // 
            // btnTest002
            // 
            this.btnTest002.Location = new Point(887, 20);
            this.btnTest002.Name = "btnTest002";
            this.btnTest002.Size = new Size(146, 27);
            this.btnTest002.TabIndex = 15;
            this.btnTest002.Text = "测试2207转换2";
            this.btnTest002.UseVisualStyleBackColor = true;
            this.btnTest002.Click += new EventHandler(this.btnTest002_Click);
            // 
            // btnTest001
            // 
            this.btnTest001.Location = new Point(735, 21);
            this.btnTest001.Name = "btnTest001";
            this.btnTest001.Size = new Size(146, 27);
            this.btnTest001.TabIndex = 14;
            this.btnTest001.Text = "测试2207转换";
            this.btnTest001.UseVisualStyleBackColor = true;
            this.btnTest001.Click += new EventHandler(this.btnTest001_Click);
            // 
            // btnClientSN
            // 
            this.btnClientSN.Location = new Point(463, 21);
            this.btnClientSN.Name = "btnClientSN";
            this.btnClientSN.Size = new Size(108, 26);
            this.btnClientSN.TabIndex = 13;
            this.btnClientSN.Text = "客户端标识";
            this.btnClientSN.UseVisualStyleBackColor = true;
            this.btnClientSN.Click += new EventHandler(this.btnClientSN_Click);
            // 
            // btnLocalNo
            // 
            this.btnLocalNo.Location = new Point(349, 21);
            this.btnLocalNo.Name = "btnLocalNo";
            this.btnLocalNo.Size = new Size(108, 26);
            this.btnLocalNo.TabIndex = 13;
            this.btnLocalNo.Text = "获取本地序号";
            this.btnLocalNo.UseVisualStyleBackColor = true;
            this.btnLocalNo.Click += new EventHandler(this.btnLocalNo_Click);
            // 
            // btnSqlUpload_Upgrade
            // 
            this.btnSqlUpload_Upgrade.Location = new Point(162, 119);
            this.btnSqlUpload_Upgrade.Name = "btnSqlUpload_Upgrade";
            this.btnSqlUpload_Upgrade.Size = new Size(165, 29);
            this.btnSqlUpload_Upgrade.TabIndex = 12;
            this.btnSqlUpload_Upgrade.Text = "SQL Upload (Upgrade)";
            this.btnSqlUpload_Upgrade.UseVisualStyleBackColor = true;
            this.btnSqlUpload_Upgrade.Click += new EventHandler(this.btnSqlUpload_Upgrade_Click);
            // 
            // btnSqlUpload
            // 
            this.btnSqlUpload.Location = new Point(12, 119);
            this.btnSqlUpload.Name = "btnSqlUpload";
            this.btnSqlUpload.Size = new Size(144, 29);
            this.btnSqlUpload.TabIndex = 11;
            this.btnSqlUpload.Text = "SQL Upload";
            this.btnSqlUpload.UseVisualStyleBackColor = true;
            this.btnSqlUpload.Click += new EventHandler(this.btnSqlUpload_Click);
            // 
            // btnConfWrite
            // 
            this.btnConfWrite.Location = new Point(312, 84);
            this.btnConfWrite.Name = "btnConfWrite";
            this.btnConfWrite.Size = new Size(144, 29);
            this.btnConfWrite.TabIndex = 10;
            this.btnConfWrite.Text = "Conf Write";
            this.btnConfWrite.UseVisualStyleBackColor = true;
            this.btnConfWrite.Click += new EventHandler(this.btnConfWrite_Click);
            // 
            // btnConfRead
            // 
            this.btnConfRead.Location = new Point(162, 84);
            this.btnConfRead.Name = "btnConfRead";
            this.btnConfRead.Size = new Size(144, 29);
            this.btnConfRead.TabIndex = 10;
            this.btnConfRead.Text = "Conf Read";
            this.btnConfRead.UseVisualStyleBackColor = true;
            this.btnConfRead.Click += new EventHandler(this.btnConfRead_Click);
            // 
            // btn_CreateToken
            // 
            this.btn_CreateToken.Location = new Point(12, 84);
            this.btn_CreateToken.Name = "btn_CreateToken";
            this.btn_CreateToken.Size = new Size(144, 29);
            this.btn_CreateToken.TabIndex = 10;
            this.btn_CreateToken.Text = "Token Create";
            this.btn_CreateToken.UseVisualStyleBackColor = true;
            this.btn_CreateToken.Click += new EventHandler(this.btn_CreateToken_Click);
            // 
            // btn_mi_traceCodeToDrugInfo
            // 
            this.btn_mi_traceCodeToDrugInfo.Location = new Point(12, 20);
            this.btn_mi_traceCodeToDrugInfo.Name = "btn_mi_traceCodeToDrugInfo";
            this.btn_mi_traceCodeToDrugInfo.Size = new Size(216, 27);
            this.btn_mi_traceCodeToDrugInfo.TabIndex = 9;
            this.btn_mi_traceCodeToDrugInfo.Text = "医保追溯码获取药品信息";
            this.btn_mi_traceCodeToDrugInfo.UseVisualStyleBackColor = true;
            this.btn_mi_traceCodeToDrugInfo.Click += new EventHandler(this.btn_mi_traceCodeToDrugInfo_Click);
            // 
            // btnClientPush
            // 
            this.btnClientPush.Location = new Point(577, 21);
            this.btnClientPush.Name = "btnClientPush";
            this.btnClientPush.Size = new Size(152, 27);
            this.btnClientPush.TabIndex = 6;
            this.btnClientPush.Text = "客户端推送-对话框";
            this.btnClientPush.UseVisualStyleBackColor = true;
            this.btnClientPush.Click += new EventHandler(this.btnClientPush_Click);
            // 
            // btnBarcodeSearch
            // 
            this.btnBarcodeSearch.Location = new Point(234, 21);
            this.btnBarcodeSearch.Name = "btnBarcodeSearch";
            this.btnBarcodeSearch.Size = new Size(108, 26);
            this.btnBarcodeSearch.TabIndex = 5;
            this.btnBarcodeSearch.Text = "条码查询";
            this.btnBarcodeSearch.UseVisualStyleBackColor = true;
            this.btnBarcodeSearch.Click += new EventHandler(this.button5_Click_1);
            // 
            // btnGetRsaKey
            // 
            this.btnGetRsaKey.Location = new Point(361, 52);
            this.btnGetRsaKey.Margin = new Padding(3, 2, 3, 2);
            this.btnGetRsaKey.Name = "btnGetRsaKey";
            this.btnGetRsaKey.Size = new Size(113, 27);
            this.btnGetRsaKey.TabIndex = 0;
            this.btnGetRsaKey.Text = "To RsaKey";
            this.btnGetRsaKey.UseVisualStyleBackColor = true;
            this.btnGetRsaKey.Click += new EventHandler(this.btnGetRsaKey_Click);
            // 
            // btnGetRsaPublicKey
            // 
            this.btnGetRsaPublicKey.Location = new Point(242, 52);
            this.btnGetRsaPublicKey.Margin = new Padding(3, 2, 3, 2);
            this.btnGetRsaPublicKey.Name = "btnGetRsaPublicKey";
            this.btnGetRsaPublicKey.Size = new Size(113, 27);
            this.btnGetRsaPublicKey.TabIndex = 0;
            this.btnGetRsaPublicKey.Text = "获取Token公钥";
            this.btnGetRsaPublicKey.UseVisualStyleBackColor = true;
            this.btnGetRsaPublicKey.Click += new EventHandler(this.btnGetRsaPublicKey_Click);
            // 
            // btnClassToSql
            // 
            this.btnClassToSql.Location = new Point(123, 52);
            this.btnClassToSql.Margin = new Padding(3, 2, 3, 2);
            this.btnClassToSql.Name = "btnClassToSql";
            this.btnClassToSql.Size = new Size(113, 27);
            this.btnClassToSql.TabIndex = 0;
            this.btnClassToSql.Text = "类属性转sql";
            this.btnClassToSql.UseVisualStyleBackColor = true;
            this.btnClassToSql.Click += new EventHandler(this.btnClassToSql_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtInput);
            this.groupBox2.Dock = DockStyle.Left;
            this.groupBox2.Location = new Point(0, 196);
            this.groupBox2.Margin = new Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(3, 2, 3, 2);
            this.groupBox2.Size = new Size(542, 452);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "输入";
            // 
            // txtInput
            // 
            this.txtInput.Dock = DockStyle.Fill;
            this.txtInput.Location = new Point(3, 18);
            this.txtInput.Margin = new Padding(3, 2, 3, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new Size(536, 432);
            this.txtInput.TabIndex = 0;
            this.txtInput.Text = "";
            this.txtInput.WordWrap = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new Point(542, 196);
            this.splitter1.Margin = new Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(3, 452);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtOutput);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(545, 196);
            this.groupBox3.Margin = new Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(3, 2, 3, 2);
            this.groupBox3.Size = new Size(661, 452);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "输出";
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = DockStyle.Fill;
            this.txtOutput.Location = new Point(3, 18);
            this.txtOutput.Margin = new Padding(3, 2, 3, 2);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new Size(655, 432);
            this.txtOutput.TabIndex = 1;
            this.txtOutput.Text = "";
            this.txtOutput.WordWrap = false;
            // 
            // btn_ToMD5
            // 
            this.btn_ToMD5.Location = new Point(577, 54);
            this.btn_ToMD5.Name = "btn_ToMD5";
            this.btn_ToMD5.Size = new Size(101, 25);
            this.btn_ToMD5.TabIndex = 19;
            this.btn_ToMD5.Text = "MD5";
            this.btn_ToMD5.UseVisualStyleBackColor = true;
            this.btn_ToMD5.Click += new EventHandler(this.btn_ToMD5_Click);
            // 
            // FrmTest
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1206, 648);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new Padding(4, 6, 4, 6);
            this.Name = "FrmTest";
            this.Text = "测试程序";
            this.Load += new EventHandler(this.FrmTest_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
