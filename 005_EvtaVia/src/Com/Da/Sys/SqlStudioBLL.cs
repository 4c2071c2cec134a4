/*
 * Runs SQL text supplied by the caller and always answers with a table. A SelectQuery returns its
 * result rows; any other type returns a one-cell table holding the affected row count. Failures
 * are caught and turned into a one-cell error table inside a success result, so callers must read
 * the table, not the result status.
 */
using System;
using System.Data;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.Tools;
using static EvtaVia.Com.SqlStudio;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// SQL 研究 BLL
    /// </summary>
    public class SqlStudioBLL : BLLBase
    {

        /// <summary>
        /// 执行 Sql 语句
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<RetExec> Exec(ArgExec arg)
        {
            RetExec ret = new RetExec();
            DataTable dt;
            var builder = DB.CreateSqlBuilder();
            builder.AddSQLText(arg.SqlText);
            try
            {
                // The SQL is logged before it runs, so it appears in the log even when execution
                // throws.
                LogHelper.LogObj.Debug("【执行SQL】：\r\n" + arg.SqlText);
                if (arg.ExecType == EmSqlStudioType.SelectQuery)
                {
                    dt = DB.Query(builder).ToDataTable();
                }
                else
                {
                    // For non-queries a single column 结果 is built to hold the row count message.
                    dt = new DataTable();
                    var rs = DB.ExecSql(builder);
                    dt.Columns.Add("结果");
                    dt.Rows.Add($"执行完成，所影响行数：{rs.RowCount}");
                }
                ret.TableData = MiniTable.Create(dt);
                return RetOK(ret);
            }
            catch (Exception ex)
            {
                // The error text goes to the caller inside the table, while the log records only
                // the failing SQL.
                string err = "执行失败, " + ex.Message;
                dt = new DataTable();
                dt.Columns.Add("结果");
                dt.Rows.Add($"执行失败，" + err);
                LogHelper.LogObj.Error("执行sql失败，【" + arg.SqlText + "】");
                ret.TableData = MiniTable.Create(dt);
                return RetOK(ret);
            }
        }




    }
}
