using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 排班模板
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegWorkTplController : BaseApiCrudController<RegWorkTplBLL, His.DBModel.Chr_RegWorkTpl>
    {
    }
}
