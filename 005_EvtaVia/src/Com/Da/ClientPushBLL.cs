using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using His.Com;

namespace EvtaVia.Com.Da
{
    /// <summary>
    /// Server push of the client (ClientPushTool): Push keeps a push, numbered, for every logged-in
    /// client that listens; Monitor (long poll) gives a login the next push after the last one it
    /// was given, waiting up to WaitSeconds, else a heartbeat. Held in this process.
    /// </summary>
    public class ClientPushBLL : BLLBase
    {
        /// <summary>
        /// Below the client's request time-out (60 s).
        /// </summary>
        public static int WaitSeconds { get; set; } = 30;

        const int KeepCount = 100;
        static readonly List<(long No, ClientPush.ArgPush Push)> Pushes = new List<(long, ClientPush.ArgPush)>();
        static long LastNo;
        static TaskCompletionSource<bool> Pushed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        // The number of the last push each login (its LoginUser, one per token) was given.
        static readonly ConditionalWeakTable<LoginUser, StrongBox<long>> Given = new ConditionalWeakTable<LoginUser, StrongBox<long>>();

        public ApiResult Push(ClientPush.ArgPush arg)
        {
            if (arg == null) return RetErr("推送内容为空");
            TaskCompletionSource<bool> pushed;
            lock (Pushes)
            {
                Pushes.Add((++LastNo, arg));
                if (Pushes.Count > KeepCount) Pushes.RemoveAt(0);
                pushed = Pushed;
                Pushed = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            pushed.TrySetResult(true);
            return RetOK("推送成功");
        }

        public async Task<ApiResult<ClientPush.ArgPush>> Monitor(ClientPush.ArgMonitor arg, CancellationToken ct)
        {
            if (CurrUser == null) return RetErr<ClientPush.ArgPush>("未登录");
            StrongBox<long> given;
            lock (Pushes) given = Given.GetValue(CurrUser, s => new StrongBox<long>(LastNo));
            var end = DateTime.Now.AddSeconds(WaitSeconds);
            while (!ct.IsCancellationRequested)
            {
                Task wait;
                lock (Pushes)
                {
                    var next = Pushes.FirstOrDefault(s => s.No > given.Value);
                    if (next.Push != null)
                    {
                        given.Value = next.No;
                        return RetOK(next.Push);
                    }
                    wait = Pushed.Task;
                }
                var left = end - DateTime.Now;
                if (left <= TimeSpan.Zero || await Task.WhenAny(wait, Task.Delay(left, ct)) != wait) break;
            }
            var beat = new ClientPush.ArgPush();
            beat.SetPushType(EmClientPushType.客户端推送心跳);
            return RetOK(beat);
        }
    }
}
