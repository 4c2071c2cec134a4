/*
 * Staff endpoints under api/BaseInfo/Emp: the CRUD actions plus GetSignDatas, which returns
 * Com_Emp_Sign rows for an ArgSignData filter.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 人员
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class EmpController : BaseApiCrudController<EmpBLL, Com_Emp, His.Com.BaseInfo.Emp.ArgSearch>
    {
        [HttpPost]
        public ApiResultList<Com_Emp_Sign> GetSignDatas(His.Com.BaseInfo.Emp.ArgSignData arg)
        {
            return BLLObj.GetSignDatas(arg);
        }
    }
}
