/*
 * Exposes four EMR dictionary and element tables over HTTP. Each controller binds its BLL, entity
 * type and search argument type to BaseApiCrudController and mounts them at
 * api/Emr/{controller}/{action}. DictType and Dict share ArgQueryDict, and only Element adds an
 * action of its own.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Emr;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.Com.Emr.Dict;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Emr
{
    /// <summary>
    /// 病历字典类型
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class DictTypeController : BaseApiCrudController<DictTypeBLL, Emr_DictType, ArgQueryDict>
    {
    }

    /// <summary>
    /// 病历字典
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class DictController : BaseApiCrudController<DictBLL, Emr_Dict, ArgQueryDict>
    {
    }

    /// <summary>
    /// 病历元素
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class ElementController : BaseApiCrudController<ElementBLL, Emr_Element, His.Com.Emr.Element.ArgSearch>
    {
        /// <summary>
        /// Reached at api/Emr/Element/GetElement and accepts only POST. The ApiResult that BLLObj
        /// builds is returned unchanged, with nothing added or checked here.
        /// </summary>
        [HttpPost]
        public ApiResult<Emr_Element> GetElement(ArgId arg)
        {
            return BLLObj.GetElement(arg);
        }
    }

    /// <summary>
    /// 元素模板
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class ElementTplController : BaseApiCrudController<ElementTplBLL, Emr_Element_Tpl, His.Com.Emr.ElementTpl.ArgSearch>
    {
    }
}
