/*
 * Console entry point that prints Global's debug log lines and starts Global with the optional
 * first argument.
 */
using System;

namespace EvtaVia.Extern.Lib.Example
{
    class Program
    {
        /// <summary>
        /// 启动监听，参数为配置文件名（默认 Conf-ExternApp.json）
        /// </summary>
        static void Main(string[] args)
        {
            Global.OnDebugLog += (rsp, log) => Console.WriteLine(log);
            Global.Run(args.Length > 0 ? args[0] : null);
        }
    }
}
