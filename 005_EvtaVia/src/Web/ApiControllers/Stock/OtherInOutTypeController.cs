using EvtaVia.Com;
using EvtaVia.Com.Da.Stock;
using His.Com;
using His.Com.Stock;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Web.ApiControllers.Stock
{
    /// <summary>
    /// 其它出入库类型
    /// </summary>
    [Route("api/Stock/[controller]/[action]")]
    public class OtherInOutTypeController : BaseApiCrudController<OtherInOutTypeBLL, Sto_OtherInOutType, OtherInOutType.ArgSearch>
    {

    }
}
