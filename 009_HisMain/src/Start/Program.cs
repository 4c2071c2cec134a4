using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EvtaVia.Event;
using EvtaVia.Win;
using His.Com.Enums;
using His.Com.Win;

namespace His.Main
{
    /// <summary>
    /// The client's start: settings (Conf_Core.json, or the file the first argument names), the
    /// init steps, the login, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // The log (LogHelper) goes to the console.
            log4net.Config.BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(LogHelper).Assembly));
            // The parts (His.*.dll beside the program) are loaded so that menus open their forms by
            // class name.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "His*.dll"))
            {
                Assembly.LoadFrom(file);
            }
            Global.Init2(() =>
            {
                AppInit.Init_01();
                AppInit.Init_02(null);
                using (var login = new FrmLogin())
                {
                    if (login.ShowDialog() != DialogResult.OK) return;
                }
                // The parts' init (e.g. MI settings) reads the server's settings: after the login.
                EventTool.TriggerSync(new TriggerArg { EventName = EmGlobalEvent.系统初始化.ToEventName() });
                // Then the server push (ClientPushTool), which reads those settings.
                EventTool.TriggerSync(new TriggerArg { EventName = EmGlobalEvent.全局事件2.ToEventName() });
                Application.Run(new FrmMain());
            }, args);
        }
    }
}
