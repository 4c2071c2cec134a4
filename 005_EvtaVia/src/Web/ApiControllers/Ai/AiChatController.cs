/*
 * Exposes AI chat endpoints at api/AiChat/{action}, all POST. Four of them return the BLL's result
 * unchanged. Chat instead streams server-sent events: the BLL calls the callback once per event,
 * and each event is written and flushed right away. RequestAborted is passed to every write and to
 * the BLL, so a client that disconnects stops the stream.
 */
using System.Threading.Tasks;
using EvtaVia.Com;
using EvtaVia.Com.Da.Ai;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using static His.Com.Ai.AiChat;

namespace EvtaVia.Web.ApiControllers.Ai
{
    /// <summary>
    /// AI 问答Api服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "Ai")]
    [Route("api/[controller]/[action]")]
    public class AiChatController : BaseApiController<AiChatBLL>
    {
        [HttpPost]
        public ApiResult<RetChatCfg> Config()
        {
            return BLLObj.Config();
        }

        [HttpPost]
        public ApiResultList<RetSession> Sessions(ArgSessionList arg)
        {
            return BLLObj.Sessions(arg);
        }

        [HttpPost]
        public ApiResultList<RetMessage> Messages(ArgMessageList arg)
        {
            return BLLObj.Messages(arg);
        }

        [HttpPost]
        public ApiResult Del(ArgSessionDel arg)
        {
            return BLLObj.Del(arg);
        }

        /// <summary>
        /// 流式问答：text/event-stream，每个事件一行 "data: {SseEvent}"
        /// </summary>
        [HttpPost]
        public async Task Chat(ArgChat arg)
        {
            // The content type must be set before the first write, because the headers go out with
            // the first flush.
            Response.ContentType = "text/event-stream; charset=utf-8";
            var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
            await BLLObj.Chat(arg, async ev =>
            {
                // The blank line after each data line ends one event for the client. Null
                // properties are left out of the JSON.
                await Response.WriteAsync("data: " + JsonConvert.SerializeObject(ev, settings) + "\n\n", HttpContext.RequestAborted);
                await Response.Body.FlushAsync(HttpContext.RequestAborted);
            }, HttpContext.RequestAborted);
        }
    }
}
