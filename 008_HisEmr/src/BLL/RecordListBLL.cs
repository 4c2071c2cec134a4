/*
 * Record list service under controller name "Emr/RecordList" that lists templates, reads record
 * data and deletes records by id through the BLLBase helpers.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Emr.Editor;
using static His.Com.Emr.Template;
using His.DBModel;
using System.Collections.Generic;

namespace His.Emr.BLL
{
    /// <summary>
    /// 病历列表相关
    /// </summary>
    class RecordListBLL : BLLBase
    {
        protected override string ControllerName { get => "Emr/RecordList"; }

        /// <summary>
        /// 获取病历模板列表
        /// </summary>
        [WebApi("api/Emr/Template/GetTplList")]
        public List<Emr_Template> GetTplList(ArgSearch arg)
        {
            // A null search is replaced by a default ArgSearch, so callers may pass null and get a
            // list built from the default criteria.
            if(arg==null) arg=new ArgSearch();
            return GetList<Emr_Template>(arg);
        }

        /// <summary>
        /// 获取病历数据
        /// </summary>
        /// <param name="arg">查询参数</param>
        /// <returns>json结果</returns>
        [WebApi("api/Emr/EditorRecord/GetPatRecord")]
        public ApiResult<RetRecordData> GetRecordData(ArgRecordData arg)
        {
            return GetResult<RetRecordData>(arg);
        }
        
        public ApiResult Del(string recordId)
        {
            ArgId arg=new ArgId(recordId);
            return GetResult(arg);
        }

    }
}
