using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// 库存科室
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class StoDeptController : BaseApiCrudController<StoDeptBLL, Sto_Dept, StoDept.ArgSearch>
    {

    }
}
