/*
 * Routes EMR record work to two business objects. RecordController and RecordListController
 * forward to RecordBLL for the record tree, list, add, delete and record data. EditorController
 * and EditorRecordController forward to EditorRecordBLL for opening, saving, reading and signing
 * records and for element data sources. Unqualified types such as ArgSearch and RetRecordData come
 * from the static import of His.Com.Emr.Record, while the Editor alias points at
 * His.Com.Emr.Editor, so Editor.RetRecordData and RetRecordData are different types. No controller
 * keeps state between calls.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Emr;
using EvtaVia.Tools;
using Microsoft.AspNetCore.Mvc;
using His.Com;
using His.DBModel;
using static His.Com.Emr.Record;
using Editor = His.Com.Emr.Editor;

namespace EvtaVia.Web.ApiControllers.Emr
{
    /// <summary>
    /// 病人病历
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class RecordController : BaseApiController<RecordBLL>
    {
        [HttpPost]
        public ApiResultList<RetTreeData> GetTreeData(ArgSearch arg)
        {
            return BLLObj.GetTreeData(arg);
        }

        [HttpPost]
        public ApiResultList<Emr_Record> GetList(ArgSearch arg)
        {
            return BLLObj.GetList(arg);
        }

        [HttpPost]
        public ApiResult Add(ArgAdd arg)
        {
            return BLLObj.Add(arg);
        }

        [HttpPost]
        public ApiResult Del(ArgId arg)
        {
            return BLLObj.Del(arg);
        }

        [HttpPost]
        public ApiResult<RetRecordData> GetRecordData(ArgRecordData arg)
        {
            return BLLObj.GetRecordData(arg);
        }
    }

    /// <summary>
    /// 病历列表
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class RecordListController : BaseApiController<RecordBLL>
    {
        /// <summary>
        /// Calls the same RecordBLL.Del as api/Emr/Record/Del, exposed again under
        /// api/Emr/RecordList/Del. A change to delete behaviour therefore reaches both routes
        /// through the shared BLL method.
        /// </summary>
        [HttpPost]
        public ApiResult Del(ArgId arg)
        {
            return BLLObj.Del(arg);
        }
    }

    /// <summary>
    /// 编辑器：元素的数据源
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class EditorController : BaseApiController<EditorRecordBLL>
    {
        /// <summary>
        /// The BLL returns a bare MiniTable, which ApiResult.RetOK wraps. This action therefore
        /// only ever reports success, and a failed lookup can reach the client only as an
        /// exception. EditorRecordController.GetDataItem repeats the same wrapping.
        /// </summary>
        [HttpPost]
        public ApiResult<MiniTable> GetDataItem(Editor.ArgDataItem arg)
        {
            return ApiResult.RetOK(BLLObj.GetDataItem(arg));
        }
    }

    /// <summary>
    /// 病历编辑：打开、保存、签名
    /// </summary>
    [Route("api/Emr/[controller]/[action]")]
    public class EditorRecordController : BaseApiController<EditorRecordBLL>
    {
        [HttpPost]
        public ApiResult<Editor.RetRecordData> GetPatRecord(Editor.ArgRecordData arg)
        {
            return BLLObj.GetPatRecord(arg);
        }

        [HttpPost]
        public ApiResult SaveData(Editor.ArgRecordSave arg)
        {
            return BLLObj.SaveData(arg);
        }

        [HttpPost]
        public ApiResult<Emr_RecordData> GetData(ArgId arg)
        {
            return BLLObj.GetData(arg);
        }

        [HttpPost]
        public ApiResult SignName(ArgId arg)
        {
            return BLLObj.SignName(arg);
        }

        [HttpPost]
        public ApiResult<Editor.RetImpData> GetImpArg(Editor.ArgImpArg arg)
        {
            return BLLObj.GetImpArg(arg);
        }

        [HttpPost]
        public ApiResult<Editor.RetItemValue> GetItemValue(Editor.ArgItemValue arg)
        {
            return BLLObj.GetItemValue(arg);
        }

        [HttpPost]
        public ApiResult<MiniTable> GetDataItem(Editor.ArgDataItem arg)
        {
            return ApiResult.RetOK(BLLObj.GetDataItem(arg));
        }
    }
}
