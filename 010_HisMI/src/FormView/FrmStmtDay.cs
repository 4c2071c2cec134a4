/*
 * Runs a daily settlement reconciliation with the medical insurance center from this form. Upload
 * runs on a background task: it fetches detail records for the chosen date range through the BLL,
 * writes them as comma-separated lines to a timestamped file under the ipt folder, uploads the
 * bytes, then posts request "3211" to obtain a task key. That key is kept in the static Task_Key
 * and shown in txtTaskKey. Download uses the key to post "3212", fetches up to three result files,
 * parses each into rows saved through the BLL, and finally refreshes the grid via the search
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using His.DBModel;
using His.Com.MI;
using His.Com.MI.Model;
using static His.Com.MI.StmtDay;
using EvtaVia.Extend;
using His.MI.Lib;


namespace His.MI.FormView
{
    public partial class FrmStmtDay : EvtaVia.Win.FrmBase
    {
        #region Init

        /// <summary>
        /// mi调用帮助类
        /// </summary>
        private HttpMI MIObj { get; } = HttpMI.Create();
        /// <summary>
        /// BLL
        /// </summary>
        private DaBLL.StmtDayBLL BLLObj { get; } = new DaBLL.StmtDayBLL();
        /// <summary>
        /// 查询参数
        /// </summary>
        private ArgFileData SearchArg { get; } = new ArgFileData();
        /// <summary>
        /// 返回参数
        /// </summary>
        private ArgResultData ResultArg { get; } = new ArgResultData();
        /// <summary>
        /// 中心对账任务key
        /// </summary>
        private static string Task_Key { get; set; }

        #endregion

        #region Method

        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="log"></param>
        private void PrintLog(string log)
        {
            // Upload and download call this from a worker thread, so it re-enters itself through
            // Invoke and the RichTextBox is only touched on its own UI thread.
            if (InvokeRequired)
            {
                Action<string> m = PrintLog;
                this.Invoke(m, log);
            }
            else
            {
                // Produces lines like "[16:24:52.594]: message"; LogHelper receives the bare text
                // without the timestamp prefix.
                txtLogs.AppendText(string.Format("[{0:HH:mm:ss.fff}]: {1}\r\n", DateTime.Now, log));
                LogHelper.LogObj.Info(log);
            }
        }

        #endregion

        public FrmStmtDay()
        {
            InitializeComponent();
        }

        #region event

        private void FrmStmtTotalDay_Load(object sender, EventArgs e)
        {
            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
            tsCoBoxResultType.SelectedIndex = 0;
            // Task_Key is static, so a key obtained in an earlier instance of this form reappears
            // when the form is reopened.
            txtTaskKey.Text = Task_Key;
            // Columns are generated from the bound DataTable only when the grid has no predefined
            // columns.
            if (dgv.Columns.Count < 1) { dgv.AutoGenerateColumns = true; }
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // The combo index serves as the file type filter: items 1–3 match the type numbers
            // ExecFileData stores, and 0 is the first item.
            ResultArg.FileType = tsCoBoxResultType.SelectedIndex;
            ResultArg.TaskKey = Task_Key;
            ResultArg.SearchVal = tsTxtSearch.Text;
            // The result is tested as a bool; on failure the grid keeps its previous data.
            var rlt = BLLObj.GetResultData(ResultArg);
            if (!rlt)
            {
                ShowMessage("查询数据失败，" + rlt.msg);
                return;
            }
            dgv.DataSource = rlt.data.ToDataTable();
        }

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same query as the button.
            if (e.KeyCode == Keys.Return)
            {
                tsBtnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// 获取opt本地目录
        /// </summary>
        /// <returns></returns>
        private string GetOptPath()
        {
            // Environment.CurrentDirectory is the process working directory, which can differ from
            // the executable folder; CreateDirectory does nothing if the folder already exists.
            string path = Environment.CurrentDirectory + @"\医保对账\3211\opt";
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// 获取ipt本地目录
        /// </summary>
        /// <returns></returns>
        private string GetIptPath()
        {
            string path = Environment.CurrentDirectory + @"\医保对账\3211\ipt";
            Directory.CreateDirectory(path);
            return path;
        }

        #endregion

        #region 对账任务

        /// <summary>
        /// 处理对账上传
        /// </summary>
        private void ExecStmtUpload()
        {
            //重置任务Id
            Task_Key = null;
            //1. 获取对账明细文件
            PrintLog("1. 获取对账明细文件");
            SearchArg.StartDate = tsDtpStartDate.Value;
            SearchArg.EndDate = tsDtpEndDate.Value;
            // A failure here returns before any file is written, leaving Task_Key null from the
            // reset above.
            var rlt = BLLObj.GetFileData(SearchArg);
            if (!rlt)
            {
                PrintLog("获取明细文件失败，" + rlt.msg);
                return;
            }
            var list = rlt.data;
            PrintLog($@"对账明细文件 记录数：{rlt.count}");
            //2.生成本地对账文件
            PrintLog("2. 生成对账文件");
            var strDir = GetIptPath();
            // Millisecond timestamp such as 20230607162452594; the same name without ".txt" is
            // sent to the upload call and in the 3211 request, so the two must match.
            var strFileName = $"{DateTime.Now:yyyyMMddHHmmssfff}";  //上传文件名就是在插入的对账明细文件名
            var strFilePath = strDir + @"\" + strFileName + ".txt";
            // 写文件
            var sb = new StringBuilder();
            // One line per record with five fields: psn_no, medinsSetlId, medfee_sumamt,
            // fund_pay_sumamt, acct_pay; no header line is written.
            foreach (var item in list)
            {
                sb.Append(item.psn_no + ",");
                sb.Append(item.medinsSetlId + ",");
                sb.Append($"{item.medfee_sumamt},");
                sb.Append($"{item.fund_pay_sumamt},");
                sb.Append($"{item.acct_pay}");
                sb.AppendLine();
            }
            // The same buffer is written locally and uploaded, so the ipt file is an exact copy of
            // what was sent.
            var buff = Encoding.UTF8.GetBytes(sb.ToString());
            File.WriteAllBytes(strFilePath, buff);
            //3. 上传文件cos
            PrintLog("4. 对账文件上传");
            var mrlt = MIObj.Call_9101_Upload(strFileName, buff);
            if (!mrlt.OK)
            {
                PrintLog("上传对账文件失败，" + mrlt.err_msg);
                return;
            }
            //4. 请求对账结果任务Id
            PrintLog("5. 请求对账结果任务Id");
            // file_qury_no from the upload output ties this request to the uploaded file; dates
            // are sent as yyyy-MM-dd.
            var ipt = new MI3211_ipt_data()
            {
                clr_begin_ymd = $"{SearchArg.StartDate:yyyy-MM-dd}",
                clr_end_ymd = $"{SearchArg.EndDate:yyyy-MM-dd}",
                file_qury_no = mrlt.output.file_qury_no,
                upload_file_name = strFileName
            };
            var mrlt3211 = MIObj.MIPost<MI3211_opt>(
                "3211",
                new MIInputData<MI3211_ipt_data>(ipt));
            if (!mrlt3211.OK)
            {
                PrintLog("请求对账结果 失败，" + mrlt3211.err_msg);
                return;
            }
            PrintLog("上传文件成功，TaskKey:" + mrlt3211.output.task_key);
            // Set only after every step succeeded; any earlier return leaves it null, so download
            // then falls back to the text box.
            Task_Key = mrlt3211.output.task_key;
            // Invoke is needed because this method runs on the worker thread.
            this.Invoke((Action)(() => txtTaskKey.Text = Task_Key));
        }

        private void tsBtnExecStmtUpload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账上传吗？", "对账确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Both buttons stay disabled while either task runs; the catch below swallows
            // exceptions, so the re-enable line is always reached.
            tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = false;
            Action acBg = () =>
            {
                try
                {
                    ExecStmtUpload();
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("执行对账上传异常", ex);
                    PrintLog("执行对账上传异常," + ex.Message + "," + ex.InnerException?.Message);
                }
                this.Invoke((Action)(() => tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = true));
            };
            // Runs on the thread pool, so the click handler returns at once.
            System.Threading.Tasks.Task.Factory.StartNew(acBg);
        }

        /// <summary>
        /// 执行对账下载
        /// </summary>
        private void ExecStmtDownload()
        {
            // Only when the static key is empty is the text box used, which lets a key typed or
            // kept from an earlier upload drive the download.
            if (Task_Key.IsEmpty())
            {
                Task_Key = txtTaskKey.Text;
            }
            if (Task_Key.IsEmpty())
            {
                ShowMessage("未正确执行对账上传");
                return;
            }
            //1 请求对账结果
            PrintLog("1. 查询对账结果");
            var ipt = new MI3212_ipt_data() { task_key = Task_Key };
            var mrltOpt = MIObj.MIPost<MI3212_opt>("3212", new MIInputData<MI3212_ipt_data>(ipt));
            if (!mrltOpt.OK)
            {
                PrintLog($@"查询对账结果 失败!，{mrltOpt?.err_msg}");
                return;
            }
            PrintLog($@"查询完成，对账状态：{mrltOpt.output.check_state}, 任务状态：{mrltOpt.output.task_status}");
            //2. 下载对账结果文件
            //2.1 第一个文件
            PrintLog("2.1 处理对账结果文件 1 (中心与his金额不符)");
            // Files are processed in order 1, 2, 3; an empty or failed file is logged and
            // processing moves on to the next one.
            ExecFileData(mrltOpt.output.file_qury_no1, 1);
            PrintLog("2.2 处理对账结果文件 2 (中心有his无)");
            ExecFileData(mrltOpt.output.file_qury_no2, 2);
            PrintLog("2.3 处理对账结果文件 3 (中心无his有)");
            ExecFileData(mrltOpt.output.file_qury_no3, 3);
            PrintLog("处理结果文件 完成，开始展示");
        }

        /// <summary>
        /// 处理 对账结果文件
        /// </summary>
        /// <param name="fileQuryNo"></param>
        /// <param name="type"></param>
        private bool ExecFileData(string fileQuryNo, int type)
        {
            // An empty query number means the center returned no file; nothing is written to disk.
            if (fileQuryNo.IsEmpty())
            {
                PrintLog($"文件 {type} 为空");
                return false;
            }
            //2.1 下载文件到本地
            string path = GetOptPath();
            var strFileName = $"{DateTime.Now:yyyyMMddHHmmssfff}";
            var strFilePath = path + @"\" + strFileName + ".txt";
            // The stream is disposed before reading, so the downloaded file is closed before
            // StreamReader opens it; FileMode.Create overwrites an existing file of the same name.
            using (FileStream fsm = new FileStream(strFilePath, FileMode.Create))
            {
                //下载文件
                if (!MIObj.Call_9102_Download(fsm, fileQuryNo, "plc"))
                {
                    PrintLog("下载对账文件失败!");
                    return false;
                }
            }
            //2.2 读文件到数据库
            PrintLog($"文件 {type} 插入数据库");
            var ls = new List<MI_StmtDayFile>();
            //读取文件
            using (StreamReader sr = new StreamReader(strFilePath))
            {
                // The first line is treated as a header; on an empty file ReadLine returns null,
                // the loop body never runs and an empty list is saved.
                sr.ReadLine();  //去掉标题行
                while (!sr.EndOfStream)
                {
                    string r = sr.ReadLine();
                    // At least three fields are required, or indexing throws and the click
                    // handler's catch logs it. Example: "P1,S9,100.50" sets only amt, while
                    // "P1,S9,100.50,98.00" also sets amt2; further fields are ignored.
                    string[] rs = r.Split(',');
                    var fileModel = new MI_StmtDayFile()
                    {
                        TaskKey = Task_Key,
                        FileType = type,
                        psn_no = rs[0],
                        medinsSetlId = rs[1],
                        amt = rs[2],
                    };
                    if (rs.Length > 3)
                    {
                        fileModel.amt2 = rs[3];
                    }
                    // Called after amt2 is assigned, so it sees both amounts.
                    fileModel.SetFee();
                    ls.Add(fileModel);
                }
            }
            // All rows of one file are saved in a single BLL call.
            var rlt = BLLObj.SaveFileResult(ls);
            if (!rlt)
            {
                PrintLog($@"保存对账文件 {type} 失败!, {rlt.msg}");
                return false;
            }
            return true;
        }

        private void tsBtnExecStmtDownload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账下载吗？", "对账确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = false;
            Action acBg = () =>
            {
                try
                {
                    ExecStmtDownload();
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("执行对账下载异常", ex);
                    PrintLog("执行对账下载异常," + ex.Message + "," + ex.InnerException?.Message);
                }
                // Runs on the UI thread: re-enables the buttons and reruns the search so the grid
                // shows the newly saved rows with the current filter.
                Action ac = () =>
                {
                    tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = true;
                    tsBtnSearch_Click(sender, e);
                };
                this.Invoke(ac);
            };
            System.Threading.Tasks.Task.Factory.StartNew(acBg);
        }

        #endregion

    }
}
