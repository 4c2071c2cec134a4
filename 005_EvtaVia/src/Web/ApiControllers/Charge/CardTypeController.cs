using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 就诊卡类型
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class CardTypeController : BaseApiCrudController<CardTypeBLL, His.DBModel.Chr_CardType>
    {
    }
}
