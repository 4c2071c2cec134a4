using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 支付方式
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class SettlePayController : BaseApiCrudController<SettlePayBLL, His.DBModel.Chr_SettlePay, His.Com.Charge.SettlePay.ArgSearch>
    {
    }
}
