using EvtaVia.Com;
using EvtaVia.Com.Da.Ipt;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Ipt
{
    /// <summary>
    /// 床位
    /// </summary>
    [Route("api/Ipt/[controller]/[action]")]
    public class BedInfoController : BaseApiCrudController<BedInfoBLL, Ipt_BedInfo, VIpt_BedInfo, His.Com.Ipt.BedInfo.ArgSearch>
    {
    }
}
