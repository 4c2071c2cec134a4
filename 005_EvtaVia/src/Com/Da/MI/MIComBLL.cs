using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// The MI lists the client loads at its start (transaction addresses, code lists, settings) and
    /// the persons read from cards.
    /// </summary>
    public class MIComBLL : MIBLLBase
    {
        public ApiResultList<MI_Api> GetApiData()
        {
            var list = DB.Query<MI_Api>(s => true).ToList();
            return RetOK(list, list.Count);
        }

        public ApiResultList<MI_Dict> GetDict()
        {
            var q = DB.CreateQuery<MI_Dict>().WhereAnd(s => s.IsValid);
            q.OrderBy(s => s.DictType).OrderBy(s => s.SortNo);
            var list = DB.Query(q).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The settings of a Cfg_Dict type (Id, e.g. 1003) of the hospital, CfgId to CfgValue.
        /// </summary>
        public ApiResult<DictExtend> GetConfig(ArgId arg)
        {
            int type = arg?.Id.ToInt() ?? 0;
            var hosId = CurrHosId;
            var rows = DB.Query<Cfg_Dict>(s => s.CfgType == type && s.HosId == hosId).ToList();
            return RetOK(new DictExtend(rows, nameof(Cfg_Dict.CfgId), nameof(Cfg_Dict.CfgValue)));
        }

        /// <summary>
        /// Keeps the person of a card read (1101) by psn_no, linked to the patient of the same
        /// ID number.
        /// </summary>
        public ApiResult SavePsnInfo(MI1101_opt arg)
        {
            var b = arg?.baseinfo;
            if (b == null || b.psn_no.IsEmpty()) return RetErr("人员信息为空");
            var m = new MI_PsnInfo
            {
                psn_no = b.psn_no,
                psn_cert_type = b.psn_cert_type,
                certno = b.certno,
                psn_name = b.psn_name,
                gend = b.gend,
                naty = b.naty,
                brdy = b.brdy,
                age = b.age,
            };
            if (b.certno.IsNotEmpty()) m.PatId = DB.Query<Pat_Info>(s => s.IDNo == b.certno).ToEntity()?.Id;
            var old = DB.Query<MI_PsnInfo>(s => s.psn_no == b.psn_no).ToEntity();
            if (old == null)
            {
                m.Id = NewId();
                DB.Insert(m);
            }
            else
            {
                m.Id = old.Id;
                DB.Update(m);
            }
            return RetOK("保存成功").SetExtendVal("Id", m.Id);
        }

        /// <summary>
        /// Keeps the drugs the trace code query (ELS7009) gave, one Sto_TraceCode row per trace code
        /// under the run's AddTag (RecordId; RecordType 0, no stock record) with AddRemark as Remark
        /// and the drug in Ex01..Ex05: drug code, name, spec, approval number, maker.
        /// </summary>
        public ApiResult SaveDrugByTraceCode(MICom.SaveDrugByTraceCodeArg arg)
        {
            var rows = arg?.DataList?.Where(s => s.trace_code.IsNotEmpty()).ToList();
            if (rows == null || rows.Count == 0) return RetErr("没有追溯码的药品信息");
            if (arg.AddTag.IsEmpty()) return RetErr("标记不能为空");
            var now = DateTime.Now;
            return InTrans(() =>
            {
                foreach (var r in rows)
                {
                    DB.Delete<Sto_TraceCode>(s => s.TraceCode == r.trace_code && s.RecordId == arg.AddTag);
                    DB.Insert(new Sto_TraceCode { TraceCode = r.trace_code, RecordId = arg.AddTag, Ex01 = r.drug_code, Ex02 = r.drug_name, Ex03 = r.spec, Ex04 = r.aprvno, Ex05 = r.prodentp_name, Remark = arg.AddRemark, AddTime = now });
                }
                return RetOK($"保存成功：{rows.Count} 条");
            });
        }

        /// <summary>
        /// The columns of the tables of a transaction (接口编号 = Id).
        /// </summary>
        public ApiResultList<MI_TableSchema> GetTableSchemas(ArgId arg)
        {
            var list = DB.Query("SELECT * FROM MI_TableSchema WHERE 接口编号 = {0} ORDER BY 表名, 列序号", arg?.Id).ToList<MI_TableSchema>();
            return RetOK(list, list.Count);
        }
    }
}
