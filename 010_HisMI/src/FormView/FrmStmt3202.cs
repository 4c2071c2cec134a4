/*
 * Runs the daily medical-insurance settlement reconciliation against the insurance center and
 * lists the differences in the grid. Upload reads local settlement records for the chosen dates,
 * writes them to a comma-separated text file, sends it with the 9101 upload and then posts a 3211
 * request. The task key returned by 3211 is kept in the static Task_Key and shown in txtTaskKey.
 * Download uses that key in a 3212 query, fetches up to three result files, parses them and saves
 * the rows through StmtDayBLL. Both operations run on a worker task with the buttons disabled and
 * log through PrintLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EvtaVia;
using EvtaVia.Extend;
using static EvtaVia.LogHelper;
using EvtaVia.Tools;
using His.Com;
using His.Com.MI.Model;
using static His.Com.MI.StmtDay;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.Lib;

namespace His.MI.FormView
{
    public partial class FrmStmt3202 : EvtaVia.Win.FrmBase
    {
        /// <summary>
        /// Shared client for every insurance call made here: the 9101 upload, the 9102 download and
        /// the 3211 and 3212 posts.
        /// </summary>
        private HttpMI MIObj = HttpMI.Create();
        private StmtDayBLL BLLObj = new StmtDayBLL();

        /// <summary>
        /// Reused across uploads; ExecStmtUpload overwrites both dates on each run and later reads
        /// them back to fill the 3211 clearing dates.
        /// </summary>
        private ArgFileData SearchArg = new ArgFileData();
        private ArgResultData ResultArg = new ArgResultData();


        public FrmStmt3202()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so the key from the last successful upload outlives this form and is shown again
        /// when a new instance loads.
        /// </summary>
        static string Task_Key { get; set; }

        /// <summary>
        /// Called from the worker tasks. Off the UI thread it re-enters itself through Invoke,
        /// which waits for the UI thread to append the line, so log lines keep their order.
        /// </summary>
        void PrintLog(string log)
        {
            if (InvokeRequired)
            {
                Action<string> a = PrintLog;
                Invoke(a, log);
                return;
            }
            txtLogs.AppendText($"[{DateTime.Now:HH:mm:ss.fff}]: {log}\r\n");
            LogObj.Info(log);
        }


        private void FrmStmtTotalDay_Load(object sender, EventArgs e)
        {
            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
            tsCoBoxResultType.SelectedIndex = 0;
            txtTaskKey.Text = Task_Key;
            // The grid builds its columns from the DataTable that the search binds, but only when
            // no columns are defined already.
            if (dgv.Columns.Count < 1) { dgv.AutoGenerateColumns = true; }
            BasePath = System.Windows.Forms.Application.StartupPath + @"\医保对账\3202\";
            System.IO.Directory.CreateDirectory(BasePath);
        }

        string BasePath { get; set; }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // The combo index is sent as the file type without change. Download stores its files
            // as types 1, 2 and 3, which match entries 1 to 3 of the list.
            ResultArg.FileType = tsCoBoxResultType.SelectedIndex;
            ResultArg.TaskKey = Task_Key;
            ResultArg.SearchVal = tsTxtSearch.Text;

            // If the query fails, only a message is shown and the grid keeps its previous rows.
            var res = BLLObj.GetResultData(ResultArg);
            if (!res)
            {
                ShowMessage("查询数据失败，" + res.msg);
                return;
            }

            dgv.DataSource = res.data.ToDataTable();
        }

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tsBtnSearch_Click(sender, e);
            }
        }

        /// <summary>
        /// Result files go under the process's current directory, not the startup path used for
        /// BasePath. CreateDirectory does nothing if the folder already exists.
        /// </summary>
        private string GetOptPath()
        {
            var bizPath = System.Environment.CurrentDirectory + "\\医保对账\\3211\\opt";
            System.IO.Directory.CreateDirectory(bizPath);
            return bizPath;
        }

        private string GetIptPath()
        {
            var bizPath = System.Environment.CurrentDirectory + "\\医保对账\\3211\\ipt";
            System.IO.Directory.CreateDirectory(bizPath);
            return bizPath;
        }

        #region 对账上传
        // 日结对报
        void ExecStmtUpload()
        {
            // Cleared first, so a run that fails at any later step leaves no key from an earlier
            // run here. The text box keeps its old value until a run succeeds.
            Task_Key = null;
            PrintLog("1. 获取对账明细文件");
            SearchArg.StartDate = tsDtpStartDate.Value;
            SearchArg.EndDate = tsDtpEndDate.Value;
            var res = BLLObj.GetFileData(SearchArg);
            if (!res)
            {
                PrintLog("获取明细文件失败，" + res.msg);
                return;
            }
            var fileList = res.data;
            PrintLog($"对账明细文件 记录数：{res.count}");

            PrintLog("2. 生成对账文件");
            string iptPath = GetIptPath();
            // One timestamp names the local file and is also sent as upload_file_name in 3211,
            // which ties the two together, e.g. 20240105093015123.txt.
            string dt = $"{DateTime.Now:yyyyMMddHHmmssfff}";
            string iptFilePath = iptPath + "\\" + dt + ".txt";
            StringBuilder sb = new StringBuilder();
            // Writes one line per record: psn_no, medinsSetlId, medfee_sumamt, fund_pay_sumamt,
            // acct_pay, e.g. "P01,S01,120.5,80,10". An empty list still produces and uploads an
            // empty file.
            foreach (var item in fileList)
            {
                sb.Append(item.psn_no + ",");
                sb.Append(item.medinsSetlId + ",");
                sb.Append($"{item.medfee_sumamt},");
                sb.Append($"{item.fund_pay_sumamt},");
                sb.Append($"{item.acct_pay}");
                sb.AppendLine();
            }
            // 生成文件
            var bytes = Encoding.UTF8.GetBytes(sb.ToString());
            File.WriteAllBytes(iptFilePath, bytes);
            // 上传对账文件
            PrintLog("4. 对账文件上传");
            // The bytes sent are the same bytes written to disk, so the local file is an exact
            // copy of the upload.
            var output9101 = MIObj.Call_9101_Upload(dt, bytes);
            if (!output9101.OK)
            {
                PrintLog("上传对账文件失败，" + output9101.err_msg);
                return;
            }

            PrintLog("5. 请求对账结果任务Id");
            var ipt3211_data = new MI3211_ipt_data
            {
                clr_begin_ymd = $"{SearchArg.StartDate:yyyy-MM-dd}",
                clr_end_ymd = $"{SearchArg.EndDate:yyyy-MM-dd}",
                file_qury_no = output9101.output.file_qury_no,
                upload_file_name = dt,
            };
            // The file_qury_no from 9101 links this request to the uploaded file.
            var output = MIObj.MIPost<MI3211_opt>("3211", new { data = ipt3211_data });
            if (!output.OK)
            {
                PrintLog("请求对账结果 失败，" + output.err_msg);
                return;
            }

            PrintLog("上传文件成功，TaskKey:" + output.output.task_key);

            Task_Key = output.output.task_key;
            // This code runs on the worker thread, so the text box is updated through Invoke.
            Invoke((Action)(() => txtTaskKey.Text = Task_Key));
        }


        private void tsBtnExecStmtUpload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账上传吗？",
               "对账确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Both buttons are disabled so an upload and a download cannot overlap while Task_Key
            // is being reset or read.
            tsBtnExecStmtUpload.Enabled
                = tsBtnExecStmtDownload.Enabled
                = false;

            // The try/catch logs any exception, and the buttons are re-enabled after success or
            // failure.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    ExecStmtUpload();
                }
                catch (System.Exception ex)
                {
                    LogObj.Error("执行对账上传异常", ex);
                    PrintLog("执行对账上传异常," + ex.Message + "," + ex.InnerException?.Message);
                }

                Invoke((Action)(() =>
                    tsBtnExecStmtUpload.Enabled
                    = tsBtnExecStmtDownload.Enabled
                    = true));
            });
        }
        #endregion

        #region 对账下载
        // 1. 查询对账结果
        // 2. 下载对账文件
        // 3. 保存到数据库
        void ExecStmtDownload()
        {
            // If no upload has stored a key, the key typed into the text box is used.
            if (StringExtend.IsEmpty(Task_Key))
            {
                Task_Key = txtTaskKey.Text;
            }

            if (StringExtend.IsEmpty(Task_Key))
            {
                ShowMessage("未正确执行对账上传");
                return;
            }

            PrintLog("1. 查询对账结果");
            var ipt3212_data = new MI3212_ipt_data
            {
                task_key = Task_Key,
            };
            var output = MIObj.MIPost<MI3212_opt>("3212", new { data = ipt3212_data });
            if (!output.OK)
            {
                PrintLog("查询对账结果 失败!，" + output?.err_msg);
                return;
            }
            PrintLog("查询完成，对账状态：" + output.output.check_state + ", 任务状态：" + output.output.task_status);

            PrintLog("2.1 处理对账结果文件 1 (中心与his金额不符)");
            var fileId = output.output.file_qury_no1;
            // Each file is handled on its own. A false return for one file does not stop the next
            // one.
            ExecFileData(fileId, 1);
            PrintLog("2.2 处理对账结果文件 2 (中心有his无)");
            fileId = output.output.file_qury_no2;
            ExecFileData(fileId, 2);
            PrintLog("2.3 处理对账结果文件 3 (中心无his有)");
            fileId = output.output.file_qury_no3;
            ExecFileData(fileId, 3);
            PrintLog($"处理结果文件 完成，开始展示");
        }

        /// <summary>
        /// Returns false for an empty query number, a failed download or a failed save. The
        /// downloaded file stays on disk.
        /// </summary>
        bool ExecFileData(string fileQuryNo, int type)
        {
            if (StringExtend.IsEmpty(fileQuryNo))
            {
                PrintLog($"文件 {type} 为空");
                return false;
            }
            // 下载 对账文件
            string optPath = GetOptPath();
            string dt = $"{DateTime.Now:yyyyMMddHHmmssfff}";
            var filePath = optPath + "\\" + dt + ".txt";
            // The using block closes the write stream before the reader below opens the same file
            // again.
            using (var stream = new FileStream(filePath, FileMode.Create))
            {
                if (!MIObj.Call_9102_Download(stream, fileQuryNo, "plc"))
                {
                    PrintLog("下载对账文件失败!");
                    return false;
                }
            }

            // 保存到数据库
            PrintLog($"文件 {type} 插入数据库");
            List<MI_StmtDayFile> resultList = new List<MI_StmtDayFile>();
            using (StreamReader reader = new StreamReader(filePath))
            {
                // Skips the first line of the file as a header.
                reader.ReadLine(); // 第一行
                while (!reader.EndOfStream)
                {
                    var line = reader.ReadLine();
                    // Fields 0 to 2 are required. A shorter line throws, the download handler's
                    // catch logs the error, and nothing from that file is saved. Example:
                    // "P01,S01,100.00,90.00" gives amt 100.00 and amt2 90.00, while
                    // "P01,S01,100.00" leaves amt2 unset.
                    var keys = line.Split(',');
                    MI_StmtDayFile mod = new MI_StmtDayFile
                    {
                        TaskKey = Task_Key,
                        FileType = type,
                        psn_no = keys[0], // 个人编号
                        medinsSetlId = keys[1], // 医保结算ID
                        amt = keys[2]
                    };
                    if (keys.Length > 3)
                    {
                        mod.amt2 = keys[3];
                    }
                    // SetFee runs only after amt and, if present, amt2 have been assigned.
                    mod.SetFee();
                    resultList.Add(mod);
                }
            }

            // All rows of one file are saved in a single call, after the whole file has been
            // parsed.
            var res = BLLObj.SaveFileResult(resultList);
            if (!res)
            {
                PrintLog($"保存对账文件 {type} 失败!, {res.msg}");
                return false;
            }

            return true;
        }

        private void tsBtnExecStmtDownload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账下载吗？",
               "对账确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            tsBtnExecStmtUpload.Enabled
                = tsBtnExecStmtDownload.Enabled
                = false;

            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    ExecStmtDownload();
                }
                catch (System.Exception ex)
                {
                    LogObj.Error("执行对账下载异常", ex);
                    PrintLog("执行对账下载异常," + ex.Message + "," + ex.InnerException?.Message);
                }

                // After success or failure, this re-enables the buttons and reruns the search on
                // the UI thread. The grid then shows the rows saved under the current Task_Key.
                Action a = () =>
                {
                    tsBtnExecStmtUpload.Enabled
                        = tsBtnExecStmtDownload.Enabled
                        = true;

                    tsBtnSearch_Click(sender, e);
                };
                Invoke(a);
            }
            );
        }
        #endregion
    }
}
