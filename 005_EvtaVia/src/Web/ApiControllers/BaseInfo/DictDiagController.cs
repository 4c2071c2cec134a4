using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 诊断字典
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class DictDiagController : BaseApiCrudController<DictDiagBLL, Dict_Diag, His.Com.BaseInfo.DictDiag.ArgSearch>
    {
    }
}
