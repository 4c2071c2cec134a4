/*
 * Requires implementers to carry a settable log time as a DateTime.
 */
using System;

namespace EvtaVia.DBModel
{
    /// <summary>
    /// 日志接口
    /// </summary>
    public interface IDBLog
    {
        DateTime LogTime { get; set; }
    }
}
