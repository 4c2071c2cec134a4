/*
 * Department endpoints under api/BaseInfo/Dept/{action}: the shared CRUD actions plus
 * GetNewDeptNo, which returns the BLL's string result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 科室
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class DeptController : BaseApiCrudController<DeptBLL, Com_Dept, His.Com.BaseInfo.Dept.ArgSearch>
    {
        [HttpPost]
        public ApiResult<string> GetNewDeptNo()
        {
            return BLLObj.GetNewDeptNo();
        }
    }
}
