/*
 * Manages report configurations (Sys_Report) and their argument rows (Sys_ReportArg), and runs a
 * report's stored procedure to build screen or print data. Writes go through the base CRUD methods
 * and then refresh DBCache, because GetProcArgs reads reports and arguments from DataCacheCom
 * rather than the database. GetProcArgs is the shared step for GetReportData and GetPrintData: it
 * resolves the report by FormName, chooses a paged or plain procedure model and fills a parameter
 * dictionary. GetVModel instead reads straight from the database and expands each argument's
 * DataSource text into a pick list through SetDataSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using EvtaVia.ORM.Entitys;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static EvtaVia.LogHelper;
using EvtaVia.Tools;
using EvtaVia.ORM.Cores;
using System.Linq;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    public class ReportBLL : BLLCrudBase<Report.ArgSearch, Sys_Report>
    {
        /// <summary>
        /// Each write is wrapped in Reload, so the report cache is rebuilt only when the base
        /// operation reports success.
        /// </summary>
        public override ApiResult<string> Add(Sys_Report model) => Reload(base.Add(model));
        public override ApiResult<string> Update(Sys_Report model) => Reload(base.Update(model));
        public override ApiResult Del(Sys_Report model) => Reload(base.Del(model));

        /// <summary>
        /// 写入成功后重载缓存（读取走 DataCacheCom 缓存）
        /// </summary>
        static T Reload<T>(T ret) where T : ApiResult
        {
            // The result is used as a condition, so a failed write leaves the cache as it was and
            // the error result passes through unchanged.
            if (ret) DBCache<Sys_Report>.LoadToCache();
            return ret;
        }

        /// <summary>
        /// FormName is an exact match when given, while SearchVal is a LIKE match on FormName,
        /// Caption or ProcName. Both filters are combined with AND, and rows are sorted by
        /// FormName.
        /// </summary>
        protected override void SetQuery(QueryCondition<Sys_Report> query, Report.ArgSearch arg)
        {
            if (arg.FormName.IsNotEmpty())
            {
                query.WhereAnd(s => s.FormName == arg.FormName);
            }
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s =>
                    s.WEx_Like(s.FormName, likeStr) || 
                    s.WEx_Like(s.Caption, likeStr)||
                    s.WEx_Like(s.ProcName, likeStr)
                );
            }

            query.OrderBy(s => s.FormName);
        }

        /// <summary>
        /// Checks run in order and the first failure is returned. The duplicate check excludes the
        /// model's own Id, so an update may keep its current FormName. On add, the new Id is
        /// assigned to the model here and returned as the result value.
        /// </summary>
        protected override ApiResult<string> VerifyModel(Sys_Report model, bool isAdd)
        {
            if (model.FormName.IsEmpty())
            {
                return RetErr<string>("FormName", message: "窗口名称不能为空");
            }

            if (model.ProcName.IsEmpty())
            {
                return RetErr<string>("ProcName", "过程名称不能为空");
            }

            if (DB.QueryExist<Sys_Report>(s => s.FormName == model.FormName && s.Id != model.Id))
            {
                return RetErr<string>("FormName", "窗口配置已经添加");
            }

            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }


            return RetOK(string.Empty, "更新成功");
        }


        /// <summary>
        /// Clones an existing report and all of its argument rows under a new FormName. The source
        /// must exist and the target FormName must not already be configured.
        /// </summary>
        public ApiResult ImpReport(Report.ArgImpReport arg)
        {
            if (arg.OwnerFormName.IsEmpty())
            {
                return RetErr(message: "自定报表名称为空");
            }

            if (arg.ImpReportId.IsEmpty())
            {
                return RetErr(message: "导入的报表Id为空");
            }

            var srcReport = DB.Query<Sys_Report>(s => s.Id == arg.ImpReportId).ToEntity();

            if (srcReport == null)
            {
                return RetErr(message: "报表不存在");
            }

            var srcReportArgs = GetList<Sys_ReportArg>(query =>
            {
                query.WhereAnd(s => s.MainId == srcReport.Id);
                query.OrderBy(s => s.OrderNo);
            });

            if (DB.QueryExist<Sys_Report>(s => s.FormName == arg.OwnerFormName))
            {
                return RetErr(message: "窗口配置已经添加");
            }

            var report = new Sys_Report();
            // After the field copy, Id and FormName are overwritten so the clone does not collide
            // with the source or with its unique FormName.
            ReflectionHelper.CopyObject(report, srcReport);
            report.Id = this.NewId();
            report.FormName = arg.OwnerFormName;

            var reportArgs = new List<Sys_ReportArg>();

            if (srcReportArgs?.Count > 0)
            {
                foreach (var s in srcReportArgs)
                {
                    var arg1 = new Sys_ReportArg();

                    ReflectionHelper.CopyObject(arg1, s);
                    arg1.Id = this.NewId();
                    // Each copied argument gets a fresh Id and is re-pointed at the new report
                    // through MainId and FormName.
                    arg1.MainId = report.Id;
                    arg1.FormName = report.FormName;
                    reportArgs.Add(arg1);
                }
            }
            // Arguments are inserted before the report. When the source has no arguments, an empty
            // list is passed.
            DB.InsertBulk(reportArgs);
            DB.Insert(report);
            // The argument cache is reloaded here, and the report cache is reloaded by Reload on
            // the returned success result.
            DBCache<Sys_ReportArg>.LoadToCache();

            return Reload(RetOK("OK"));
        }

        /// <summary>
        /// Loads the report by FormName and its arguments ordered by OrderNo. It then fills
        /// DataSourceList for every argument that has a DataSource. An unknown FormName returns an
        /// error, while data-source failures are only logged and the result is still OK.
        /// </summary>
        public ApiResult<Report.RetVModel> GetVModel(Report.ArgSearch arg)
        {
            var ret = new Report.RetVModel();
            ret.ReportMain = DB.Query<Sys_Report>(s => s.FormName == arg.FormName).ToEntity();
            if (ret.ReportMain == null)
            {
                return RetErr<Report.RetVModel>("未找到配置");
            }

            ret.ReportArgs = GetPagerList<Sys_ReportArg>(0, 0, out var _, query =>
            {
                query.WhereAnd(s => s.MainId == ret.ReportMain.Id);
                query.OrderBy(s => s.OrderNo);
            });

            if (ret.ReportArgs != null && ret.ReportArgs.Count > 0)
            {
                foreach (var arg1 in ret.ReportArgs)
                {
                    if (arg1.DataSource.IsEmpty())
                    {
                        continue;
                    }

                    SetDataSource(ret.ReportMain, arg1);
                }
            }

            return RetOK(ret, "");
        }

        /// <summary>
        /// Opens a DBMain on the configured report connection string. GetReportData and
        /// SetDataSource both run procedures through it.
        /// </summary>
        private DBMain GetReportDB(Sys_Report report)
        {
            var connStr = Config.M.ReportDbConnStr;
            var db = new DBMain(connStr);
            if (db == null)
            {
                db = new DBMain();
            }

            return db;
        }

        /// <summary>
        /// HosId is always set, and the other identity values are set only when the report's
        /// matching flag is on. Assignment by key replaces any existing entry with the same name.
        /// </summary>
        private void SetSysArgs(Sys_Report report, Dictionary<string, object> procArgs)
        {
            procArgs["HosId"] = HosId;

            if (report.HasCurrUser)
            {
                procArgs["CurrUserId"] = CurrUserId;
            }

            if (report.HasCurrDept)
            {
                procArgs["CurrDeptId"] = CurrDeptId;
            }

            if (report.HasCurrRole)
            {
                procArgs["CurrRoleId"] = CurrRoleId;
            }

            if (report.HasCurrClient)
            {
                procArgs["CurrClientId"] = ClientId;
            }
        }

        /// <summary>
        /// DataSource supports two forms. "L:" holds a fixed list of items separated by ";", each
        /// written as "Val,Id". "P:" holds a procedure name followed by "(name=value,...)", and the
        /// procedure's result rows become the list. Any other prefix leaves DataSourceList
        /// untouched.
        /// </summary>
        private void SetDataSource(Sys_Report report, Sys_ReportArg arg)
        {
            try
            {
                if (arg.DataSource.IsEmpty())
                {
                    return;
                }

                if (arg.DataSource.StartsWith("L:"))
                {
                    string[] valArr1 = arg.DataSource.Substring(2).SplitByNotEmpty(";");
                    arg.DataSourceList = new List<Sys_ReportArg.DataSourceModel>();
                    foreach (string vl in valArr1)
                    {
                        string[] ss = vl.SplitByNotEmpty(",");

                        var model = new Sys_ReportArg.DataSourceModel();
                        // When an item has no Id part, the Id falls back to the value. For
                        // example, "L:Male,1;Female" gives (Male,1) and (Female,Female).
                        model.Val = ss[0];
                        if (ss.Length > 1)
                        {
                            model.Id = ss[1];
                        }
                        else
                        {
                            model.Id = model.Val;
                        }

                        arg.DataSourceList.Add(model);
                    }
                }
                else if (arg.DataSource.StartsWith("P:"))
                {
                    var funcArr = arg.DataSource.SplitByNotEmpty("(", ")");
                    var procName = funcArr[0].Substring(2);
                    var procArgs = new Dictionary<string, object>();
                    if (funcArr.Length > 1)
                    {
                        var faArr = funcArr[1].SplitByNotEmpty(",");
                        foreach (var item in faArr)
                        {
                            var kv = item.SplitByNotEmpty("=");
                            // Parsed values stay strings. A repeated name keeps the last value.
                            procArgs[kv[0]] = kv[1];
                        }
                    }

                    // System arguments are added after the parsed ones, so a same-named entry
                    // written in the DataSource text is replaced by the session value.
                    SetSysArgs(report, procArgs);
                    var db = GetReportDB(report);
                    arg.DataSourceList = db.ExecProcedure(procName, procArgs).ToList<Sys_ReportArg.DataSourceModel>();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The caller's loop therefore goes on to
                // the next argument, and this argument keeps whatever DataSourceList it had
                // before.
                LogObj.Error("解析公共报表参数数据源异常", ex);
            }
        }

        /// <summary>
        /// Carries the procedure name for ExecProcedure. The paged subclass adds PageNo and
        /// PageSize as inputs and Total as an output.
        /// </summary>
        private class P_ReportData : ProcEntityBase
        {
            public P_ReportData(string procName)
            {
                this.ProcedureName = procName;
            }
        }

        private class P_ReportPageData : P_ReportData
        {
            public P_ReportPageData(string procName) : base(procName)
            {
            }

            public int PageNo { get; set; }
            public int PageSize { get; set; }

            /// <summary>
            /// Declared as an output parameter, so after execution GetReportData reads the total
            /// row count from it.
            /// </summary>
            [ProcParam(direction: ParameterDirection.Output)]
            public int Total { get; set; }
        }
        
        
        /// <summary>
        /// Returns false with a message, and a null pModel, when the report is not cached.
        /// Otherwise arguments are filled in this order: system values, SearchValue when
        /// IsSearchTxt is set, then user arguments.
        /// </summary>
        private bool GetProcArgs(Report.ArgReportData arg, out Dictionary<string, object> procArgs,
            out P_ReportData pModel, out Sys_Report report, out string msg)
        {
            procArgs = new Dictionary<string, object>();
            report = DataCacheCom.GetReport(arg.FormName);
            if (report == null)
            {
                pModel = null;
                msg = $"报表不存在, by {arg.FormName}";
                return false;
            }

            if (report.IsPager)
            {
                pModel = new P_ReportPageData(report.ProcName)
                {
                    PageNo = arg.PageNo,
                    PageSize = arg.PageSize
                };
            }
            else
            {
                pModel = new P_ReportData(report.ProcName);
            }

            SetSysArgs(report, procArgs);
            if (report.IsSearchTxt)
            {
                procArgs["SearchValue"] = arg.SearchValue;
            }

            //查询参数放在这里
            var reportId = report.Id;
            // Only ArgList keys that match a configured ArgName are passed, and unmatched keys are
            // dropped. If the report has no configured arguments, every user argument is ignored.
            var reportArgs = DataCacheCom.GetReportArg(s => s.MainId == reportId);
            if (reportArgs != null && reportArgs.Count > 0)
            {
                // User values are written last, so a configured argument named like a system key,
                // such as HosId, overwrites the system value.
                foreach (var item in arg.ArgList)
                {
                    var reportArg = reportArgs.Find(s => s.ArgName == item.Key);
                    if (reportArg == null)
                    {
                        continue;
                    }

                    object val;
                    EmDataType t1 = EmDataType.@string;
                    // The configured DataType picks the conversion. For example, DataType "int"
                    // with value "12" is passed as the int 12. Text that does not match an enum
                    // name is passed as the raw string. A value that cannot be converted throws
                    // out of this method.
                    if (EnumHelper.StringToEnum(reportArg.DataType, out t1))
                    {
                        switch (t1)
                        {
                            case EmDataType.@int:
                                val = Convert.ToInt32(item.Value);
                                break;
                            case EmDataType.@decimal:
                                val = Convert.ToDecimal(item.Value);
                                break;
                            case EmDataType.@bool:
                                val = Convert.ToBoolean(item.Value);
                                break;
                            case EmDataType.datetime:
                                val = Convert.ToDateTime(item.Value);
                                break;
                            case EmDataType.timespan:
                                val = TimeSpan.Parse(item.Value);
                                break;
                            default:
                                val = item.Value;
                                break;
                        }
                    }
                    else
                    {
                        val = item.Value;
                    }

                    procArgs[item.Key] = val;
                }
            }

            msg = "OK";
            return true;
        }

        /// <summary>
        /// Table 0 becomes DetailData and table 1 becomes SumInfoList. Tables 2 and later become
        /// OtherDetail.
        /// </summary>
        public ApiResult<RetReportData> GetReportData(Report.ArgReportData arg)
        {
            if (!GetProcArgs(arg, out var procArgs, out var pModel, out var report, out var msg))
            {
                return RetErr<RetReportData>(msg);
            }

            var db = GetReportDB(report);
            var ret = new RetReportData();
            var dr = db.ExecProcedure(pModel, procArgs).ToDataSet();
            if (dr == null || dr.Tables.Count == 0)
            {
                return RetErr<RetReportData>("没有记录或配置错误");
            }

            ret.DetailData = MiniTable.Create(dr.Tables[0]);
            //分页数据行数
            if (report.IsPager && pModel is P_ReportPageData pmd)
            {
                ret.DetailData.RowTotal = pmd.Total;
            }

            if (dr.Tables.Count > 1)
            {
                ret.SumInfoList = new List<string>();
                // Every cell of every summary row is flattened into one string list. For example,
                // one row with three columns gives three entries.
                foreach (DataRow drow in dr.Tables[1].Rows)
                {
                    foreach (var col in drow.ItemArray)
                    {
                        ret.SumInfoList.Add($"{col}");
                    }
                }
            }

            if (dr.Tables.Count > 2)
            {
                ret.OtherDetail = new List<MiniTable>();
                for (var i = 2; i < dr.Tables.Count; i++)
                {
                    ret.OtherDetail.Add(MiniTable.Create(dr.Tables[i]));
                }
            }

            return RetOK(ret, "OK");
        }

        /// <summary>
        /// Table 0 is the print body and table 1 holds the query arguments. Table 2 is read as rows
        /// of (TableKey, TableIndex) that map further result tables into ChartData.
        /// </summary>
        public ApiResult<RetPrintData> GetPrintData(Report.ArgReportData arg)
        {
            if (!GetProcArgs(arg, out var procArgs, out var pModel, out var report, out var msg))
            {
                return RetErr<RetPrintData>(msg);
            }

            var connStr = Config.M.ReportDbConnStr;
            var db = new DBMain(connStr);
            var p = db.ExecProcedure(pModel, procArgs).ToDataSet();
            if (p.Tables.Count == 0)
            {
                return RetErr<RetPrintData>("数据为空");
            }

            var ret = new RetPrintData();
            //打印主数据
            ret.DetailData = MiniTable.Create(p.Tables[0]);

            //查询参数
            if (p.Tables.Count > 1)
            {
                ret.Args = MiniTable.Create(p.Tables[1]);
            }

            //自定义数据
            if (p.Tables.Count > 2)
            {
                var dataList = ReflectionHelper.TableToList<CfgCustomData>(p.Tables[2]);
                if (dataList?.Count > 0)
                {
                    ret.ChartData = new Dictionary<string, MiniTable>();
                    foreach (var item in dataList)
                    {
                        // An index past the last table is skipped. A repeated TableKey keeps the
                        // last mapping, so a row ("chart1", 3) maps Tables[3] to
                        // ChartData["chart1"].
                        if (item.TableIndex >= p.Tables.Count)
                        {
                            continue;
                        }

                        ret.ChartData[item.TableKey] = MiniTable.Create(p.Tables[item.TableIndex]);
                    }
                }
            }

            return RetOK(ret, "OK");
        }

        /// <summary>
        /// Row shape of the third print result table. TableIndex selects the result table that is
        /// stored under TableKey.
        /// </summary>
        private class CfgCustomData
        {
            public string TableKey { get; set; }
            public int TableIndex { get; set; }
        }
    }
}
