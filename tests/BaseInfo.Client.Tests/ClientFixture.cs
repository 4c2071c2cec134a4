/*
 * Starts the server as a child process, waits until it answers, writes a client config that points
 * at it, then logs in and stores the token and user on the client's static state. The xUnit
 * collection below shares one instance across its tests, and Dispose stops the server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using Xunit;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// The server (005_EvtaVia, built beside this project in the same configuration) started on
    /// 127.0.0.1:3918 against the database of HIS_TEST_DB (else the one db/setup.sh makes), and
    /// the client set up against it and logged in as "00", as the program does.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        public static readonly string Db = ClientSql.Db;
        readonly Process Server;

        public ClientFixture()
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var root = bin;
            while (!File.Exists(Path.Combine(root, "His.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // The build configuration is read from the bin folder's parent. For example,
            // ".../bin/Debug/net10.0/" gives "Debug", so the server is expected under
            // "005_EvtaVia/bin/Debug/net10.0".
            var cfg = new DirectoryInfo(bin).Parent.Name;
            var server = Path.Combine(root, "005_EvtaVia", "bin", cfg, "net10.0");
            Server = Process.Start(new ProcessStartInfo("dotnet", $"EvtaVia.Web.dll --HttpPort=3918 \"--CoreDbConnStr={Db}\" \"--LogDbConnStr={Db}\" --SwaggerEnable=false")
            {
                WorkingDirectory = server,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Server.OutputDataReceived += (s, e) => { };
            // Redirected output is read and thrown away, so a full pipe buffer cannot stall the
            // server.
            Server.BeginOutputReadLine();
            // Polls at most 120 times at 500 ms, about 60 seconds, then carries on whether or not
            // the server answered.
            for (int i = 0; i < 120 && !IsUp(); i++) Thread.Sleep(500);
            var conf = Path.Combine(bin, "Conf_Core.json");
            File.WriteAllText(conf, new Newtonsoft.Json.Linq.JObject { ["ServerUrl"] = "http://127.0.0.1:3918/", ["TokenFileName"] = Path.Combine(server, "TokenKey.Pub") }.ToString());
            Config.Init(new[] { conf });
            // The program loads the client parts so that forms are found by class name.
            System.Reflection.Assembly.Load("His.BaseInfo");
            var login = new WebApiClient(Config.Settings.ServerUrl).PostRequest<ApiResult<Login.RetLogin>>("api/Login/Login", new Login.ArgLogin { LoginName = "00", LoginPwd = "123456", LoginType = 0 });
            // Setting the token here is what lets later client calls pass the server's
            // authentication.
            WebApiClient.TokenObj.SetToken(login.data.Token);
            LoginUser.UserId = login.data.UserInfo.UserId;
            LoginUser.UserName = login.data.UserInfo.UserName;
            LoginUser.IsManager = login.data.UserInfo.IsManager;
        }

        static bool IsUp()
        {
            try
            {
                var req = WebRequest.Create("http://127.0.0.1:3918/api/EvtaVia/GetServerTime");
                req.Method = "POST";
                req.ContentLength = 0;
                req.GetResponse().Dispose();
                return true;
            }
            catch (WebException ex) { return ex.Response != null; }
        }

        public void Dispose()
        {
            Server.Kill();
        }
    }

    /// <summary>
    /// Test classes marked with this collection name share the one fixture, so the server starts
    /// once for all of them.
    /// </summary>
    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
