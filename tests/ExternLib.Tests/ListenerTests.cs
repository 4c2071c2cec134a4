/*
 * Tests the HTTP listener that Global.Run starts. The static constructor starts it once on a
 * background thread and polls until it answers. Each test then posts a request whose type query
 * value picks a handler, and checks either the status and text of the reply or the parsed result
 * of DataInterface.GetResult.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using EvtaVia.Extern.Lib;
using Xunit;

namespace ExternLib.Tests
{
    /// <summary>
    /// Requests through the listener that Global.Run starts from Conf-ExternApp.json (port 2091).
    /// </summary>
    public class ListenerTests
    {
        const string Url = "http://127.0.0.1:2091/data/";
        static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        static ListenerTests()
        {
            // A background thread does not keep the test process alive. The poll waits at most 100
            // × 100 ms, about ten seconds, and then carries on even if the listener never
            // answered.
            new Thread(() => Global.Run()) { IsBackground = true }.Start();
            for (int i = 0; i < 100 && !DataInterface.Test(Url); i++) Thread.Sleep(100);
        }

        static (HttpStatusCode, string) Post(string type, string body)
        {
            // Blocks on .Result so the tests can stay synchronous. The handler type goes in the
            // query string, and the body is sent as UTF-8 text.
            var rsp = Http.PostAsync(Url + "?type=" + type, new StringContent(body, Encoding.UTF8)).Result;
            return (rsp.StatusCode, rsp.Content.ReadAsStringAsync().Result);
        }

        [Theory]
        [InlineData("1", 0, "OK")]
        [InlineData("2", 102, "错误的类型")]
        [InlineData(null, 101, "字典中不包含 type ")]
        public void DefaultResponse_ChecksBodyType(string type, int code, string msg)
        {
            // With a null type, the body is sent with no type field, to reach the missing-key
            // reply with code 101.
            object body = type == null ? (object)new { other = "1" } : new { type };
            var ret = DataInterface.GetResult(Url, "t001", body);
            Assert.Equal(code, ret.code);
            Assert.Equal(msg, ret.msg);
            // Only the successful reply carries ExtendData, and it is expected to hold a fixed
            // card number.
            if (code == 0) Assert.Equal("123456", ret.ExtendData.GetValue("卡号"));
        }

        [Fact]
        public void AsyncResponse_AnswersWithDataSetByItsWorker()
        {
            var (status, text) = Post("t002", "{}");
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains("当前时间", text);
        }

        [Fact]
        public void SerialResponse_WithoutDevice_Answers500_EachTime()
        {
            // The next request tries the port again.
            for (int i = 0; i < 2; i++)
            {
                // Both rounds must fail the same way, so a failure to open the port is not kept
                // between requests.
                var (status, text) = Post("t003", "{}");
                Assert.Equal(HttpStatusCode.InternalServerError, status);
                Assert.StartsWith("处理 ReceiveData 发生异常,", text);
            }
        }

        [Fact]
        public void UnknownType_Refused()
        {
            var (status, text) = Post("t999", "{}");
            Assert.Equal(HttpStatusCode.BadRequest, status);
            Assert.Equal("未找到指定 类型对象: t999", text);
        }
    }
}
