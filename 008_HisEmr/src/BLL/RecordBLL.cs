/*
 * Record storage service under controller name "Emr/Record". Each method builds or forwards an
 * argument model and hands it to the BLLBase helpers GetResult, GetResultList or GetList.
 * GetTplList lets the caller fill in the template search model through a callback before the list
 * call.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Emr.Record;
using His.DBModel;
using System;
using System.Collections.Generic;

namespace His.Emr.BLL
{
    /// <summary>
    /// 病历 存储
    /// </summary>
    internal class RecordBLL : BLLBase
    {
        protected override string ControllerName { get => "Emr/Record"; }

        /// <summary>
        /// 获取模板
        /// </summary>
        /// <param name="OnSetSearch">设置查询参数</param>
        /// <returns></returns>
        [WebApi("api/Emr/Template/GetTplList")]
        public List<Emr_Template> GetTplList(Action<Com.Emr.Template.ArgSearch> OnSetSearch)
        {
            Com.Emr.Template.ArgSearch arg = new Com.Emr.Template.ArgSearch();
            // A null callback is allowed, in which case the search is sent with the ArgSearch
            // defaults.
            OnSetSearch?.Invoke(arg);
            return GetList<Emr_Template>(arg);
        }

        /// <summary>
        /// 病历树
        /// </summary>
        /// <returns></returns>
        public ApiResultList<RetTreeData> GetTreeData(ArgSearch arg)
        {
            return GetResultList<RetTreeData>(arg);
        }

        /// <summary>
        /// 添加病历
        /// </summary>
        /// <param name="arg">参数模型</param>
        /// <returns>Json结果</returns>
        public ApiResult Add(ArgAdd arg)
        {
            return GetResult(arg);
        }


        public ApiResult Del(string recordId)
        {
            // The bare record id is wrapped in ArgId, the request model these services use for
            // single-id calls.
            ArgId arg = new ArgId(recordId);
            return GetResult(arg);
        }

        public List<Emr_Record> GetList(ArgSearch arg)
        {
            return GetList<Emr_Record>(arg);
        }

        public ApiResult<RetRecordData> GetRecordData(ArgRecordData arg)
        {
            return GetResult<RetRecordData>(arg);
        }

    }
}
