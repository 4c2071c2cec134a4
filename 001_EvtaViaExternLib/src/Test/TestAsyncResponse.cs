/*
 * Sample async responder of type t002. The first request starts one background loop that stores
 * the current time and thread id with SetData every 5 seconds, then sleeps 5 seconds before the
 * base class waits for that value. IsRun is static, so only one loop runs for all instances.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using EvtaVia.Extern.Lib.Rsp;

namespace EvtaVia.Extern.Lib.Test
{
    public class TestAsyncResponse : HttpResponseAsync
    {
        static string CType { get; } = "t002";

        public override string Type => CType;


        private static bool IsRun { get; set; }

        private void Run()
        {
            while (true)
            {
                
                this.SetData("当前时间", $"时间：{DateTime.Now} ，{Thread.CurrentThread.ManagedThreadId}");
                
                Thread.Sleep(5000);
            }
        }

        protected override void ReceiveJsonData(Dictionary<string, string> bodyData)
        {
            if (!IsRun)
            {
                IsRun = true;
                Task.Factory.StartNew(Run);
                Thread.Sleep(1000 * 5);
            }
            
        }
    }
    
   
}
