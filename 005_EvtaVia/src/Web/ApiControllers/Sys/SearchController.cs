/*
 * Saved-search endpoints under api/SysManage/Search/{action} for saving, listing, updating and
 * deleting Sys_ADRecord entries, reading their Sys_ADRecord_Detail rows, and getting or setting a
 * default record. Every action forwards its argument to SearchBLL through BLLObj and returns the
 * result as is. Argument types are shared in pairs: ArgRecordSearch drives GetDefRecord and
 * GetRecordList, and ArgSaveRecord drives SaveDefRecord and SaveRecord.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Sys;
using EvtaVia.DBModel;
using His.Com;
using Microsoft.AspNetCore.Mvc;

namespace  EvtaVia.Web.ApiControllers.Sys
{
    /// <summary>
    /// Api查询服务
    /// </summary>
    [ApiExplorerSettings(GroupName = "SysManage")]
    [Route("api/SysManage/[controller]/[action]")]
    public class SearchController : EvtaVia.Com.BaseApiController<EvtaVia.Com.Da.Sys.SearchBLL>
    {
        /// <summary>
        /// 获取默认查询
        /// </summary>
        /// <param name="arg">参数</param>
        [HttpPost]
        public ApiResult<Sys_ADRecord> GetDefRecord(ArgRecordSearch arg)
        {
            return BLLObj.GetDefRecord(arg);
        }

        /// <summary>
        /// 保存站点查询为默认
        /// </summary>
        /// <param name="arg">参数</param>
        [HttpPost]
        public ApiResult SaveDefRecord(ArgSaveRecord arg)
        {
            // This takes the same ArgSaveRecord as SaveRecord but returns a bare ApiResult, so no
            // record ID comes back to the caller.
            return BLLObj.SaveDefRecord(arg);
        }

        /// <summary>
        /// 保存查询
        /// </summary>
        /// <param name="arg">参数</param>
        /// <returns>查询记录ID</returns>
        [HttpPost]
        public ApiResult<string> SaveRecord(ArgSaveRecord arg)
        {
            // The returned string is the record ID, which is the value GetRecordDetail expects in
            // its argument's ID.
            return BLLObj.SaveRecord(arg);
        }

        /// <summary>
        /// 获取查询明细
        /// </summary>
        /// <param name="arg">ID为查询记录id</param>
        /// <returns>查询记录明细</returns>
        [HttpPost]
        public ApiResultList<Sys_ADRecord_Detail> GetRecordDetail(ArgMainId arg)
        {
            return BLLObj.GetRecordDetail(arg);
        }

        /// <summary>
        /// 获取查询记录列表
        /// </summary>
        /// <param name="arg">查询参数</param>
        /// <returns>站点查询记录</returns>
        [HttpPost]
        public ApiResultList<Sys_ADRecord> GetRecordList(ArgRecordSearch arg)
        {
            return BLLObj.GetRecordList(arg);
        }

        /// <summary>
        /// 删除站点查询记录
        /// </summary>
        /// <param name="record">站点查询记录</param>
        /// <returns>成功与否（可以忽略）</returns>
        [HttpPost]
        public ApiResult DelRecord(Sys_ADRecord record)
        {
            // This receives the whole Sys_ADRecord, not just its ID; which fields the deletion
            // uses is up to SearchBLL.
            return BLLObj.DelRecord(record);
        }

        /// <summary>
        /// 修改查询记录
        /// </summary>
        /// <param name="record">查询记录</param>
        /// <returns>记录ID</returns>
        [HttpPost]
        public ApiResult<string> UpdateRecord(Sys_ADRecord record)
        {
            return BLLObj.UpdateRecord(record);
        }
    }
}
