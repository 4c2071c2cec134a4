using EvtaVia.Com;
using EvtaVia.Com.Da.BaseInfo;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.BaseInfo
{
    /// <summary>
    /// 护理文书打印
    /// </summary>
    [Route("api/BaseInfo/[controller]/[action]")]
    public class NursPrintController : BaseApiCrudController<NursPrintBLL, Com_NursPrint, His.Com.BaseInfo.NursPrint.ArgSearch>
    {
    }
}
