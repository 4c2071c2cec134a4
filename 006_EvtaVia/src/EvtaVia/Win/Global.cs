/*
 * Startup helper for the WinForms application. Init2 installs global exception handlers, applies
 * visual-style settings, stores the command-line arguments, initializes Config and then runs the
 * caller's action. Each error path queues the exception to ServerLogs, writes a fatal log entry
 * and shows a message box. The prefixes 1, 2 and 3 show whether the error was caught by Init2, on
 * the UI thread or on another thread.
 */
using EvtaVia.Extend;
using His.Com.Win;
using System;
using System.Threading;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public class Global
    {
        /// <summary>
        /// 命令行参数 
        /// </summary>
        public static string[] AppArgs { get; private set; }

        /// <summary>
        /// 窗口启动方式
        /// </summary>
        /// <param name="RunAction">启动操作</param>
        /// <param name="appArgs">参数组</param>
        public static void Init2(Action RunAction, params string[] appArgs)
        {
            try
            {
                // CatchException sends UI-thread exceptions to ThreadException instead of ending
                // the process. WinForms only accepts this setting before any window exists, so
                // Init2 must run before the first form is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += Application_ThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                Application.EnableVisualStyles();
                // This call is also only valid before the first window is created.
                Application.SetCompatibleTextRenderingDefault(false);
                AppArgs = appArgs;
          
                Config.Init(null);
                // Exceptions thrown synchronously out of RunAction are reported by the catch
                // below.
                RunAction?.Invoke();
            }
            catch (Exception ex)
            {
                ServerLogs.AddToQueue(ex,"","ERR");

                LogHelper.LogObj.Fatal("1-Main函数 出现应用程序未处理的异常", ex);

                MessageBox.Show($"出现应用程序未处理的异常，详情查看日志！\r\n" + ex.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ui线程异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ServerLogs.AddToQueue(e.Exception, "", "ERR");

            LogHelper.LogObj.Fatal("2-UI线程发生未处理异常!", e.Exception);

            string errorMsg = "2-UI线程发生未处理异常!";


            // Walks the InnerException chain. An outer exception wrapping one inner exception adds
            // two message lines, outermost first.
            for (var ex = e.Exception; ex != null; ex = ex.InnerException)
            {
                errorMsg += "\r\n" + ex.Message;
            }
            MessageBox.Show(errorMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string errorMsg = "3-非UI线程发生未处理异常!";

            string innerMsg = string.Empty;
            // ExceptionObject need not be an Exception. In that case ex is null, null is queued to
            // ServerLogs and only the fixed text is shown.
            var ex = e.ExceptionObject as Exception;
            ServerLogs.AddToQueue(ex, "", "ERR");
            if (ex != null)
            {
                innerMsg = "\r\n" + ex.Message;
            }
            LogHelper.LogObj.Fatal(errorMsg, ex);
            MessageBox.Show(errorMsg + innerMsg, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



    }
}
