/*
 * Sets up a local deployment in a fixed order of button steps: run SQL scripts downloaded from the
 * server, copy one hospital's data into the local databases, register the customer, save license
 * rows, then write token and conf files. Every step reads its parameters as JSON from the input
 * box. When that box is empty, the step writes a JSON template into it and stops, so the user can
 * fill it in and click again. The sync runs on a background task and logs through PrintLog, which
 * marshals to the UI thread. IsExitTask, SkipModel and ImpHasError are shared by the button
 * handlers, ImpData and the per-row callbacks. The customer-save step fills the org id box, which
 * the token, conf and license steps require.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using EvtaVia.Win;
using JsonHelper = EvtaVia.Win.JsonHelper;
using His.Com;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace His.Main
{
    public partial class FrmLocalDBInit : FrmBase
    {
        /// <summary>
        /// One service client is created per form and used by every step for its server calls.
        /// </summary>
        DaBLL BLLObj { get; } = new DaBLL();
        public FrmLocalDBInit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can be called from the sync task or the script runner. Off the UI thread it re-invokes
        /// itself through Invoke and returns, so only the UI thread touches txtLog.
        /// </summary>
        void PrintLog(string log)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(PrintLog), log);
                return;
            }
            // Each entry gets a millisecond timestamp and its own line. Moving the caret to the
            // end and scrolling keeps the newest entry visible.
            txtLog.AppendText($"[{DateTime.Now :yyyy-MM-dd HH:mm:ss.fff}]：{log}\r\n");
            txtLog.Focus();
            txtLog.SelectionStart = txtLog.TextLength;
            txtLog.ScrollToCaret();
        }

        private void FrmLocalDBInit_Load(object sender, EventArgs e)
        {
            PrintLog("\r\n" +
                "1. 该程序运行在HIS服务程序电脑上\r\n" +
                "2. 正确输入连接数据库的连接字符串\r\n" +
                "3. 执行脚本和同步数据\r\n" +
                "4. 保存客户信息（客户名称）\r\n" +
                "5. 保存Token文件和Conf文件\r\n\r\n" +
                "注意：\r\n    2026.9.14 脚本 01A09EEA956A49629DE901\r\n"
                );
        }

        /// <summary>
        /// Step 1 checks in this order: the connection string is present, the connection test
        /// passes, and the input JSON is present. An empty input only receives the SqlScriptId
        /// template.
        /// </summary>
        private void btnSqlExec_Click(object sender, EventArgs e)
        {
            if (StringExtend.IsEmpty(txtConnStr.Text))
            {
                ShowMessage("请输入数据库的链接字符串");
                return;
            }
            DBContext db = new DBContext(txtConnStr.Text);
            // Tests the connection before anything is downloaded, so a bad connection string fails
            // early with the driver's message.
            if (!db.DbHelper.Test(out string testMsg))
            {
                ShowMessageBox("数据库连接失败，\n" + testMsg);
                return;
            }

            if (StringExtend.IsEmpty(txtInput.Text))
            {
                txtInput.Text = JsonHelper.ToJson(new
                {
                    SqlScriptId = "",
                });
                return;
            }

            bool exitFlag = false;
            // The JSON is parsed outside the lambda. If it does not parse, arg is null, and the
            // null-conditional read below turns that into the "SqlScriptId is empty" log.
            var arg = JsonHelper.JsonToObject<DictExtend>(txtInput.Text);
            LoadingHelper.LoadingShow(this, () =>
            {
                // Clears any earlier stop request so the stop button can halt this run between
                // files.
                IsExitTask = false;
                string sqlId = arg?.GetValue("SqlScriptId");
                if (StringExtend.IsEmpty(sqlId))
                {
                    PrintLog("SqlScriptId is empty");
                    return;
                }
                PrintLog("正在获取ID: " + sqlId + " 脚本 ...");
                ApiResult<Sys_SqlScript> res2 = BLLObj.SqlScriptDownload(sqlId);
                if (res2.IsOk == false)
                {
                    PrintLog("获取脚本失败，" + res2.msg);
                    return;
                }
                // The size is logged in kilobytes. For example, 51200 bytes logs as 50K.
                PrintLog($"获取脚本成功，文件大小：{(res2.data.SqlFileData.Length / 1024.0)}K .");

                // A zipped script holds several SQL files, and each runs as its own script. An
                // unzipped script is decoded as UTF-8 text and run once.
                if (res2.data.IsZip)
                {
                    PrintLog("正在解压文件...");
                    var zipDict = ZipFileHelper.GetSqlFilesFromZipBytes(res2.data.SqlFileData);

                    PrintLog($"解压文件数量：{zipDict.Count}");

                    // Files run in ascending key order, so zip entry names set the run order. For
                    // example, 01.sql runs before 02.sql.
                    var sqlList = zipDict.OrderBy(s => s.Key);
                    foreach (var item in sqlList)
                    {
                        if (IsExitTask) break;

                        // exitFlag is reset for each file, so the prompt below only follows a file
                        // that had at least one failing statement.
                        exitFlag = false;
                        PrintLog("正在执行 SQL 文件：" + item.Key);
                        // ExecSqlScript reports each statement through the callback with its index
                        // and result. One failure does not stop the remaining statements of that
                        // file. It only raises exitFlag.
                        db.ExecSqlScript(item.Value, (index, isOK, msg) =>
                        {
                            if (isOK == false)
                            {
                                exitFlag = true;
                                PrintLog($"[{index}][ERR] 执行失败，{msg}");
                            }
                            else
                            {
                                PrintLog($"[{index}][OK]");
                            }
                        });
                        if (exitFlag)
                        {
                            // After a failed file the user chooses either to stop or to go on with
                            // the next file in order.
                            if (ShowQuestion("执行sql失败，是否退出整个执行？", "退出确认"))
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    string sql = System.Text.Encoding.UTF8.GetString(res2.data.SqlFileData);
                    db.ExecSqlScript(sql, (index, isOK, msg) =>
                    {
                        if (isOK == false)
                        {
                            exitFlag = true;
                            PrintLog($"[{index}][ERR] 执行失败，{msg}");
                        }
                        else
                        {
                            PrintLog($"[{index}][OK]");
                        }
                    });
                }

                PrintLog("执行SQL 完成");
            });

        }

        /// <summary>
        /// Parsed from the input box on each sync click. It is then read by the background task and
        /// by every ImpData call.
        /// </summary>
        ConfInput ConfObj { get; set; }

        /// <summary>
        /// Set by the stop button and by each run's start. The sync task, ImpData and the script
        /// loop read it between rows, pages, tables and files.
        /// </summary>
        bool IsExitTask { get; set; }

        /// <summary>
        /// Set per row. ImpData clears it before calling the row callback, and the callback sets it
        /// to leave that row out.
        /// </summary>
        bool SkipModel { get; set; }

        /// <summary>
        /// Set when a table import fails, either by an API error or by an exception. The role
        /// cleanup reads it to decide whether Com_Org_Role came through complete.
        /// </summary>
        bool ImpHasError { get; set; }

        private void btnSyncData_Click(object sender, EventArgs e)
        {
            // If the input is empty or not valid JSON, ConfObj is null. A default ConfInput
            // limited to Cfg_Dict is then written out as a template, and nothing is synced.
            ConfObj = JsonHelper.JsonToObject<ConfInput>(txtInput.Text);
            if (ConfObj == null)
            {
                ConfObj = new ConfInput();
                ShowMessage("输入参数为空");

                ConfObj.Sync_Tables.Add("Cfg_Dict");

                txtInput.Text = JsonHelper.ToJson(ConfObj);
                return;
            }
            // Every import request filters by SrcHosId, so the sync cannot start without it.
            if (ConfObj.SrcHosId.IsEmpty())
            {
                ShowMessage("SrcHosId is not empty");
                return;
            }
            if (ShowQuestion("确实要导入数据吗？") == false)
            {
                return;
            }
            txtLog.Clear();
            // The connection string is read here on the UI thread because the task below must not
            // access controls.
            string connStr = txtConnStr.Text;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                DBContext tarDB = new DBContext(connStr);
                // Three target databases are filled in turn, each only when its Sync_ flag is set.
                // tarDB switches database with SetNewDB before each group.
                string tarDbName = "as_his";
                IsExitTask = false;
                // A non-empty Sync_Tables list turns every ImpData call below into a no-op, except
                // for the listed tables.
                if (ConfObj.Sync_Tables?.Count > 0)
                {
                    PrintLog("配置仅同步指定表");
                }
                if (ConfObj.Sync_as_his)
                {
                    tarDB.SetNewDB(tarDbName);
                    // Cfg_Dict rows are copied with these changes: display-name keys take the
                    // target hospital name, the listed credential-like keys are emptied,
                    // SysStartTime becomes the current time, and Remark is cleared.
                    ImpData<Cfg_Dict>(tarDB, true, (model) =>
                    {
                        if ((new[] { "HosName_Print", "HosName", "fixmedins_name", "OrgName", "LoginFormView" }).Contains(model.CfgId))
                        {
                            model.CfgValue = ConfObj.TarHosName;
                        }
                        if ((new[] { "DeepSeekKey", "access_key", "ca_public_key", "cainfo", "fixmedins_code", "secret_key", "token", "ca_public_key", "paasid" }).Contains(model.CfgId))
                        {
                            model.CfgValue = "";
                        }

                        if (model.CfgId == "SysStartTime")
                        {
                            model.CfgValue = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}";
                        }
                        model.Remark = "";
                    });

                    // Only the source hospital's Com_Org row is kept. It is re-keyed so that
                    // OrgCode and Id both become TarHosId, and it is renamed to TarHosName. Every
                    // other org row is skipped through SkipModel.
                    ImpData<Com_Org>(tarDB, false, (model) =>
                    {
                        if (model.OrgCode != ConfObj.SrcHosId)
                        {
                            SkipModel = true;
                        }
                        else
                        {
                            model.OrgCode = ConfObj.TarHosId;
                            model.OrgName = ConfObj.TarHosName;
                            model.Id = ConfObj.TarHosId;
                        }
                    });
                    bool roleLinksOk = true;
                    if (ConfObj.Sync_SysTable)
                    {
                        // ImpHasError is cleared just before Com_Org_Role, so roleLinksOk reflects
                        // only that table's import.
                        ImpHasError = false;
                        ImpData<Com_Org_Role>(tarDB, false, (model) =>
                        {
                            model.OrgId = ConfObj.TarHosId;
                        });
                        roleLinksOk = !ImpHasError;
                        ImpData<Cfg_DictType>(tarDB, false);
                        ImpData<Cfg_Object>(tarDB, false);
                        ImpData<Cfg_Object_Def>(tarDB, false);
                        ImpData<Dict_Area>(tarDB, false);
                        ImpData<Dict_Common>(tarDB, false);
                        ImpData<Dict_CommonType>(tarDB, false);
                        ImpData<Dict_Diag>(tarDB, false);
                        ImpData<Dict_Factory>(tarDB, false);
                        ImpData<Dict_Frequency>(tarDB, false);
                        ImpData<Dict_WordCode>(tarDB, false);
                        ImpData<Sys_GridColumn>(tarDB, false);
                        ImpData<Sys_GridCombox>(tarDB, false);
                        ImpData<Sys_GridCombox_Column>(tarDB, false);
                        ImpData<Sys_Role>(tarDB, false);
                        ImpData<Sys_Menu>(tarDB, false);
                        ImpData<Sys_MenuUrl>(tarDB, false);
                        ImpData<Sys_PrintConfig>(tarDB, false);
                        ImpData<Sys_Report>(tarDB, false);
                        ImpData<Sys_ReportArg>(tarDB, false);
                        ImpData<Sys_RoleMenu>(tarDB, false);
                        ImpData<Sys_RoleUrl>(tarDB, false);
                        ImpData<Sys_RoleUser>(tarDB, false);
                        // Sys_User is the only table in this group that gets its HosId rewritten
                        // after the import.
                        ImpData<Sys_User>(tarDB, true);
                        ImpData<Sys_SqlUpgrade>(tarDB, false);
                    }

                    ImpData<Com_BNo>(tarDB, true);
                    ImpData<Com_Dept>(tarDB, true);
                    ImpData<Com_DeptEmp>(tarDB, true);
                    ImpData<Com_DeptRelation>(tarDB, true);
                    ImpData<Com_Emp>(tarDB, true);
                    ImpData<Com_NursPrint>(tarDB, true);
                    ImpData<Com_Supplier>(tarDB, true);
                    // Drugs are copied without stock or prices. All stock and price fields are
                    // zeroed before insert.
                    ImpData<Med_Drug>(tarDB, true, (model) =>
                    {
                        model.StockCount = 0;
                        model.SellPrice = 0;
                        model.SellPriceMax = 0;
                        model.SellPriceMin = 0;
                        model.BuyPrice = 0;
                        model.BuyPriceMax = 0;
                        model.BuyPriceMin = 0;
                        model.BatBuyPrice = 0;
                    });
                    ImpData<Med_FeeType>(tarDB, true);
                    ImpData<Med_FeeType_Classify>(tarDB, true);
                    ImpData<Med_Item>(tarDB, true);
                    ImpData<Med_Item_Classify>(tarDB, true);
                    ImpData<Med_ItemCheck>(tarDB, true);
                    ImpData<Med_ItemCheck_Detail>(tarDB, true);
                    ImpData<Med_ItemCheckType>(tarDB, true);
                    ImpData<Med_ItemCure>(tarDB, true);
                    ImpData<Med_ItemCure_Detail>(tarDB, true);
                    ImpData<Med_ItemTest>(tarDB, true);
                    ImpData<Med_ItemTest_Detail>(tarDB, true);

                    // Selects as_his again before the cleanup SQL runs against it.
                    tarDB.SetNewDB(tarDbName);
                    // The orphan-role delete keeps only roles still linked in Com_Org_Role. It is
                    // skipped after a stop or a failed Com_Org_Role import, because with missing
                    // links it would also remove roles that are in use.
                    if (!IsExitTask && roleLinksOk)
                    {
                        int v = tarDB.ExecSql("delete from Sys_Role where Id not in (select RoleId from Com_Org_Role)").RowCount;
                        PrintLog($"移除无效角色：{v}");
                        // Runs the P_ClearInvalidData procedure with the target hospital id and
                        // logs the affected row count. The as_his_work and as_his_emr groups below
                        // end the same way.
                        v = tarDB.ExecSql("[P_ClearInvalidData] {0}", ConfObj.TarHosId).RowCount;
                        PrintLog($"清除无效数据：{v}");
                    }
                    PrintLog("处理" + tarDbName + " 完成.\r\n");


                }
                if (ConfObj.Sync_as_his_work)
                {
                    tarDbName = "as_his_work";
                    tarDB.SetNewDB(tarDbName);

                    PrintLog("开始处理" + tarDbName);

                    ImpData<Chr_CardType>(tarDB, true);
                    ImpData<Chr_MakeFee>(tarDB, true);
                    ImpData<Chr_MakeFee_Detail>(tarDB, true);
                    ImpData<Chr_RegFee>(tarDB, true);
                    ImpData<Chr_RegFee_Detail>(tarDB, true);
                    ImpData<Chr_RegRoom>(tarDB, true);
                    ImpData<Chr_RegWork>(tarDB, true);
                    // Chr_RegWorkTime is the only table in this group whose HosId is not
                    // rewritten.
                    ImpData<Chr_RegWorkTime>(tarDB, false);
                    ImpData<Chr_RegWorkTpl>(tarDB, true);
                    ImpData<Chr_SettlePay>(tarDB, true);
                    ImpData<Chr_SettleType>(tarDB, true);
                    ImpData<Doc_DiagDict>(tarDB, true);
                    ImpData<Doc_RecipeType>(tarDB, true);
                    ImpData<Doc_Tpl_Herb>(tarDB, true);
                    ImpData<Doc_Tpl_HerbItem>(tarDB, true);
                    ImpData<Doc_Tpl_Mat>(tarDB, true);
                    ImpData<Doc_Tpl_MatItem>(tarDB, true);
                    ImpData<Doc_Tpl_Order>(tarDB, true);
                    ImpData<Doc_Tpl_OrderItem>(tarDB, true);
                    ImpData<Doc_Tpl_West>(tarDB, true);
                    ImpData<Doc_Tpl_WestItem>(tarDB, true);
                    ImpData<Ipt_BedGroup>(tarDB, true);
                    ImpData<Ipt_BedGroupFee>(tarDB, true);
                    ImpData<Ipt_BedInfo>(tarDB, true);
                    ImpData<Ipt_NursLeveFee>(tarDB, true);
                    ImpData<MI_Api>(tarDB, false);
                    ImpData<MI_CatalogCfg>(tarDB, false);
                    ImpData<MI_Dict>(tarDB, false);
                    ImpData<MI_UploadTime>(tarDB, true);
                    ImpData<Sto_Dept>(tarDB, true);
                    ImpData<Sto_DrugConf>(tarDB, true);
                    if (!IsExitTask)
                    {
                        int v = tarDB.ExecSql("[P_ClearInvalidData] {0}", ConfObj.TarHosId).RowCount;
                        PrintLog($"清除无效数据：{v}");
                    }
                    PrintLog("处理" + tarDbName + " 完成.\r\n");
                }

                if (ConfObj.Sync_as_his_emr)
                {
                    tarDbName = "as_his_emr";
                    tarDB.SetNewDB(tarDbName);

                    ImpData<Emr_Element>(tarDB, false);
                    ImpData<Emr_Element_Tpl>(tarDB, true);
                    ImpData<Emr_Template>(tarDB, true);
                    // The callback here changes nothing, so these rows are inserted as received.
                    ImpData<Emr_TemplateData>(tarDB, true, (data) =>
                    {
                    });
                    ImpData<Emr_TemplateItem>(tarDB, true);
                    if (!IsExitTask)
                    {
                        int v = tarDB.ExecSql("P_ClearInvalidData {0}", ConfObj.TarHosId).RowCount;
                        PrintLog($"清除无效数据：{v}");
                    }
                    PrintLog("处理" + tarDbName + " 完成.\r\n");
                }
            });

        }

        /// <summary>
        /// Copies one table, named after T, from the server into db. It pages through
        /// GetHosImportData filtered by SrcHosId, inserts each row after the optional callback, and
        /// then, when setHosId is true, rewrites HosId to TarHosId. Errors are logged and flagged
        /// in ImpHasError rather than thrown, so the caller goes on with the next table.
        /// </summary>
        private void ImpData<T>(DBContext db, bool setHosId, Action<T> OnSetModel = null) where T : EvtaVia.ORM.Entitys.EntityBase, new()
        {
            if (IsExitTask) return;

            string tbName = typeof(T).Name;

            // Blank entries are removed from the shared list before matching. When the list is
            // non-empty, a type whose name is not in it is skipped.
            if (ConfObj.Sync_Tables?.Count > 0)
            {
                ConfObj.Sync_Tables.RemoveAll(s => s.IsEmpty());

                if (ConfObj.Sync_Tables.Exists(s => s.StringEquals(tbName)) == false)
                {
                    return;
                }
            }

            // Paging starts at page 1 with the configured size (200 by default). HosId and
            // TableName travel in the expand dictionary.
            ArgPageData arg = new ArgPageData
            {
                PageNo = 1,
                PageSize = ConfObj.PageSize,
            };
            arg.SetExpandDict("HosId", ConfObj.SrcHosId);

            // This is only the database name used in log lines. The target database itself is
            // whatever SetNewDB last chose on db.
            string tarDbName = db.DbHelper.NewDBName;

            try
            {
                arg.SetExpandDict("TableName", tbName);
                PrintLog($"正在导入 {tarDbName}.{tbName} (每页：{arg.PageSize}) 数据...");
                int ttal = 0;
                string tarHosId = ConfObj?.TarHosId;
                while (true)
                {
                    // An API failure shows the server message, flags ImpHasError and abandons this
                    // table. Pages already inserted stay in place.
                    ApiResult<MiniTable> res = BLLObj.GetHosImportData(arg);
                    if (res.IsOk == false)
                    {
                        ImpHasError = true;
                        ShowMessage(res.msg);
                        return;
                    }

                    var dt = res.data.ToDataTable();

                    List<T> models = res.data.ToList<T>();

                    foreach (var model in models)
                    {
                        // SkipModel is reset before each callback, so a skip set for one row does
                        // not carry over to the next.
                        SkipModel = false;
                        if (OnSetModel != null) OnSetModel(model);
                        if (model == null) continue;
                        if (SkipModel) continue;


                        db.Insert(model);

                        // A stop request ends the row loop. The page is still counted and logged,
                        // and the check below then ends the table as well.
                        if (IsExitTask)
                        {
                            break;
                        }
                    }

                    ttal += models.Count;
                    PrintLog($"导入 {tarDbName}.{tbName} (页：{arg.PageNo}) 完成");
                    arg.PageNo++;

                    if (IsExitTask)
                    {
                        break;
                    }

                    // The loop ends on the server's last-page flag or on a short page. For
                    // example, with 450 rows and PageSize 200, pages of 200, 200 and 50 are read,
                    // and 50 < 200 ends the loop with total 450.
                    if (res.data.LastPageNo || models.Count < arg.PageSize)
                    {
                        break;
                    }

                }
                PrintLog($"导入 {tarDbName}..{tbName} 数据完成，total:{ttal}");

                // The update has no WHERE clause, so it sets HosId on every row in the target
                // table, not only the rows just imported. The doubled braces leave a literal {0}
                // parameter placeholder, so for Com_Dept the SQL is "update Com_Dept set HosId =
                // {0}".
                if (setHosId && tarHosId.IsNotEmpty())
                {
                    db.ExecSql($"update {tbName} set HosId = {{0}}", tarHosId);
                }

            }
            catch (Exception ex)
            {
                // Any exception inside the page loop or the HosId update ends this table only. The
                // page number shows where it stopped.
                ImpHasError = true;
                PrintLog($"导入 {tarDbName}..{tbName}  (PageNo：{arg.PageNo}) ,数据发生错误，{ex.Message}");
                LogHelper.LogObj.Error("导入 " + tarDbName + ".." + tbName + "  数据发生错误.", ex);
            }
        }

        /// <summary>
        /// Used by both stop buttons. It only raises IsExitTask, which running work checks at its
        /// next row, page, table or file.
        /// </summary>
        private void btnSyncStop_Click(object sender, EventArgs e)
        {
            if (ShowQuestion("确实要停止同步吗？") == false)
            {
                return;
            }
            IsExitTask = true;
        }

        /// <summary>
        /// Requires the template JSON, an org id and an existing program directory, in that order,
        /// before it calls the server.
        /// </summary>
        private void btn_CreateToken_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = JsonHelper.ToJson(new
                {
                    ServerFolder = "his-server",
                    ClientFolder = "his-client",
                });
                return;
            }

            string orgId = this.txt_OrgId.Text;
            if (orgId.IsEmpty())
            {
                ShowMessage("结构Id 不能为空");
                return;
            }
            string appPath = txtAppBasePath.Text;
            if (Directory.Exists(appPath) == false)
            {
                ShowMessage("目录 " + appPath + " 不存在");
                return;
            }
            var xres = BLLObj.GetOrgToken(orgId);
            if (xres.IsOk == false)
            {
                ShowMessage(xres.msg);
                return;
            }

            // The server reply carries two keys in its extend values. RsaToken goes into the
            // server folder and TokenKey into the client folder.
            string key1 = xres.GetExtendVal("RsaToken");
            string key2 = xres.GetExtendVal("TokenKey");

            var arg = JsonHelper.JsonToObject<DictExtend>(txtInput.Text);
            string serverFolder = arg.GetValue("ServerFolder");
            string clientFolder = arg.GetValue("ClientFolder");

            // With the template values, the files become <program dir>\his-server\RsaToken.key and
            // <program dir>\his-client\TokenKey.Pub.
            string file1 = Path.Combine(appPath, serverFolder, "RsaToken.key");
            string file2 = Path.Combine(appPath, clientFolder, "TokenKey.Pub");

            FileHelper.TextFileWrite(file1, key1);
            FileHelper.TextFileWrite(file2, key2);
            ShowMessageBox("保存 Token 文件完成");
        }

        /// <summary>
        /// Writes the org's ConfData text from the server to &lt;program
        /// dir&gt;\&lt;ServerFolder&gt;\His.Conf.dll after the same org id and directory checks as
        /// the token step.
        /// </summary>
        private void btn_Conf_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = JsonHelper.ToJson(new
                {
                    ServerFolder = "his-server",
                });
                return;
            }

            string orgId = this.txt_OrgId.Text;
            if (orgId.IsEmpty())
            {
                ShowMessage("结构Id 不能为空");
                return;
            }
            string appPath = txtAppBasePath.Text;
            if (Directory.Exists(appPath) == false)
            {
                ShowMessage("目录 " + appPath + " 不存在");
                return;
            }

            var arg = JsonHelper.JsonToObject<DictExtend>(txtInput.Text);

            if (arg.ContainsKey("Token"))
            {
                ShowMessage("Json 格式不正确");
                return;
            }

            var xres = BLLObj.GetOrgConf(orgId);
            if (xres.IsOk == false)
            {
                ShowMessage(xres.msg);
                return;
            }

            string data1 = xres.GetExtendVal("ConfData");
            string serverFolder = arg.GetValue("ServerFolder");

            string file1 = Path.Combine(appPath, serverFolder, "His.Conf.dll");

            FileHelper.TextFileWrite(file1, data1);
            ShowMessageBox("保存 ConfData 完成");
        }

        /// <summary>
        /// Registers the customer with the server together with this machine's id. DbPwd appears in
        /// the template but is not sent.
        /// </summary>
        private void btnCustomerSave_Click(object sender, EventArgs e)
        {
            if (txtInput.Text.IsEmpty())
            {
                txtInput.Text = JsonHelper.ToJson(new
                {
                    OrgCode = "客户名称",
                    OrgName = "客户备注信息",
                    DbPwd = "数据库密码",
                });
                return;
            }

            var arg = JsonHelper.JsonToObject<DictExtend>(txtInput.Text);
            string orgCode = arg.GetValue("OrgCode");
            string orgName = arg.GetValue("OrgName");
            // An empty OrgCode falls back to "9999". An empty OrgName stops the save.
            if (orgCode.IsEmpty())
            {
                orgCode = "9999";
            }
            if (orgName.IsEmpty())
            {
                ShowMessage("客户名称不能为空");
                return;
            }
            var res = BLLObj.OrgInfoSave(new
            {
                OrgCode = orgCode,
                OrgName = orgName,
                MachineId = EvtaviaLibTools.GetMachineId(),
            });
            if (res.IsOk == false)
            {
                PrintLog(res.msg);
                ShowMessage(res.msg);
                return;
            }
            txtLog.Clear();
            // The returned Id is logged and placed in the org id box, where the token, conf and
            // license steps read it.
            string Id = res.GetExtendVal("Id");
            LogHelper.LogObj.Info("OrgId: " + Id);
            this.txt_OrgId.Text = Id;
            PrintLog($"保存成功，\r\nId：{Id}，\r\n等待后台处理完之后进行后续操作");
        }

        /// <summary>
        /// Replaces the local license rows: every Cfg_Global row with ClassName "License" in as_his
        /// is deleted, then the rows fetched for the org id are inserted.
        /// </summary>
        private void btnLicenseSave_Click(object sender, EventArgs e)
        {
            string orgId = this.txt_OrgId.Text;
            if (orgId.IsEmpty())
            {
                ShowMessage("结构Id 不能为空");
                return;
            }
            var res = BLLObj.GetOrgLicense(orgId);
            if (res.IsOk == false)
            {
                ShowMessage(res.msg);
                return;
            }
            var list = res.data;
            DBContext db = new DBContext(txtConnStr.Text);
            db.SetNewDB("as_his");
            var dr = db.Delete<Cfg_Global>(s => s.ClassName == "License");
            PrintLog($"del Cfg_Global License ,rows: {dr.RowCount}");
            foreach (var model in list)
            {
                db.Insert(model);
            }
            PrintLog($"add Cfg_Global License ,rows: {list.Count}");

        }

        /// <summary>
        /// Server calls for this form. The attributed methods name their API path explicitly.
        /// </summary>
        private class DaBLL : BLLBase
        {
            protected override string ControllerName { get => "EvtaVia/Upgrade"; }

            public ApiResult<MiniTable> GetHosImportData(ArgPageData arg)
            {
                return GetResult<MiniTable>(arg);
            }
            public ApiResult SqlScriptUpload(Sys_SqlScript arg)
            {
                return GetResult(arg);
            }
            public ApiResult<Sys_SqlScript> SqlScriptDownload(string id)
            {
                return GetResult<Sys_SqlScript>(new ArgId(id));
            }

            [WebApiAttribute("api/BaseInfo/OrgData/Add")]
            public ApiResult OrgInfoSave(object arg)
            {
                return GetResult(arg);
            }
            [WebApiAttribute("api/BaseInfo/OrgData/GetOrgToken")]
            public ApiResult GetOrgToken(string id)
            {
                return GetResult(new ArgId(id));
            }
            [WebApiAttribute("api/BaseInfo/OrgData/GetOrgConf")]
            public ApiResult GetOrgConf(string id)
            {
                return GetResult(new ArgId(id));
            }
            [WebApiAttribute("api/BaseInfo/OrgData/GetOrgLicense")]
            public ApiResultList<Cfg_Global> GetOrgLicense(string id)
            {
                return GetResultList<Cfg_Global>(new ArgId(id));
            }

        }

        /// <summary>
        /// Shape of the sync input JSON. Properties missing from the JSON keep these defaults, so
        /// every database group and the system tables sync unless turned off.
        /// </summary>
        private class ConfInput
        {

            public string SrcHosId { get; set; } = "";
            public string TarHosId { get; set; } = "00";
            public string TarHosName { get; set; } = "演示医院2026";
            public int PageSize { get; set; } = 200;


            /// <summary>
            /// An empty list means all tables are imported. A non-empty list restricts the import
            /// to the named tables.
            /// </summary>
            public List<string> Sync_Tables { get; set; } = new List<string>();
            public bool Sync_SysTable { get; set; } = true;
            public bool Sync_as_his { get; set; } = true;
            public bool Sync_as_his_work { get; set; } = true;
            public bool Sync_as_his_emr { get; set; } = true;
        }
    }
}
