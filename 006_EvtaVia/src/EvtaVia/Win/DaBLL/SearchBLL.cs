/*
 * Advanced-search support for SysManage/Search. It reads a grid's column settings, then loads,
 * saves, lists, renames and deletes saved filter records and their details. Every call that takes
 * a grid name uses "dgv" when the name is empty. That default is written onto the caller's
 * argument before it is sent.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using His.Com;
using static His.Com.Sys.GridViewM;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class SearchBLL : BLLBase
    {
        public SearchBLL() : base()
        {
        }

        protected override string ControllerName
        {
            get { return "SysManage/Search"; }
        }

        /// <summary>
        /// 获取页面配置字段信息
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("SysManage/GridView", "GetColumnInfo")]
        public ApiResultList<Sys_GridColumn> GetColumns(His.Com.Sys.GridViewM.ArgSearch arg)
        {
            // Writes the default grid name into the caller's argument, so the argument still holds
            // "dgv" after the call.
            if (arg.DgvName.IsEmpty()) arg.DgvName = "dgv";
            return GetResultList<Sys_GridColumn>(arg);
        }

        /// <summary>
        /// 获取默认过滤器
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<EvtaVia.DBModel.Sys_ADRecord> GetDefRecord(EvtaVia.Com.ArgRecordSearch arg)
        {
            // Same "dgv" default as the column and record-list calls, so all three look up the
            // same grid when no name is given.
            if (arg.DgvName.IsEmpty()) arg.DgvName = "dgv";
            ApiResult<EvtaVia.DBModel.Sys_ADRecord> ret = GetResult<EvtaVia.DBModel.Sys_ADRecord>(arg);
            return ret;
        }
        /// <summary>
        /// 保存默认过滤器
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult SaveDefRecord(EvtaVia.Com.ArgSaveRecord arg)
        {
            // Returns only success or failure, while SaveRecord below takes the same ArgSaveRecord
            // and returns a string.
            return GetResult(arg);
        }
        /// <summary>
        /// 保存结果集
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResult<string> SaveRecord(EvtaVia.Com.ArgSaveRecord arg)
        {
            return GetResult<string>(arg);
        }

        /// <summary>
        /// 获取结果集详细信息
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<EvtaVia.DBModel.Sys_ADRecord_Detail> GetRecordDetail(ArgMainId arg)
        {
            // ArgMainId identifies the parent record whose detail rows are returned.
            return GetResultList<EvtaVia.DBModel.Sys_ADRecord_Detail>(arg);
        }

        public ApiResultList<EvtaVia.DBModel.Sys_ADRecord> GetRecordList(EvtaVia.Com.ArgRecordSearch arg)
        {
            // A blank grid name falls back to "dgv" before the list is requested.
            if (arg.DgvName.IsEmpty()) arg.DgvName = "dgv";
            ApiResultList<EvtaVia.DBModel.Sys_ADRecord> ret = GetResultList<EvtaVia.DBModel.Sys_ADRecord>(arg);
            return ret;
        }

        /// <summary>
        /// 删除筛选器
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ApiResult DelRecord(EvtaVia.DBModel.Sys_ADRecord record)
        {
            // Sends the whole Sys_ADRecord, not just its id.
            return GetResult(record);
        }
        /// <summary>
        /// 更新结果集（仅仅只是修改名称）
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ApiResult<string> UpdateRecord(EvtaVia.DBModel.Sys_ADRecord record)
        {
            return GetResult<string>(record);
        }
    }
}
