using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 结算类型
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class SettleTypeController : BaseApiCrudController<SettleTypeBLL, His.DBModel.Chr_SettleType, His.Com.Charge.SettleType.ArgSearch>
    {
    }
}
