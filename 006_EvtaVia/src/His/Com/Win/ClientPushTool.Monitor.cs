using System.Threading;
using static EvtaVia.LogHelper;

namespace His.Com.Win
{
    public partial class ClientPushTool
    {
        /// <summary>
        /// Listens for server pushes: each Monitor call waits on the server for the next push,
        /// which goes to every receiver; a failed call is retried after 5 seconds. Runs until no
        /// receiver is left.
        /// </summary>
        static void Monitor()
        {
            var da = new DaBLL();
            while (ReceivePushObjects.Count > 0)
            {
                var ret = da.Monitor(new ClientPush.ArgMonitor());
                if (ret && ret.data != null)
                {
                    ThreadPool.QueueUserWorkItem(TriggerPush, ret.data);
                }
                else if (!ret)
                {
                    LogObj.Debug("服务器推送监听失败：" + ret.msg);
                    Thread.Sleep(5000);
                }
            }
        }
    }
}
