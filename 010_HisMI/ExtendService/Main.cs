using System;
using EvtaVia.Helpers;
using EvtaVia.Win;

namespace His.MI.ExtendService
{
    /// <summary>
    /// The service's start: the log to the console, then Startup.Run (settings Conf_Core.json, login
    /// with Conf_MIService.json, uploads every Interval seconds). "--encrypt password" prints the
    /// password as Conf_MIService.json keeps it (RSA with the token file's key, LoginType 1).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(EvtaVia.LogHelper).Assembly));
            if (args.Length == 2 && args[0] == "--encrypt")
            {
                Config.Init(null);
                Console.WriteLine(DEncryptByRSA.Encrypt(WebApiClient.TokenKeyPub, args[1]));
                return;
            }
            Startup.Run(args);
        }
    }
}
