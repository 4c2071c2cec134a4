/*
 * Reconciles the hospital's medical-insurance settlements for a date range against the insurance
 * center, writes request and result files to disk, and shows stored results in a grid. The upload
 * button runs Run01, which groups 3202 detail rows by clearing institution. UploadFile zips and
 * uploads each group through 9101 and appends a summary line to richTextBox1. button1 runs
 * Download, which reads the last summary line back, posts 3202 and saves the returned result file.
 * The download button runs ExecStmtDownload on a background task: it queries 3212 with the shared
 * Task_Key, downloads up to three result files, stores their rows through StmtDayBLL and then
 * refreshes the grid.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com.MI.Model;
using static His.Com.MI.StmtDay;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.Lib;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace His.MI.FormView
{
    public partial class FrmStmt3202_2026 : EvtaVia.Win.FrmBase
    {


        #region Properties / Fields

        /// <summary>
        /// Static, so one key is shared by every instance of this form and outlives a closed form;
        /// Load copies it back into txtTaskKey.
        /// </summary>
        private static string Task_Key { get; set; }
        private HttpMI MIObj { get; } = HttpMI.Create();
        private StmtDayBLL BLLObj { get; } = new StmtDayBLL();

        private ArgFileData SearchArg { get; } = new ArgFileData();
        private ArgResultData ResultArg { get; } = new ArgResultData();

        #endregion

        public FrmStmt3202_2026()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void PrintLog(string log)
        {
            // PrintLog is called from background work, so calls off the UI thread are re-sent to
            // the UI thread before touching txtLogs.
            if (InvokeRequired)
            {
                Action<string> act = PrintLog;
                Invoke(act, log);
                return;
            }

            txtLogs.AppendText($"[{DateTime.Now:HH:mm:ss.fff}]: {log}{"\r\n"}");
            LogHelper.LogObj.Info(log);
        }

        string BasePath { get; set; }
        private void FrmStmtTotalDay_Load(object sender, EventArgs e)
        {
            tsDtpStartDate.Value = DateTime.Now;
            tsDtpEndDate.Value = DateTime.Now;
            tsCoBoxResultType.SelectedIndex = 0;
            txtTaskKey.Text = Task_Key;
            // With no designed columns, binding a DataTable in the search handler generates the
            // grid's columns.
            if (dgv.Columns.Count < 1) { dgv.AutoGenerateColumns = true; }
            // Folder for the 3202 upload and result files, under the executable's folder;
            // CreateDirectory does nothing if it already exists.
            BasePath = Application.StartupPath + @"\医保对账\3202\";
            System.IO.Directory.CreateDirectory(BasePath);
        }

        void Run01()
        {
            // Time of day is dropped, so the range covers whole days.
            var startDate = this.tsDtpStartDate.Value.Date;
            var endDate = this.tsDtpEndDate.Value.Date;

            var res = BLLObj.GetFileData_3202(new ArgFileData()
            {
                StartDate = startDate,
                EndDate = endDate,
            });
            if (!res)
            {
                PrintLog("未获取到3202明细数据");
                return;
            }


            // One upload is made per clearing institution; rows for institutions A, A, B give two
            // files, one with two rows and one with one.
            var group = res.data.GroupBy(s => s.clr_optins);

            foreach (var groupItem in group)
            {
                UploadFile(groupItem, startDate, endDate, groupItem.Key);
            }
        }

        void UploadFile(IEnumerable<MI3202_ipt_file> fileDatas, DateTime startDate, DateTime endDate, string clr_optins)
        {

            decimal sumMedfee_sumamt = 0, sumFund_pay_sumamt = 0;
            var cnt = 0;

            PrintLog("上传文件");

            StringBuilder sbText = new StringBuilder();

            foreach (var fileData in fileDatas)
            {
                // Each row becomes seven tab-terminated fields, so every line also ends in a tab
                // before the line break.
                sbText.Append(fileData.setl_id + "\t");
                sbText.Append(fileData.mdtrt_id + "\t");
                sbText.Append(fileData.psn_no + "\t");
                sbText.Append($"{fileData.medfee_sumamt}\t");
                sbText.Append($"{fileData.fund_pay_sumamt}\t");
                sbText.Append($"{fileData.acct_pay}\t");
                sbText.Append(fileData.refd_setl_flag + "\t");
                sbText.AppendLine();

                cnt += 1;
                sumMedfee_sumamt += fileData.medfee_sumamt;
                // This total adds medfee_sumamt minus acct_pay, not fund_pay_sumamt; a row with
                // 100 and 30 adds 70.
                sumFund_pay_sumamt += fileData.medfee_sumamt - fileData.acct_pay;
            }

            // A new GUID name is used for the local copy, for the entry inside the zip and for the
            // 9101 upload name.
            var fileName = $"{GuidHelper.NewId()}.txt";
            var text = $"{sbText}";

            FileHelper.TextFileWrite(System.IO.Path.Combine(BasePath, fileName), text, null);

            var zipData = ZipFileHelper.CreateZipToArray(text, fileName);

            var stmtResult = MIObj.Call_9101_Upload(fileName, zipData);
            if (!stmtResult.OK)
            {
                PrintLog("上传对账文件失败，" + stmtResult.err_msg);
                return;
            }
            PrintLog("上传对账文件成功，清算机构：" + clr_optins);

            // Fields are written in the order clr_optins, file_qury_no, medical-fee total, second
            // total, count; Download reads them back by that position.
            PrintLog($"{clr_optins},{stmtResult.output.file_qury_no},{sumMedfee_sumamt},{sumFund_pay_sumamt},{cnt}");

            // Lines are appended, so repeated runs pile up here while Download reads the last
            // non-empty line.
            Invoke((Action)(() => richTextBox1.AppendText($"{clr_optins},{stmtResult.output.file_qury_no},{sumMedfee_sumamt},{sumFund_pay_sumamt},{cnt}\r\n")));
        }


        void Download()
        {
            // Only the last non-empty line of the box is read, so after a run that uploaded several
            // clearing-house groups only the last group is requested. An empty box is logged and
            // nothing is requested.
            var lastLine = richTextBox1.Lines.LastOrDefault(l => !string.IsNullOrWhiteSpace(l));
            if (lastLine == null)
            {
                PrintLog("未找到上传记录");
                return;
            }
            // Indexes 0 to 4 assume the five-field line written by UploadFile; a hand-edited line
            // with fewer fields fails here.
            var args = lastLine.SplitByNotEmpty(",");
            var clr_optins = args[0];
            var file_qury_no = args[1];
            var sumMedfee_sumamt = args[2].ToDecimal();
            var sumFund_pay_sumamt = args[3].ToDecimal();
            var cnt = args[4].ToInt();


            // The dates come from the pickers at click time, so they must still hold the range
            // used for the upload.
            var startDate = this.tsDtpStartDate.Value.Date;
            var endDate = this.tsDtpEndDate.Value.Date;

            var input = new MI3202_ipt_data()
            {
                setl_optins = clr_optins,
                file_qury_no = file_qury_no,
                stmt_begndate = string.Format("{0:yyyy-MM-dd}", startDate),
                stmt_enddate = string.Format("{0:yyyy-MM-dd}", endDate),
                medfee_sumamt = sumMedfee_sumamt,
                cash_payamt = sumFund_pay_sumamt,
                fixmedins_setl_cnt = cnt,

            };

            var opt = MIObj.MIPost<MI3202_opt>("3202", new MIInputData<MI3202_ipt_data>(input), null);
            if (!opt.OK)
            {
                PrintLog("请求对账结果 失败，" + opt.err_msg);
                return;
            }
            PrintLog("3202 调用 成功");


            // The file name has a second-resolution timestamp plus the clearing institution, so
            // repeated downloads keep separate files.
            string fileName2 = $"{DateTime.Now:yyyyMMddHHmmss}-{clr_optins}-result.zip";

            string filePath2 = System.IO.Path.Combine(BasePath, fileName2);
            // The stream is closed before the file is reopened below, so the downloaded bytes are
            // complete on disk; on failure the partly written file stays behind.
            using (var file = new System.IO.FileStream(filePath2, System.IO.FileMode.Create))
            {
                var result = MIObj.Call_9102_Download(file, opt.output.fileinfo.file_qury_no, "plc");
                if (!result)
                {
                    PrintLog("下载对账文件失败!");
                    return;
                }
            }

            // Only the first entry of the downloaded zip is read.
            var zipStreams = ZipFileHelper.DecompressZipStream(new System.IO.FileStream(filePath2, System.IO.FileMode.Open));
            var stream = zipStreams.First().Value;

            // The entry is decoded as UTF-8, logged in full and saved as a .txt next to the zip.
            using (var sr = new System.IO.StreamReader(stream, Encoding.UTF8))
            {
                var sr_readToEnd = sr.ReadToEnd();
                PrintLog("对账结果文件内容：\r\n" + sr_readToEnd);

                var fileName3 = $"{DateTime.Now:yyyyMMddHHmmss}-{clr_optins}-result.txt";

                System.IO.File.WriteAllText(System.IO.Path.Combine(BasePath, fileName3), sr_readToEnd);

                PrintLog("写入文本成功");
            }

        }

        #endregion


        #region 日对账方法


        private string GetOptPath()
        {
            // Uses the process working directory, while BasePath uses the startup folder; the two
            // differ if the working directory changes.
            var optPath = Environment.CurrentDirectory + @"\医保对账\3211\opt";
            System.IO.Directory.CreateDirectory(optPath);
            return optPath;
        }

        private string GetIptPath()
        {
            var iptPath = Environment.CurrentDirectory + @"\医保对账\3211\ipt";
            System.IO.Directory.CreateDirectory(iptPath);
            return iptPath;
        }

        private void ExecStmtUpload()
        {
            // Cleared first so that a failed run leaves no key from an earlier run.
            Task_Key = null;

            PrintLog("1. 获取对账明细文件");
            // Full picker values, including time, are stored; the 3211 request formats them as
            // dates only.
            SearchArg.StartDate = tsDtpStartDate.Value;
            SearchArg.EndDate = tsDtpEndDate.Value;
            var res = BLLObj.GetFileData(SearchArg);
            if (!res)
            {
                PrintLog("获取明细文件失败，" + res.msg);
                return;
            }

            var list = res.data;

            PrintLog($"对账明细文件 记录数：{res.count}");

            PrintLog("2. 生成对账文件");

            var basePath = GetIptPath();

            // The millisecond timestamp without extension is the upload name and the 3211
            // upload_file_name, while the local file gets .txt.
            var fileName2 = $"{DateTime.Now:yyyyMMddHHmmssfff}";
            var uploadFile = basePath + @"\" + fileName2 + ".txt";


            //2.1创建 流
            StringBuilder sbText = new StringBuilder();

            // Five comma-separated fields per record, no header line.
            foreach (MI3211_ipt_file item in list)
            {
                sbText.Append(item.psn_no + ",");
                sbText.Append(item.medinsSetlId + ",");
                sbText.Append($"{item.medfee_sumamt},");
                sbText.Append($"{item.fund_pay_sumamt},");
                sbText.Append($"{item.acct_pay}");
                sbText.AppendLine();
            }

            byte[] fileBytes = Encoding.UTF8.GetBytes(sbText.ToString());

            //2.4 生成医保接口规范的 对账文件
            System.IO.File.WriteAllBytes(uploadFile, fileBytes);

            PrintLog("4. 对账文件上传");

            //3. 医保文件对账上传
            var stmtResult = MIObj.Call_9101_Upload(fileName2, fileBytes);
            if (!stmtResult.OK)
            {
                PrintLog("上传对账文件失败，" + stmtResult.err_msg);
                return;
            }

            PrintLog("5. 请求对账结果任务Id");

            //4. 发送关于提交对账校验结果请求3211
            MI3211_ipt_data ipt = new MI3211_ipt_data()
            {
                clr_begin_ymd = $"{SearchArg.StartDate:yyyy-MM-dd}",
                clr_end_ymd = $"{SearchArg.EndDate:yyyy-MM-dd}",
                file_qury_no = stmtResult.output.file_qury_no,
                upload_file_name = fileName2,          //对账文件名
            };
            var stmtResult2 = MIObj.MIPost<MI3211_opt>("3211", new MIInputData<MI3211_ipt_data>(ipt), null);
            if (!stmtResult2.OK)
            {
                PrintLog("请求对账结果 失败，" + stmtResult2.err_msg);
                return;
            }

            PrintLog("上传文件成功，TaskKey:" + stmtResult2.output.task_key);

            // Kept in both the static key and the text box, so ExecStmtDownload and the search can
            // use it later.
            Task_Key = stmtResult2.output.task_key;
            txtTaskKey.Text = Task_Key;
        }

        private void tsBtnExecStmtUpload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账上传吗？", "对账确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Run01 runs under the loading helper; its UI updates go through Invoke.
            LoadingHelper.LoadingShow(this, () =>
            {
                Run01();
            });
        }

        private void ExecStmtDownload()
        {
            // A key typed into the text box is used when no upload has set one in this process.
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
            MI3212_ipt_data input = new MI3212_ipt_data()
            {
                task_key = Task_Key
            };

            // The 3212 reply carries the check and task status plus up to three file query
            // numbers, one per result type.
            var stmtResult2 = MIObj.MIPost<MI3212_opt>("3212", new MIInputData<MI3212_ipt_data>(input), null);
            if (!stmtResult2.OK)
            {
                PrintLog("查询对账结果 失败!，" + stmtResult2?.err_msg);
                return;
            }

            PrintLog("查询完成，对账状态：" + stmtResult2.output.check_state + ", 任务状态：" + stmtResult2.output.task_status);


            PrintLog("2.1 处理对账结果文件 1 (中心与his金额不符)");
            // Results are ignored, so a missing or failed file does not stop the other two from
            // being processed.
            if (!ExecFileData(stmtResult2.output.file_qury_no1, 1)) { }

            PrintLog("2.2 处理对账结果文件 2 (中心有his无)");
            if (!ExecFileData(stmtResult2.output.file_qury_no2, 2)) { }

            PrintLog("2.3 处理对账结果文件 3 (中心无his有)");
            if (!ExecFileData(stmtResult2.output.file_qury_no3, 3)) { }


            PrintLog("处理结果文件 完成，开始展示");
        }

        /// <summary>
        /// 保存文件，插入到数据库
        /// </summary>
        private bool ExecFileData(string fileQuryNo, int type)
        {
            // An empty query number means the center returned no file of this type; nothing is
            // downloaded.
            if (fileQuryNo.IsEmpty())
            {
                PrintLog($"文件 {type} 为空");
                return false;
            }
            var basePath = GetOptPath();

            var fileName = $"{DateTime.Now:yyyyMMddHHmmssfff}";
            var filePath = basePath + @"\" + fileName + ".txt";
            using (var fs = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
            {
                var result = MIObj.Call_9102_Download(fs, fileQuryNo, "plc");
                if (!result)
                {
                    PrintLog("下载对账文件失败!");
                    return false;
                }
            }

            PrintLog($"文件 {type} 插入数据库");

            List<MI_StmtDayFile> listF = new List<MI_StmtDayFile>();
            using (var sr = new System.IO.StreamReader(filePath))
            {
                // The first line is skipped as a header.
                sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    var strLine = sr.ReadLine();
                    // Each line needs at least three comma-separated fields or the indexing below
                    // throws; a fourth field, when present, fills amt2.
                    var arr = strLine.Split(',');

                    var f = new MI_StmtDayFile()
                    {
                        TaskKey = Task_Key,
                        FileType = type,

                        psn_no = arr[0],
                        medinsSetlId = arr[1],
                        amt = arr[2],
                    };

                    if (arr.Length > 3)
                    {
                        f.amt2 = arr[3];
                    }

                    f.SetFee();

                    listF.Add(f);
                }
            }

            // All rows of one file are saved in a single call after the whole file has been
            // parsed.
            var res = BLLObj.SaveFileResult(listF);
            if (!res)
            {
                PrintLog($"保存对账文件 {type} 失败!, {res.msg}");
                return false;
            }

            return true;
        }

        private void tsBtnExecStmtDownload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确实要对账下载吗？", "对账确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Both buttons stay disabled until the background work ends, so upload and download
            // cannot overlap.
            tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = false;

            Task.Factory.StartNew(() =>
            {
                // Exceptions are caught so that the buttons are always re-enabled below.
                try
                {
                    ExecStmtDownload();
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("执行对账下载异常", ex);
                    PrintLog("执行对账下载异常," + ex.Message + "," + ex.InnerException?.Message);
                }

                Action act = () =>
                {
                    tsBtnExecStmtUpload.Enabled = tsBtnExecStmtDownload.Enabled = true;
                    tsBtnSearch_Click(sender, e);
                };
                // Button state and the search run on the UI thread; the search then shows the rows
                // just saved.
                Invoke(act);
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Download();
        }

        private void tsbtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region Search Method

        private void tsBtnSearch_Click(object sender, EventArgs e)
        {
            // Index 0 is "all"; 1 to 3 match the file types passed to ExecFileData.
            ResultArg.FileType = tsCoBoxResultType.SelectedIndex;
            // The static key is used, so results come from the last upload or download in this
            // process; a key typed in the box is used only once ExecStmtDownload has copied it.
            ResultArg.TaskKey = Task_Key;
            ResultArg.SearchVal = tsTxtSearch.Text;
            var list = BLLObj.GetResultData(ResultArg);
            if (!list)
            {
                ShowMessage("查询数据失败，" + list.msg);
                return;
            }

            // The list is converted to a DataTable for binding, replacing any earlier grid
            // contents.
            dgv.DataSource = list.data.ToDataTable();
        }

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                tsBtnSearch_Click(sender, e);
            }
        }
        #endregion


    }
}
