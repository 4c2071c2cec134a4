/*
 * Serves the record editor: opening or creating a patient's record, saving its file and element
 * values, signing it, and supplying values the editor fills in. GetPatRecord finds or creates the
 * Emr_Record and loads its content through GetRecordData. SaveData writes Emr_RecordData, replaces
 * the Emr_RecordItem rows and marks the record saved, which SignName requires. GetItemValue draws
 * on GetImpArg's record data or on the latest saved element value of the same registration.
 * GetDataItem lists dictionary entries for an element's data source.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using static His.Com.Emr.Editor;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>
    /// 病历编辑：打开、保存、签名，及编辑时取的字典数据、病人信息和元素值
    /// </summary>
    public class EditorRecordBLL : RecordBLL
    {
        /// <summary>
        /// 打开病人的病历：RecordId 给出的那份；否则该登记（TplId 时为该模板）最近的一份；
        /// 都没有时按 TplId（没有则按登记类型的第一个可用模板）新建一份，给出模板文件
        /// </summary>
        public ApiResult<RetRecordData> GetPatRecord(ArgRecordData arg)
        {
            Emr_Record rec;
            if (arg.RecordId.IsNotEmpty())
            {
                rec = DB.Query<Emr_Record>(s => s.Id == arg.RecordId).ToEntity();
                if (rec == null) return RetErr<RetRecordData>("病历不存在");
            }
            else
            {
                // Any RecordType other than 2 is treated as 1, which selects outpatient templates
                // below.
                var regType = arg.RecordType == 2 ? 2 : 1;
                var q = CreateQuery<Emr_Record>(s => s.RegId == arg.RegId && s.IsValid);
                if (arg.TplId.IsNotEmpty()) q.WhereAnd(s => s.TplId == arg.TplId);
                // Among the registration's valid records, the most recent by RecordTime is opened.
                rec = DB.Query(q.OrderBy(s => s.RecordTime, EmQueryOrder.Desc)).ToList().FirstOrDefault();
                if (rec == null)
                {
                    var tplId = arg.TplId;
                    if (tplId.IsEmpty())
                    {
                        // Only leaf templates that are valid and not import-only are candidates;
                        // the lowest SortNo for the registration type is taken.
                        var tq = CreateQuery<Emr_Template>(s => !s.IsTree && s.IsValid && !s.IsOnlyImport);
                        if (regType == 2) tq.WhereAnd(s => s.IsInpatient); else tq.WhereAnd(s => s.IsOutpatient);
                        tplId = DB.Query(tq.OrderBy(s => s.SortNo)).ToList().FirstOrDefault()?.Id;
                        if (tplId == null) return RetErr<RetRecordData>("没有可用的病历模板");
                    }
                    // A template without content is refused before any record is created.
                    if (GetTplData(tplId) == null) return RetErr<RetRecordData>("模板没有内容");
                    var add = NewRecord(regType, arg.RegId, tplId);
                    // The ApiResult is tested as a bool, and a failed create passes its message
                    // on.
                    if (!add) return RetErr<RetRecordData>(add.msg);
                    rec = add.data;
                }
            }
            // Found and new records both get their content from GetRecordData, which also reports
            // whether the record is new.
            var data = GetRecordData(new His.Com.Emr.Record.ArgRecordData { RecordId = rec.Id, TplId = rec.TplId });
            if (!data) return RetErr<RetRecordData>(data.msg);
            return RetOK(new RetRecordData { Data = data.data.Data, IsNewRecord = data.data.IsNewRecord, PatRecord = rec });
        }

        /// <summary>
        /// 保存病历文件，RecordItems 替换该病历的元素值
        /// </summary>
        public ApiResult SaveData(ArgRecordSave arg)
        {
            if (arg.RecordData == null) return RetErr("病历内容为空");
            var rec = DB.Query<Emr_Record>(s => s.Id == arg.RecordId).ToEntity();
            if (rec == null) return RetErr("病历不存在");
            var now = GetNowTime();
            // The file, the element rows and the saved flag are written in one transaction; any
            // exception rolls back all of them and is rethrown.
            DB.TransStart();
            try
            {
                var data = new Emr_RecordData { RecordId = rec.Id, RecordData = arg.RecordData };
                // An update touching no row means the record has no file yet, so the file is
                // inserted with the record's HosId.
                if (DB.Update(data).RowCount == 0)
                {
                    data.HosId = rec.HosId;
                    DB.Insert(data);
                }
                // All old element values are deleted first, so the sent list replaces them wholly;
                // a null list just clears them.
                DB.Delete<Emr_RecordItem>(s => s.RecordId == rec.Id);
                foreach (var item in arg.RecordItems ?? new List<Emr_RecordItem>())
                {
                    // Each item gets a new id and the record's hospital, patient, template,
                    // registration and name, replacing whatever the client sent for these.
                    item.Id = NewId();
                    item.HosId = rec.HosId;
                    item.RecordId = rec.Id;
                    item.PatInfoId = rec.PatInfoId;
                    item.TplId = rec.TplId;
                    item.RegId = rec.RegId;
                    item.RecordName = rec.RecordName;
                    // A null ElementName is stored as empty text.
                    if (item.ElementName == null) item.ElementName = "";
                    item.AddTime = now;
                    DB.Insert(item);
                }
                // IsSave is set here because SignName refuses records without it.
                DB.Update(new Emr_Record { Id = rec.Id, IsSave = true, LastTime = now, LastUserId = CurrUserId, LastHost = LoginHost });
                DB.TransCommit();
            }
            catch
            {
                DB.TransRollback();
                throw;
            }
            return RetOK("保存成功");
        }

        public ApiResult<Emr_RecordData> GetData(ArgId arg)
        {
            var data = DB.Query<Emr_RecordData>(s => s.RecordId == arg.Id).ToEntity();
            if (data == null) return RetErr<Emr_RecordData>("病历未填写");
            return RetOK(data);
        }

        /// <summary>
        /// 签名：保存过的病历才能签
        /// </summary>
        public ApiResult SignName(ArgId arg)
        {
            var rec = DB.Query<Emr_Record>(s => s.Id == arg.Id).ToEntity();
            if (rec == null) return RetErr("病历不存在");
            if (!rec.IsSave) return RetErr("请先保存病历");
            // The signer is the current user, whose name is stored as DocName.
            DB.Update(new Emr_Record { Id = rec.Id, IsSignName = true, DocName = CurrUserName, LastTime = GetNowTime(), LastUserId = CurrUserId, LastHost = LoginHost });
            return RetOK("签名成功");
        }

        /// <summary>
        /// 病历导入参数：病历记录上的病人及登记信息（名称同 Emr_Record 的属性）
        /// </summary>
        public ApiResult<RetImpData> GetImpArg(ArgImpArg arg)
        {
            var rec = DB.Query<Emr_Record>(s => s.Id == arg.RecordId).ToEntity();
            if (rec == null) return RetErr<RetImpData>("病历不存在");
            // Every property of the record goes into the dictionary under its own name. AgeCaption
            // is added as Age followed by AgeUnit as text.
            var dict = new DictExtend().SetObject(rec);
            dict.SetValue("AgeCaption", rec.Age + rec.AgeUnit);
            return RetOK(new RetImpData { ArgData = dict });
        }

        /// <summary>
        /// 元素值：PropertyValue 给出时取导入参数中的该项，否则取该登记最近保存的该元素值
        /// </summary>
        public ApiResult<RetItemValue> GetItemValue(ArgItemValue arg)
        {
            var rec = DB.Query<Emr_Record>(s => s.Id == arg.RecordId).ToEntity();
            if (rec == null) return RetErr<RetItemValue>("病历不存在");
            string val = null;
            if (arg.PropertyValue.IsNotEmpty())
            {
                // A property name missing from the dictionary leaves val null, which is returned
                // as is.
                GetImpArg(new ArgImpArg { RecordId = rec.Id }).data.ArgData.TryGetValue(arg.PropertyValue, out val);
            }
            else
            {
                // Searches all records of the same registration, so a value saved in another
                // record can prefill this one; the newest by AddTime wins.
                var q = CreateQuery<Emr_RecordItem>(s => s.RegId == rec.RegId && s.ElementCode == arg.ElementCode);
                val = DB.Query(q.OrderBy(s => s.AddTime, EmQueryOrder.Desc)).ToList().FirstOrDefault()?.ItemValue;
            }
            return RetOK(new RetItemValue { ItemValue = val });
        }

        /// <summary>
        /// 元素的数据源：DataSource 是病历字典类型（Emr_Dict.DataType），列 DataCode、DataValue
        /// </summary>
        public MiniTable GetDataItem(ArgDataItem arg)
        {
            var page = new ArgPageData { PageNo = 0, PageSize = 0 };
            return GetPagerTable<Emr_Dict>(page, q =>
            {
                q.WhereAnd(s => s.DataType == arg.DataSource);
                if (arg.Search.IsNotEmpty())
                {
                    // Builds its own LIKE pattern, wrapping Search in % so it matches anywhere in
                    // the code, value or PY column.
                    var likeStr = "%" + arg.Search + "%";
                    q.WhereAnd(s => s.WEx_Like(s.DataCode, likeStr) || s.WEx_Like(s.DataValue, likeStr) || s.WEx_Like(s.DataValuePY, likeStr));
                }
                q.OrderBy(s => s.DataCode);
            });
        }
    }
}
