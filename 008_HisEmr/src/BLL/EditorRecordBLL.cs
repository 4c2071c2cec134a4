/*
 * Record editor service derived from EditorBLL with controller name "Emr/EditorRecord". Each
 * method wraps its arguments in a request model and passes it to GetResult, then returns either
 * the whole ApiResult or just its data. The byte-returning methods give null when the result's
 * data is null. The string GetItemValue overload builds an ArgItemValue and delegates to the
 * ApiResult overload.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Emr.Editor;
using His.DBModel;
using System.Collections.Generic;
using System.Data.OleDb;

namespace His.Emr.BLL
{
    class EditorRecordBLL: EditorBLL
    {
        protected override string ControllerName { get => "Emr/EditorRecord"; }

        /// <summary>
        /// 获取文档
        /// </summary>
        /// <param name="tplId">模板Id</param>
        [WebApi("Emr/Template", nameof(GetTplData))]
        public byte[] GetTplData(string tplId)
        {
            // The template id goes out as an anonymous object with a tplId property, not as an
            // ArgId.
            ApiResult<Emr_TemplateData> result = GetResult<Emr_TemplateData>(new { tplId });
            return result.data?.TplData;
        }

        public ApiResult<RetRecordData> GetPatRecord(ArgRecordData arg)
        {
            return GetResult<RetRecordData>(arg);
        }

        /// <summary>
        /// items defaults to null, so a save without record items sends RecordItems as null.
        /// </summary>
        public ApiResult SaveData(string recordId, byte[] data, List<Emr_RecordItem> items=null)
        {
            var arg=new ArgRecordSave()
                {RecordId = recordId, RecordData = data, RecordItems = items}
            ;
            return GetResult(arg);
        }

        public byte[] GetData(string recordId)
        {
            ApiResult<Emr_RecordData> result = GetResult<Emr_RecordData>(new ArgId(recordId));
            return result.data?.RecordData;
        }

        public ApiResult SignName(string recordId)
        {
            return GetResult(new ArgId(recordId));
        }

        public RetImpData GetImpArg(ArgImpArg arg)
        {
            var res=GetResult<RetImpData>(arg).data;
            return res;
        }

        public ApiResult<RetItemValue> GetItemValue(ArgItemValue arg)
        {
            return GetResult<RetItemValue>(arg);
        }

        public string GetItemValue(string tplId,string recordId,string eleCode,string propertyValue)
        {
            ArgItemValue arg = new ArgItemValue(){
                TplId = tplId ,
                ElementCode = eleCode,
                RecordId = recordId ,
                PropertyValue = propertyValue
            };
            ApiResult<RetItemValue> reValue = GetItemValue(arg);
            // Null when the call yields no data.
            return reValue.data?.ItemValue;
        }
    }
}
