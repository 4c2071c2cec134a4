using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 频次
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class FrequencyController : BaseApiCrudController<FrequencyBLL, Dict_Frequency>
    {
    }
}
