/*
 * Constant names of the log forms, plus argument shapes for fetching one SQL log row by id and for
 * a paged log search over a time range.
 */
using His.Com.Enums;
using System;
using His.DBModel;
using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// 日志发生的窗体名称
    /// </summary>
    public class LogFormName
    {
        #region 系统日志

        /// <summary>
        /// http日志
        /// </summary>
        public const string HTTP = "Sys.FrmLog.Http";

        #endregion

        /// <summary>
        /// App日志
        /// </summary>
        public const string App = "Sys.FrmLog.App";

        /// <summary>
        /// sql数据日志
        /// </summary>
        public const string LogSql = "Sys.FrmLog.Sql";
    }

    #region 系统>>SQL日志

    /// <summary>
    /// Unlike most ids in these models, this one is an int.
    /// </summary>
    public class ArgSqlLogId
    {
        public int Id { get; set; }
    }

    #endregion

    /// <summary>
    /// 查询条件
    /// </summary>
    public class ArgLogBase : ArgPageData
    {
        /// <summary>
        /// 日志名称
        /// </summary>
        public string LogFormName { get; set; }

        public DateTime StartTime { get; set; }

        /// <summary>
        /// Nullable, so a search may leave the end open, while StartTime always has a value and is
        /// DateTime.MinValue if not sent.
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
