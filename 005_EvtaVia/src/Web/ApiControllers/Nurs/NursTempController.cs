/*
 * Serves temperature chart data as POST actions at api/Nurs/NursTemp/<method name>. Each action
 * forwards its argument to the same-named BLLObj method and returns that result unchanged.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Nurs;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Nurs.NursTemp;

namespace EvtaVia.Web.ApiControllers.Nurs
{
    /// <summary>
    /// 体温单
    /// </summary>
    [Route("api/Nurs/[controller]/[action]")]
    public class NursTempController : BaseApiController<NursTempBLL>
    {
        [HttpPost]
        public ApiResult<Ipt_NursTemp> GetTempModel(ArgTempModel arg)
        {
            return BLLObj.GetTempModel(arg);
        }

        [HttpPost]
        public ApiResultList<Ipt_NursTemp> GetTempList(ArgTempList arg)
        {
            return BLLObj.GetTempList(arg);
        }

        [HttpPost]
        public ApiResult Save(ArgSave arg)
        {
            return BLLObj.Save(arg);
        }

        /// <summary>
        /// SaveCellValue takes its own ArgSaveCellValue rather than the whole ArgSave that Save
        /// uses.
        /// </summary>
        [HttpPost]
        public ApiResult SaveCellValue(ArgSaveCellValue arg)
        {
            return BLLObj.SaveCellValue(arg);
        }

        /// <summary>
        /// The payload here is an ArgInputModel, an argument type, rather than an entity.
        /// </summary>
        [HttpPost]
        public ApiResult<ArgInputModel> GetInputModel(ArgId arg)
        {
            return BLLObj.GetInputModel(arg);
        }

        /// <summary>
        /// Answers with a MiniTable from EvtaVia.Tools instead of a typed entity list.
        /// </summary>
        [HttpPost]
        public ApiResult<MiniTable> GetBatData(ArgBatData arg)
        {
            return BLLObj.GetBatData(arg);
        }
    }
}
