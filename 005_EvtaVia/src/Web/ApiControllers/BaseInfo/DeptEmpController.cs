/*
 * Department staff endpoints: CRUD on Com_DeptEmp, with list results typed as the VCom_DeptEmp
 * view rows.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 科室人员
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class DeptEmpController : BaseApiCrudController<DeptEmpBLL, Com_DeptEmp, VCom_DeptEmp, His.Com.BaseInfo.DeptEmp.ArgSearch>
    {
        [HttpPost]
        public ApiResultList<VCom_DeptEmp> GetDeptEmp(His.Com.BaseInfo.DeptEmp.ArgSearch arg)
        {
            // The same ArgSearch goes to the BLL's shared GetList, so this returns what the CRUD
            // list action would.
            return BLLObj.GetList(arg);
        }
    }
}
