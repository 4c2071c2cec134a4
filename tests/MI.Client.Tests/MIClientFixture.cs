/*
 * Sets up everything the mi-client tests share. It starts the built server and the MI centre as
 * child processes, builds the face terminal library next to the assembly that loads it, writes a
 * client configuration, logs in and initialises the MI objects and settings. Token, login user,
 * Config and ConfigMI are static, so every test in the collection relies on this constructor
 * having finished. Dispose kills both processes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using EvtaVia;
using EvtaVia.Win;
using His.Com.Win;
using His.MI;
using Xunit;
using static His.Com.Login;

namespace MI.Client.Tests
{
    /// <summary>
    /// The built server (005, same configuration) on 127.0.0.1:3915 against MariaDB, the MI centre
    /// stand-in on 3916 (fresh state) and the face-terminal stand-in library beside the tests; the
    /// client logged in as "00", its MI objects registered (Conf_Object.json) and its MI settings
    /// loaded, pointed at the stand-in centre.
    /// </summary>
    public class MIClientFixture : IDisposable
    {
        public static readonly string Db = BaseInfo.Client.Tests.ClientSql.Db;
        /// <summary>
        /// Five levels up from the output directory, which is where the stubs and 005_EvtaVia
        /// folders are resolved from.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        readonly Process server, center;

        static Process Start(string file, string args, string dir)
        {
            // Output is redirected and read by an empty handler so a chatty child cannot block on
            // a full pipe.
            var p = Process.Start(new ProcessStartInfo(file, args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            p.OutputDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            return p;
        }

        public MIClientFixture()
        {
            var baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The parent of the output directory is named after the build configuration, which is
            // used to find the sibling builds of the server and the centre.
            var config = new DirectoryInfo(baseDir).Parent.Name;
            var root = Root;
            var serverDir = Path.Combine(root, "005_EvtaVia/bin", config, "net10.0");
            server = Start("dotnet", $"EvtaVia.Web.dll --HttpPort=3915 --SwaggerEnable=false \"--CoreDbConnStr={Db}\" \"--LogDbConnStr={Db}\"", serverDir);
            var state = Path.Combine(baseDir, "MICenter.state.json");
            // The centre's state file is deleted so that it starts empty. File.Delete does nothing
            // if the file is missing.
            File.Delete(state);
            center = Start("dotnet", $"MICenter.dll --port 3916 --state \"{state}\"", Path.Combine(root, "stubs/MICenter/bin", config, "net10.0"));
            // Beside the library that calls it (the runner may shadow copy it elsewhere).
            var libDir = Path.GetDirectoryName(typeof(His.MI.Terminal.TerminalLib).Assembly.Location);
            Process.Start("sh", $"\"{Path.Combine(root, "stubs/NationECCode/build.sh")}\" \"{libDir}\"").WaitForExit();
            var tokenFile = Path.Combine(serverDir, "TokenKey.Pub");
            // Waits up to 60 × 0.5 s, thirty seconds, for the server to write its token key. If
            // the key never appears, the File.Copy below throws.
            for (int i = 0; i < 60 && !File.Exists(tokenFile); i++) Thread.Sleep(500);
            File.Copy(tokenFile, Path.Combine(baseDir, "TokenKey.Pub"), true);
            File.WriteAllText(Path.Combine(baseDir, "Conf_Test.json"),
                "{\"ServerUrl\":\"http://127.0.0.1:3915\",\"HosId\":\"00\",\"ClientId\":\"0\",\"TokenFileName\":\"TokenKey.Pub\",\"MI_ReaderObj\":\"\"}");
            Config.Init(new[] { "Conf_Test.json" });
            ApiResult<RetLogin> login = null;
            // The server may still be starting, so login is tried up to 60 times, half a second
            // apart.
            for (int i = 0; i < 60; i++)
            {
                login = new LoginBLL().Login(new ArgLogin { LoginName = "00", LoginPwd = "123456", HosId = "00", LoginType = 0 });
                if (login) break;
                Thread.Sleep(500);
            }
            WebApiClient.TokenObj.SetToken(login.data.Token);
            LoginUser.UserId = login.data.UserInfo.UserId;
            LoginUser.UserName = login.data.UserInfo.UserName;
            UserSession.SetUserInfoEx(login.data.UserInfoEx);
            AppInit.Init_01();
            // Only the His.MI assembly's objects are registered.
            AppInit.Init_02(o => o.AssemblyName == "His.MI");
            ConfigMI.Init();
            // ConfigMI.Init loads the settings first, and the centre URLs are overridden
            // afterwards. Done the other way round, Init would overwrite them.
            ConfigMI.Settings.MI_Server_Url = "http://127.0.0.1:3916/mi";
            ConfigMI.Settings.EC_URL = "http://127.0.0.1:3916/mi/ec.query";
        }

        public void Dispose()
        {
            server.Kill();
            center.Kill();
        }

        /// <summary>
        /// Ids look like T10C-kind- followed by ten hex characters, so each test's rows are unique.
        /// </summary>
        public static string NewId(string kind) => "T10C-" + kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 10);

        class LoginBLL : BLLBase
        {
            [WebApi("api/Login/Login")]
            public ApiResult<RetLogin> Login(ArgLogin arg) => GetResult<RetLogin>(arg);
        }
    }

    [CollectionDefinition("mi-client")]
    public class MIClientCollection : ICollectionFixture<MIClientFixture>
    {
    }
}
