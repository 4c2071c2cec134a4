using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 费用类别
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class MedFeeTypeController : BaseApiCrudController<MedFeeTypeBLL, Med_FeeType, His.Com.BaseInfo.MedFeeType.SearchArg>
    {
    }
}
