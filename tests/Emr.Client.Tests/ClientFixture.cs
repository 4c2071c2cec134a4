using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using MySqlConnector;
using Xunit;

namespace Emr.Client.Tests
{
    /// <summary>
    /// The server (005_EvtaVia, built beside this project in the same configuration) started on
    /// 127.0.0.1:3917 against the database of HIS_TEST_DB (else the one db/setup.sh makes), and
    /// the client set up against it and logged in as "00", as the program does.
    /// </summary>
    public class ClientFixture : IDisposable
    {
        public static readonly string Db = Environment.GetEnvironmentVariable("HIS_TEST_DB") ?? "Server=127.0.0.1;Port=3306;Database=his;User ID=his;Password=his;";
        readonly Process Server;

        public ClientFixture()
        {
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            var root = bin;
            while (!File.Exists(Path.Combine(root, "His.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            var server = Path.Combine(root, "005_EvtaVia", "bin", new DirectoryInfo(bin).Parent.Name, "net10.0");
            Server = Process.Start(new ProcessStartInfo("dotnet", $"EvtaVia.Web.dll --HttpPort=3917 \"--CoreDbConnStr={Db}\" \"--LogDbConnStr={Db}\" --SwaggerEnable=false")
            {
                WorkingDirectory = server,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            Server.OutputDataReceived += (s, e) => { };
            Server.BeginOutputReadLine();
            for (int i = 0; i < 120 && !IsUp(); i++) Thread.Sleep(500);
            var conf = Path.Combine(bin, "Conf_Core.json");
            File.WriteAllText(conf, new Newtonsoft.Json.Linq.JObject { ["ServerUrl"] = "http://127.0.0.1:3917/", ["TokenFileName"] = Path.Combine(server, "TokenKey.Pub") }.ToString());
            Config.Init(new[] { conf });
            var login = new WebApiClient(Config.Settings.ServerUrl).PostRequest<ApiResult<Login.RetLogin>>("api/Login/Login", new Login.ArgLogin { LoginName = "00", LoginPwd = "123456", LoginType = 0 });
            WebApiClient.TokenObj.SetToken(login.data.Token);
            LoginUser.UserId = login.data.UserInfo.UserId;
            LoginUser.UserName = login.data.UserInfo.UserName;
            LoginUser.IsManager = login.data.UserInfo.IsManager;
        }

        static bool IsUp()
        {
            try
            {
                var req = WebRequest.Create("http://127.0.0.1:3917/api/EvtaVia/GetServerTime");
                req.Method = "POST";
                req.ContentLength = 0;
                req.GetResponse().Dispose();
                return true;
            }
            catch (WebException ex) { return ex.Response != null; }
        }

        public static void Exec(string sql, params (string, object)[] args)
        {
            using (var conn = new MySqlConnection(Db))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static string Value(string sql, string id)
        {
            using (var conn = new MySqlConnection(Db))
            {
                conn.Open();
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("@id", id);
                    return cmd.ExecuteScalar()?.ToString();
                }
            }
        }

        public void Dispose()
        {
            Server.Kill();
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
