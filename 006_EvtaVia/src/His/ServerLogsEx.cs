using EvtaVia.Win;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace His
{
    /// <summary>
    /// 全局类
    /// </summary>
    public static class ServerLogsEx
    {
        /// <summary>
        /// App服务端日志
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="message"></param>
        /// <param name="logType"></param>
        public static void ServerLog(this EvtaVia.Win.FrmBase frm, Exception ex, string message = "", string logType = "ERR")
        {
            // Queues the entry instead of sending it now, so the form is not held up by the
            // network.
            His.Com.Win.ServerLogs.AddToQueue(ex, message, logType);
        }
        /// <summary>
        /// 在端日志
        /// </summary>
        /// <param name="message"></param>
        /// <param name="detail"></param>
        /// <param name="logType"></param>
        public static void ServerLog(this EvtaVia.Win.FrmBase frm, string message, string detail = "", string logType = "INFO")
        {
            // Message-only overload, with default level INFO instead of ERR.
            His.Com.Win.ServerLogs.AddToQueue(message, detail, logType);
        }
    }
}
