using EvtaVia.Com;
using EvtaVia.Com.Da.Charge;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Charge
{
    /// <summary>
    /// 诊室
    /// </summary>
    [Route("api/Charge/[controller]/[action]")]
    public class RegRoomController : BaseApiCrudController<RegRoomBLL, His.DBModel.Chr_RegRoom, His.Com.Charge.RegRoom.ArgSearch>
    {
    }
}
