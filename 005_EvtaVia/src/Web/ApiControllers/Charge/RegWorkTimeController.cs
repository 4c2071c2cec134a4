using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 上班时段
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegWorkTimeController : BaseApiCrudController<RegWorkTimeBLL, His.DBModel.Chr_RegWorkTime>
    {
    }
}
