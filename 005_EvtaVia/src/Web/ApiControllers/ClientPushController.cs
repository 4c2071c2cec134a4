using System.Threading.Tasks;
using EvtaVia.Com;
using EvtaVia.Com.Da;
using His.Com;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers
{
    /// <summary>
    /// api/EvtaVia/ClientPush/*: the client's server push (ClientPushTool): Push sends one to the
    /// listening clients, Monitor waits for the next one.
    /// </summary>
    [Route("api/EvtaVia/ClientPush/[action]")]
    public class ClientPushController : BaseApiController<ClientPushBLL>
    {
        [HttpPost]
        public ApiResult Push(ClientPush.ArgPush arg)
        {
            return BLLObj.Push(arg);
        }

        [HttpPost]
        public Task<ApiResult<ClientPush.ArgPush>> Monitor(ClientPush.ArgMonitor arg)
        {
            return BLLObj.Monitor(arg, HttpContext.RequestAborted);
        }
    }
}
