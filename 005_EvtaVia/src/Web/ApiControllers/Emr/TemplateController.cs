/*
 * Manages the EMR template tree and its content through TemplateBLL. It lists, adds, edits,
 * deletes and re-parents template nodes, and reads and saves each template's data through separate
 * actions. Argument types come from the static import of His.Com.Emr.Template.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Emr;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.DBModel;
using static His.Com.Emr.Template;

namespace EvtaVia.Web.ApiControllers.Emr
{
    /// <summary>
    /// 病历模板
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class TemplateController : BaseApiController<TemplateBLL>
    {
        [HttpPost]
        public ApiResultList<Emr_Template> GetTplList(ArgSearch arg)
        {
            return BLLObj.GetTplList(arg);
        }

        /// <summary>
        /// Binds the Emr_Template entity itself as the request body, as EditTpl does. The string in
        /// the result is whatever AddTpl returns.
        /// </summary>
        [HttpPost]
        public ApiResult<string> AddTpl(Emr_Template arg)
        {
            return BLLObj.AddTpl(arg);
        }

        [HttpPost]
        public ApiResult<string> EditTpl(Emr_Template arg)
        {
            return BLLObj.EditTpl(arg);
        }

        [HttpPost]
        public ApiResult DelTpl(ArgId arg)
        {
            return BLLObj.DelTpl(arg);
        }

        [HttpPost]
        public ApiResult MoveParent(ArgMoveParent arg)
        {
            return BLLObj.MoveParent(arg);
        }

        [HttpPost]
        public ApiResult<Emr_TemplateData> GetTplData(ArgTplId arg)
        {
            return BLLObj.GetTplData(arg);
        }

        [HttpPost]
        public ApiResult SaveTplData(ArgSaveData arg)
        {
            return BLLObj.SaveTplData(arg);
        }
    }
}
