/*
 * Tests the server over HTTP: token refusal, the client's encrypted-password login, a role's
 * add/update/delete round trip and the name clash. After each write the database is read directly
 * through ServerFixture.Value. Every test runs in the "server" collection, so all of them share
 * one running app and the same database rows, one test at a time.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvtaVia.Com;
using EvtaVia.Helpers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Server.Tests
{
    [Collection("server")]
    public class ServerTests
    {
        readonly ServerFixture S;
        public ServerTests(ServerFixture s) { S = s; }

        [Fact]
        public async Task Missing_or_ended_token_is_refused()
        {
            // A request with no Token header at all must get 401 before any token is tried.
            var (status, _) = await S.Post("api/SysManage/Role/GetList", new { PageNo = 1, PageSize = 10 });
            Assert.Equal(401, status);
            var token = await S.Login();
            // After LoginOut the same token must also be refused, so the server has to drop the
            // token rather than only checking its form.
            await S.Post("api/Login/LoginOut", null, token);
            (status, _) = await S.Post("api/SysManage/Role/GetList", new { PageNo = 1, PageSize = 10 }, token);
            Assert.Equal(401, status);
        }

        /// <summary>
        /// The client's way (WebApiClient): the public key out of the token file, the password
        /// RSA encrypted with it, LoginType 1.
        /// </summary>
        [Fact]
        public async Task Login_with_password_encrypted_by_the_token_files_key()
        {
            var data = File.ReadAllText(TokenKeyFile.FullName(TokenKeyFile.TokenFileName)).Trim();
            // The key is the 8 characters just before the last two, and the cipher text is the
            // data with those 8 cut out. For data of length 30, the key is characters 20–27 and
            // the cipher text is characters 0–19 plus 28–29.
            var key = data.Substring(data.Length - 10, 8);
            var plain = DEncryptAES.Decrypt(data.Substring(0, data.Length - 10) + data.Substring(data.Length - 2), key, "<AES_IV_PLACEHOLDER>");
            // The plain text starts with a 4-digit hex length. That many characters after the
            // prefix are skipped and the rest is the public key; a prefix of 0010, for example,
            // skips 16 characters.
            var pub = plain.Substring(4 + System.Convert.ToInt32(plain.Substring(0, 4), 16));
            var (_, body) = await S.Post("api/Login/Login", new { LoginName = "00", LoginPwd = DEncryptByRSA.Encrypt(pub, "123456"), LoginType = 1 });
            Assert.Equal(0, (int)body["code"]);
        }

        [Fact]
        public async Task Role_add_update_delete_round_trip_on_MariaDB()
        {
            var token = await S.Login();
            // The random suffix keeps the name unique across runs, since the server refuses a name
            // already in use.
            var name = "测试角色" + GuidHelper.NewId().Substring(0, 6);
            var (_, add) = await S.Post("api/SysManage/Role/Add", new { RoleName = name, SortNo = 99, AddTime = default(System.DateTime) }, token);
            Assert.Equal(0, (int)add["code"]);
            var id = (string)add["data"];
            Assert.Equal(name, ServerFixture.Value("select RoleName from Sys_Role where Id = @id", id));
            // The default date the client posts is an unset one: the server stamps the time.
            Assert.Equal("1", ServerFixture.Value("select AddTime > CURDATE() - INTERVAL 1 DAY from Sys_Role where Id = @id", id));

            var (_, list) = await S.Post("api/SysManage/Role/GetList", new { PageNo = 1, PageSize = 100, SearchVal = name }, token);
            Assert.Contains(list["data"], r => (string)r["Id"] == id);

            // Only Id and RoleName are posted. The SortNo check below shows that fields left out
            // keep their stored value.
            var (_, upd) = await S.Post("api/SysManage/Role/Update", new { Id = id, RoleName = name + "改" }, token);
            Assert.Equal(0, (int)upd["code"]);
            Assert.Equal(name + "改", ServerFixture.Value("select RoleName from Sys_Role where Id = @id", id));
            Assert.Equal("99", ServerFixture.Value("select SortNo from Sys_Role where Id = @id", id));

            var (_, del) = await S.Post("api/SysManage/Role/Del", new { Id = id }, token);
            Assert.Equal(0, (int)del["code"]);
            // Value returns null once the row is gone, so Del must remove the row.
            Assert.Null(ServerFixture.Value("select RoleName from Sys_Role where Id = @id", id));
        }

        [Fact]
        public async Task Role_with_a_name_in_use_is_refused()
        {
            var token = await S.Login();
            // This relies on a role with this name already existing among the rows the server
            // makes for itself.
            var (_, add) = await S.Post("api/SysManage/Role/Add", new { RoleName = "系统管理员" }, token);
            Assert.NotEqual(0, (int)add["code"]);
        }
    }
}
