/*
 * Hosts the web application in the test process on port 3911 and gives tests an HTTP client for
 * it, plus helpers that post JSON and read or write the test database directly. xUnit makes one
 * fixture for the whole "server" collection, calling InitializeAsync before its first test and
 * DisposeAsync after its last, so every test shares the same running app and HttpClient. Login
 * goes through Post. Exec and Value are static and open a fresh connection on each call, so they
 * need no fixture instance.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Server.Tests
{
    /// <summary>
    /// The real server on 127.0.0.1:3911 against MariaDB (env HIS_TEST_DB, else the database that
    /// 005_EvtaVia/db/setup.sh makes); it makes its tables and first rows itself.
    /// </summary>
    public class ServerFixture : IAsyncLifetime
    {
        /// <summary>
        /// Read once per process, and used by the app for both its core and log connection strings
        /// as well as by Exec and Value, so every part points at one database.
        /// </summary>
        public static readonly string Db = Environment.GetEnvironmentVariable("HIS_TEST_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=his;User ID=his;Password=his;";
        WebApplication App;
        /// <summary>
        /// The port must match the HttpPort passed to CreateApp. The trailing slash lets relative
        /// urls such as api/Login/Login be appended to the base.
        /// </summary>
        public HttpClient Http { get; } = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:3911/") };

        public async Task InitializeAsync()
        {
            App = EvtaVia.Web.Program.CreateApp(new[] { "--HttpPort=3911", "--CoreDbConnStr=" + Db, "--LogDbConnStr=" + Db, "--SwaggerEnable=false" });
            await App.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await App.StopAsync();
        }

        public async Task<(int status, JObject body)> Post(string url, object arg, string token = null)
        {
            var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(arg == null ? "" : JToken.FromObject(arg).ToString(), Encoding.UTF8, "application/json")
            };
            // The header is added only when a token is given, which lets tests check the refusal
            // of a request without one.
            if (token != null) req.Headers.Add("Token", token);
            var rep = await Http.SendAsync(req);
            var text = await rep.Content.ReadAsStringAsync();
            // Only a body that starts with a brace is parsed, so an empty or non-object reply
            // comes back as a null body beside its status. Callers that index into the body assume
            // a JSON object was returned.
            return ((int)rep.StatusCode, text.StartsWith("{") ? JObject.Parse(text) : null);
        }

        public async Task<string> Login()
        {
            var (_, body) = await Post("api/Login/Login", new { LoginName = "00", LoginPwd = "123456", LoginType = 0 });
            // This throws if the reply has no data.Token, for example when the login is refused.
            return (string)body["data"]["Token"];
        }

        /// <summary>
        /// Runs SQL on the test database with its parameters.
        /// </summary>
        public static void Exec(string sql, params (string, object)[] args)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            // The names must match the placeholders in the SQL, for example ("@id", id).
            foreach (var (n, v) in args) cmd.Parameters.AddWithValue(n, v);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The first value that SQL whose @id is the given id reads (null for none).
        /// </summary>
        public static string Value(string sql, string id)
        {
            using var conn = new MySqlConnection(Db);
            conn.Open();
            using var cmd = new MySqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", id);
            // ExecuteScalar gives null when there are no rows, and the null-conditional operator
            // passes that on.
            return cmd.ExecuteScalar()?.ToString();
        }
    }

    /// <summary>
    /// Test classes marked with [Collection("server")] share the single ServerFixture, and xUnit
    /// runs the tests of one collection one after another.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
