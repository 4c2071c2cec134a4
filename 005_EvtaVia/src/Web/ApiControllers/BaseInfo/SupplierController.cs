using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 供应商
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class SupplierController : BaseApiCrudController<SupplierBLL, Com_Supplier, His.Com.BaseInfo.Supplier.ArgSearch>
    {
    }
}
