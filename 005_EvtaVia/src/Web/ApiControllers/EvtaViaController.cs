using System;
using EvtaVia.Com;
using EvtaVia.Com.Da;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using EvtaVia.Tools;

namespace EvtaVia.Web.ApiControllers
{
    /// <summary>
    /// api/EvtaVia/*: server time and keep-alive of a logged-in client (each call keeps its token
    /// alive).
    /// </summary>
    [Route("api/EvtaVia/[action]")]
    public class EvtaViaController : BaseApiController
    {
        [HttpPost]
        public ApiResult<DateTime> GetServerTime()
        {
            return ApiResult.RetOK(DateTime.Now);
        }

        [HttpPost]
        public ApiResult KeepLive()
        {
            return ApiResult.RetOK();
        }
    }

    /// <summary>
    /// api/Main/VerifyLicense (FrmTest): the server holds no licence service, so it always refuses.
    /// </summary>
    [Route("api/Main/[action]")]
    public class MainController : BaseApiController
    {
        [HttpPost]
        public ApiResult VerifyLicense()
        {
            return ApiResult.RetErr("授权不可用：服务端没有授权服务");
        }
    }

    /// <summary>
    /// api/EvtaVia/Upgrade/*: the setup tools' calls.
    /// </summary>
    [Route("api/EvtaVia/Upgrade/[action]")]
    public class UpgradeController : BaseApiController<UpgradeBLL>
    {
        [HttpPost]
        public ApiResult<MiniTable> GetHosImportData(ArgPageData arg)
        {
            return BLLObj.GetHosImportData(arg);
        }

        [HttpPost]
        public ApiResult SqlScriptUpload(Sys_SqlScript arg)
        {
            return BLLObj.SqlScriptUpload(arg);
        }

        [HttpPost]
        public ApiResult<Sys_SqlScript> SqlScriptDownload(ArgId arg)
        {
            return BLLObj.SqlScriptDownload(arg);
        }

        [HttpPost]
        public ApiResult SqlLastQuery()
        {
            return BLLObj.SqlLastQuery();
        }
    }
}
