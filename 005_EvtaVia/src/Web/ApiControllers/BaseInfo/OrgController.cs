using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 机构
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class OrgController : BaseApiCrudController<OrgBLL, Com_Org, His.Com.BaseInfo.OrgInfo.ArgSearch>
    {
    }
}
