using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EvtaVia.Win;
using EvtaVia.Win.DaBLL;
using His.Main;
using Xunit;
using static His.Com.Login;

namespace Start.Tests
{
    /// <summary>
    /// The built server (005, same configuration) on 127.0.0.1:3921 against MariaDB; the client
    /// reads its token file and settings the way the program does.
    /// </summary>
    public class ServerProcess : IDisposable
    {
        readonly Process server;

        public ServerProcess()
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            var config = new DirectoryInfo(baseDir).Parent.Name;
            var serverDir = Path.GetFullPath(Path.Combine(baseDir, "../../../../../005_EvtaVia/bin", config, "net10.0"));
            server = Process.Start(new ProcessStartInfo("dotnet", "EvtaVia.Web.dll --HttpPort=3921 --SwaggerEnable=false")
            {
                WorkingDirectory = serverDir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            var tokenFile = Path.Combine(serverDir, "TokenKey.Pub");
            for (int i = 0; i < 60 && !File.Exists(tokenFile); i++) Thread.Sleep(500);
            File.Copy(tokenFile, Path.Combine(baseDir, "TokenKey.Pub"), true);
            File.WriteAllText(Path.Combine(baseDir, "Conf_Test.json"),
                "{\"ServerUrl\":\"http://127.0.0.1:3921\",\"HosId\":\"00\",\"ClientId\":\"0\",\"LoginType\":1,\"TokenFileName\":\"TokenKey.Pub\"}");
            Config.Init(new[] { "Conf_Test.json" });
            for (int i = 0; i < 60; i++)
            {
                try { new MDIBLL().GetServerTime(); break; }
                catch (Exception) { Thread.Sleep(500); }
            }
        }

        public void Dispose()
        {
            server.Kill();
        }
    }

    public class StartTests : IClassFixture<ServerProcess>
    {
        [Fact]
        public void LoginGivesTheTokenAndTheRoleMenus()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            Assert.True(ret, ret.msg);
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            var menus = new MDIBLL().GetMenuByRole();
            Assert.Contains(menus, s => s.MenuName == "EvtaVia.Win.Forms.FrmMenu");
        }

        class Main : FrmMain
        {
            public void LoggedInAgain() => Init();
        }

        /// <summary>
        /// 切换用户 runs the main window's Init for the new login: the title then names its
        /// department, not the one of the start.
        /// </summary>
        [Fact]
        public void TheTitleFollowsTheDepartmentLoggedIn()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 1 });
            WebApiClient.TokenObj.SetToken(ret.data.Token);
            LoginUser.ResetDept("00", "信息科");
            LoginUser.ResetRole("00", "系统管理员");
            using (var frm = new Main())
            {
                LoginUser.ResetDept("CHR-D-NK", "内科");
                frm.LoggedInAgain();
                Assert.EndsWith("[内科 / 系统管理员]", frm.Text);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            var ret = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "nope", HosId = "00", LoginType = 1 });
            Assert.False(ret);
            Assert.Equal("帐号或密码错误", ret.msg);
        }
    }
}
