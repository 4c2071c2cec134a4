using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.RecipeType;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 处方类型
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class RecipeTypeController : BaseApiCrudController<RecipeTypeBLL, Doc_RecipeType, ArgSearch>
    {
    }
}
