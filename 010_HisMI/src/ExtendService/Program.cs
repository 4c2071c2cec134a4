/*
 * Runs the insurance upload service as an endless console loop. Run initialises configuration and
 * application modules, then reads a JSON settings file. It logs in through the private DaBLL,
 * initialises ConfigMI and hands the settings to RunUpload, which never returns. Login copies the
 * token and user details into static LoginUser, UserSession and WebApiClient state. A failed login
 * ends Run before ConfigMI.Init, so no upload starts.
 */
using EvtaVia;
using EvtaVia.Extend;
using His.Com.Win;

namespace His.MI.ExtendService
{
    using EvtaVia.Win;
    using System;
    using System.Threading;
    using EvtaVia.Helpers;
    using EvtaVia.Object;
    using EvtaVia.Com;

    public class Startup
    {
        /// <summary>
        /// Every message reaches the console. Passing isOnlyConsole as true skips the LogHelper
        /// log, which the per-cycle wait message does.
        /// </summary>
        private static void WriteLog(string log, bool isOnlyConsole = false)
        {
            Console.WriteLine(log);
            if (isOnlyConsole) { return; }
            LogHelper.LogObj.Info(log);
        }

        public static void Run(string[] args)
        {
            WriteLog("医保服务程序已启动");
            // Config.Init and both AppInit steps run before SettingsDict is read. Init_02 gets a
            // predicate that passes only items whose AssemblyName is "His.MI".
            Config.Init(null);
            AppInit.Init_01();
            AppInit.Init_02(o => o.AssemblyName == "His.MI");

            var confFileName = Config.SettingsDict.GetValue("Conf_MIService_FileName");
            // An empty setting falls back to "Conf_MIService.json", which FileHelper.GetFullName
            // resolves before the read.
            if (confFileName.IsEmpty()) { confFileName = "Conf_MIService.json"; }
            var confFullName = FileHelper.GetFullName(confFileName);
            var jsonConf = FileHelper.TextFileRead(confFullName);
            // Every later setting, login and upload alike, is looked up by key in this one
            // dictionary.
            var confDict = EvtaVia.Win.JsonHelper.JsonToObject<DictExtend>(jsonConf);

            var arg = new His.Com.Login.ArgLogin();
            arg.LoginName = confDict.GetValue("LoginName");
            arg.LoginPwd = confDict.GetValue("LoginPwd");
            arg.RoleId = confDict.GetValue("RoleId");
            arg.DeptId = confDict.GetValue("DeptId");
            // ClientId is fixed here rather than read from the file.
            arg.ClientId = "20260001";
            arg.HosId = confDict.GetValue("HosId");
            // A missing or empty HosId becomes "00".
            if (arg.HosId.IsEmpty()) { arg.HosId = "00"; }


            // With no LoginName configured, name, password and role are all replaced by built-in
            // values. DeptId and HosId keep whatever the file gave.
            if (arg.LoginName.IsEmpty())
            {
                arg.LoginName = "sys_mi";
                arg.LoginPwd = "<LOGIN_PASSWORD>";
                arg.RoleId = "0011";
            }

            var bll = new DaBLL();
            var ret = bll.Login(arg);
            // ApiResult converts to bool. On failure its msg is logged and Run returns without
            // initialising ConfigMI.
            if (!ret)
            {
                WriteLog("登录失败, " + ret.msg);
                return;
            }
            WriteLog("登录成功");

            ConfigMI.Init();
            WriteLog("医保配置初始化完成");

            RunUpload(confDict);
        }

        private static void RunUpload(DictExtend confDict)
        {
            // Both flags are read once, so changing the file needs a restart to take effect.
            var interval = confDict.GetValue<int>("Interval");
            var isUploadStock = confDict.GetValue<bool>("IsUploadStock");
            var isUploadFee = confDict.GetValue<bool>("IsUploadFee");
            // An Interval below 1, such as 0 or -5, becomes 10 seconds.
            if (interval < 1) { interval = 10; }

            WriteLog($"IsUploadStock: {isUploadStock}");
            WriteLog($"IsUploadFee: {isUploadFee}");
            WriteLog($"开始上传...");
            var action1 = new His.MI.MIEvents.UploadStockAction();
            var action2 = new His.MI.MIEvents.UploadFeeAction();
            // Each enabled step waits one second first. With both flags on and Interval 10, a
            // cycle sleeps 5 plus 2 seconds between steps and 10 after, about 17 seconds beyond
            // the calls' own time.
            var nWaitTimeout = 1;//s
            while (true)
            {
                // The try spans the whole cycle. An exception in Upload3503, for example, is
                // logged and skips 3504 to 3506 and both fee uploads, but the loop resumes after
                // the interval.
                try
                {
                    if (isUploadStock)
                    {
                        Thread.Sleep(nWaitTimeout * 1000);
                        action1.Upload3502(null);
                        Thread.Sleep(nWaitTimeout * 1000);
                        action1.Upload3503(null);
                        Thread.Sleep(nWaitTimeout * 1000);
                        action1.Upload3504(null);
                        Thread.Sleep(nWaitTimeout * 1000);
                        action1.Upload3505(null);
                        Thread.Sleep(nWaitTimeout * 1000);
                        action1.Upload3506(null);
                    }
                    if (isUploadFee)
                    {
                        Thread.Sleep(nWaitTimeout * 1000);
                        action2.UploadOpt();
                        Thread.Sleep(nWaitTimeout * 1000);
                        action2.UploadIpt();
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.LogObj.Error("执行医保上传任务发生异常", ex);
                }
                WriteLog($"周期轮询，{interval}秒后继续上传...", isOnlyConsole: true);
                Thread.Sleep(interval * 1000);
            }
        }

        #region 登录
        /// <summary>
        /// Private login client used only by Run; its one call carries the fixed route
        /// "api/Login/Login".
        /// </summary>
        private class DaBLL : EvtaVia.Win.BLLBase
        {
            /// <summary>
            /// 用户登录
            /// </summary>
            [EvtaVia.Win.WebApi("api/Login/Login")]
            public ApiResult<His.Com.Login.RetLogin> Login(His.Com.Login.ArgLogin arg)
            {
                var ret = this.GetResult<His.Com.Login.RetLogin>(arg);
                // Only a successful result updates LoginUser, UserSession and the token. A failed
                // result is returned untouched for Run to report.
                if (ret)
                {
                    var JwtToken = ret.data.Token;
                    var user = ret.data.UserInfo;

                    // ResetLoginUser runs before the fields are set, so the values assigned below
                    // are not overwritten by the reset.
                    EvtaVia.Win.LoginUser.ResetLoginUser();
                    EvtaVia.Win.LoginUser.UserId = user.UserId;
                    EvtaVia.Win.LoginUser.UserName = user.UserName;
                    EvtaVia.Win.LoginUser.IsManager = user.IsManager;
                    EvtaVia.Win.LoginUser.DeptId = user.DeptId;
                    EvtaVia.Win.LoginUser.DeptName = user.DeptName;
                    EvtaVia.Win.LoginUser.RoleId = user.RoleId;
                    EvtaVia.Win.LoginUser.RoleName = user.RoleName;

                    His.Com.Win.UserSession.SetUserInfoEx(ret.data.UserInfoEx);

                    EvtaVia.Win.WebApiClient.TokenObj.SetToken(JwtToken);
                }
                return ret;
            }
        }
        #endregion
    }

}
