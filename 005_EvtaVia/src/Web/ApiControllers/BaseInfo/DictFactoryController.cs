using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 生产厂家
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class DictFactoryController : BaseApiCrudController<DictFactoryBLL, Dict_Factory, His.Com.BaseInfo.DictFactory.ArgSearch>
    {
    }
}
