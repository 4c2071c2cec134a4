using His.DBModel;
using EvtaVia.Com;
using EvtaVia.Com.Da.Sys;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// 助记码Api服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class WordCodeController : BaseApiCrudController<WordCodeBLL, Dict_WordCode>
    {

    }
}
