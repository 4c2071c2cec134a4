/*
 * Serves the medical insurance screens with five services over this database. One keeps catalog
 * download settings and runs client-sent SQL with bound parameters in a single transaction. One
 * lists the hospital's drugs and items and writes MI codes onto them. One is the CRUD of MI_Dict.
 * One builds electronic prescriptions from a visit's MI registration and keeps them with their
 * lines. The last lists outpatient and inpatient MI settlements for upload, builds their upload
 * data, and records each upload's status and result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using EvtaVia.Tools;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;

namespace EvtaVia.Com.Da.MI
{
    /// <summary>
    /// 医保目录下载：the catalog download settings (MI_CatalogCfg) and the rows the client inserts
    /// (its SQL, run with its parameters). The catalog data is kept in this database.
    /// </summary>
    public class MICatalogBLL : MIBLLBase
    {
        public ApiResult<MICatalog.VMConfig> GetConfig()
        {
            // Only valid settings are listed.
            return RetOK(new MICatalog.VMConfig { CfgList = DB.Query<MI_CatalogCfg>(s => s.IsValid).ToList() });
        }

        public ApiResult<string> SaveConfig(MI_CatalogCfg model)
        {
            if (model == null || model.Infno.IsEmpty()) return RetErr<string>("接口编号不能为空");
            var m = new MI_CatalogCfg();
            // The posted model is copied into a fresh entity. A missing Id, or one not in the
            // table, makes this an insert; otherwise the row is updated. The Id is returned either
            // way.
            m.CopyObject(model, AddColumns);
            if (m.Id.IsEmpty() || !DB.QueryExist<MI_CatalogCfg>(s => s.Id == model.Id))
            {
                DB.Insert(Stamp(m));
            }
            else
            {
                DB.Update(m);
            }
            return RetOK<string>(m.Id, "保存成功");
        }

        public ApiResult SetLastVer(MI_CatalogCfg model)
        {
            if (!DB.QueryExist<MI_CatalogCfg>(s => s.Id == model.Id)) return RetErr("目录配置不存在");
            // Only LastVer is given besides the Id.
            DB.Update(new MI_CatalogCfg { Id = model.Id, LastVer = model.LastVer });
            return RetOK("保存成功");
        }

        /// <summary>
        /// The statement with each of its named parameters (@name) in as a command parameter.
        /// </summary>
        static SqlBuilder Sql(MICatalog.SqlB item)
        {
            // Parameter names are matched without their @, : or ? prefix and ignoring case, so a
            // key "@Code" serves ":code" in the text. JSON values are unwrapped to their plain
            // .NET value before binding. Two keys that differ only by prefix or case make
            // ToDictionary throw.
            var values = (item.DbParam ?? new Dictionary<string, object>()).ToDictionary(s => s.Key.TrimStart('@', ':', '?'), s => s.Value is Newtonsoft.Json.Linq.JValue v ? v.Value : s.Value, StringComparer.OrdinalIgnoreCase);
            var sql = new SqlBuilder();
            int last = 0;
            // Each placeholder with a known name becomes a bound value, and the text between
            // placeholders is copied as is. Example: "UPDATE t SET a=@x WHERE b=@y" with only x
            // given yields the text up to "a=", the bound value of x, then " WHERE b=@y"
            // unchanged, because y has no value and is skipped.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(item.sql ?? "", @"[@:?](\w+)"))
            {
                if (!values.TryGetValue(m.Groups[1].Value, out var val)) continue;
                sql.AddSQLText(item.sql.Substring(last, m.Index - last)).AddValue(val);
                last = m.Index + m.Length;
            }
            // Appends the text after the last bound placeholder, or the whole statement when none
            // was bound; a null statement gives empty text.
            return sql.AddSQLText((item.sql ?? "").Substring(last));
        }

        /// <summary>
        /// Runs each statement with its parameters, in one transaction; the rows each changed.
        /// </summary>
        public ApiResultList<int> InsertSql(MICatalog.ArgInsert arg)
        {
            var list = arg?.sqllist ?? new List<MICatalog.SqlB>();
            var counts = new List<int>();
            // All statements commit together. Any failure, including a parameter error thrown by
            // Sql, rolls back every statement and returns the exception message with no counts.
            DB.TransStart();
            try
            {
                foreach (var item in list)
                {
                    // Counts are in statement order, one per statement. An empty list commits
                    // nothing and returns an empty list.
                    counts.Add(DB.ExecSql(Sql(item)).RowCount);
                }
                DB.TransCommit();
            }
            catch (Exception ex)
            {
                DB.TransRollback();
                return RetNullData<int>("执行失败，" + ex.Message);
            }
            return RetOK(counts, counts.Count);
        }
    }

    /// <summary>
    /// 医保目录匹配：the hospital's catalog (drugs and items) and its MI codes.
    /// </summary>
    public class MICatalogMatchBLL : MIBLLBase
    {
        /// <summary>
        /// Casts the numeric type to its EmCatalogTypeHis name.
        /// </summary>
        static string TypeName(int type) => ((EmCatalogTypeHis)type).ToString();

        List<VMI_Catalog_His> HisCatalog(int type, string search, int bindStatus)
        {
            // Types 1 and 2 are drugs selected by StoType, and types 3 and 4 are items split by
            // IsMaterial. Type 0 takes both drugs and items; any other type gives an empty list.
            // Only valid rows are read.
            var list = new List<VMI_Catalog_His>();
            if (type == 0 || type == 1 || type == 2)
            {
                var q = DB.CreateQuery<Med_Drug>().WhereAnd(s => s.IsValid);
                if (type != 0) q.WhereAnd(s => s.StoType == type);
                // Names match by substring, while codes and MI codes match only exactly.
                if (search.IsNotEmpty()) q.WhereAnd(s => s.DrugName.Contains(search) || s.DrugCode == search || s.MICode == search);
                list.AddRange(DB.Query(q).ToList().Select(s => new VMI_Catalog_His
                {
                    Id = s.Id, CatalogType = s.StoType, CatalogTypeName = TypeName(s.StoType), CatalogCode = s.DrugCode, CatalogName = s.DrugName,
                    ItemGradeName = s.ItemGradeName, Unit = s.MinUnit, PackCount = $"{s.PackCount}", Specs = s.Specs, FactoryName = s.FactoryName,
                    NMPN = s.NMPN, MICode = s.MICode, IsBindMI = s.IsBindMI, Remark = s.MIName, Remark2 = s.MIRemark,
                }));
            }
            if (type == 0 || type == 3 || type == 4)
            {
                var q = DB.CreateQuery<Med_Item>().WhereAnd(s => s.IsValid);
                if (type == 3) q.WhereAnd(s => s.IsMaterial);
                if (type == 4) q.WhereAnd(s => !s.IsMaterial);
                if (search.IsNotEmpty()) q.WhereAnd(s => s.ItemName.Contains(search) || s.ItemNo == search || s.MICode == search);
                list.AddRange(DB.Query(q).ToList().Select(s => new VMI_Catalog_His
                {
                    Id = s.Id, CatalogType = s.IsMaterial ? 3 : 4, CatalogTypeName = TypeName(s.IsMaterial ? 3 : 4), CatalogCode = s.ItemNo, CatalogName = s.ItemName,
                    ItemGradeName = s.ItemGradeName, Unit = s.Unit, Specs = s.Specs, FactoryName = s.FactoryName, NMPN = s.NMPN,
                    MICode = s.MICode, IsBindMI = s.IsBindMI, Remark = s.MIName, Remark2 = s.MIRemark,
                }));
            }
            // The bind filter runs in memory after both queries; 0 or any other value keeps all
            // rows.
            if (bindStatus == 1) list = list.FindAll(s => s.IsBindMI);
            if (bindStatus == 2) list = list.FindAll(s => !s.IsBindMI);
            return list;
        }

        /// <summary>
        /// The hospital's catalog of a type (0 all), bound or not (BindStatus 1 bound, 2 not).
        /// </summary>
        public ApiResultList<VMI_Catalog_His> GetCatalogHis(PMI_GetCatalogHis arg)
        {
            var list = HisCatalog(arg.CatalogType, arg.SearchVal, arg.BindStatus);
            // RowCount caps the rows after all filtering, and the count returned is that of the
            // capped list.
            if (arg.RowCount > 0) list = list.Take(arg.RowCount).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The MI codes the hospital's catalog of a type is matched to.
        /// </summary>
        public ApiResultList<VMI_Catalog_MI> GetCatalogMI(PMI_GetCatalogMI arg)
        {
            // Only bound rows that have an MI code are kept, one per code: the first row found,
            // with drugs before items when all types are asked for. Its MI name (Remark) stands as
            // the catalog name, falling back to the hospital name.
            var list = HisCatalog(arg.CatalogType, arg.SearchVal, 1).Where(s => s.MICode.IsNotEmpty()).GroupBy(s => s.MICode)
                .Select(g => g.First()).Select(s => new VMI_Catalog_MI
                {
                    CatalogType = s.CatalogType, CatalogTypeName = s.CatalogTypeName, CatalogCode = s.MICode, CatalogName = s.Remark ?? s.CatalogName,
                    Specs = s.Specs, Unit = s.Unit, ItemGradeName = s.ItemGradeName, FactoryName = s.FactoryName, NMPN = s.NMPN, Remark = s.Remark2,
                }).ToList();
            if (arg.RowCount > 0) list = list.Take(arg.RowCount).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// The hospital's catalog rows of an MI code (CatalogCode), or of a drug or item (type and
        /// CatalogID from the query when not in the body).
        /// </summary>
        public ApiResult<MiniTable> GetCatalogDetail(MICatalog.ArgCatalogDetail arg, int ctalogType = 0, int id = 0)
        {
            // Body values win when above zero; otherwise the query's ctalogType and id are used.
            int type = arg?.CatalogType > 0 ? arg.CatalogType : ctalogType;
            if (arg?.CatalogCode.IsNotEmpty() == true)
            {
                // With an MI code, every drug and item bound to it is listed under Chinese column
                // names for display.
                return RetOK(Table("SELECT '药品' AS 类别, DrugCode AS 编码, DrugName AS 名称, Specs AS 规格, MinUnit AS 单位, SellPrice AS 单价, MICode AS 医保编码, MIName AS 医保名称 FROM Med_Drug WHERE MICode = {0} " +
                    "UNION ALL SELECT '项目', ItemNo, ItemName, Specs, Unit, SellPrice, MICode, MIName FROM Med_Item WHERE MICode = {0}", arg.CatalogCode));
            }
            var key = $"{(arg?.CatalogID > 0 ? arg.CatalogID : id)}";
            // Types 1 and 2 read Med_Drug; every other type, 0 included, reads Med_Item.
            return RetOK(type == 1 || type == 2 ? Table("SELECT * FROM Med_Drug WHERE Id = {0}", key) : Table("SELECT * FROM Med_Item WHERE Id = {0}", key));
        }

        /// <summary>
        /// Binds the hospital's drug or item to the MI code.
        /// </summary>
        public ApiResult MatchSave(MICatalog.ArgMatch arg)
        {
            var his = arg?.HisData;
            if (his == null || his.Id.IsEmpty()) return RetErr("请选择要对照的项目");
            var code = arg.MIData?.CatalogCode;
            var name = arg.MIData?.CatalogName;
            int n;
            // CatalogType 1 or 2 updates the drug and any other value updates the item. An empty
            // MI code sets IsBindMI false, so saving without an MI code unbinds.
            if (his.CatalogType == 1 || his.CatalogType == 2)
                n = DB.Update(new Med_Drug { Id = his.Id, MICode = code, MIName = name, IsBindMI = code.IsNotEmpty() }).RowCount;
            else
                n = DB.Update(new Med_Item { Id = his.Id, MICode = code, MIName = name, IsBindMI = code.IsNotEmpty() }).RowCount;
            // No row updated means there is no drug or item with that Id.
            return n > 0 ? RetOK("对照成功") : RetErr("项目不存在");
        }
    }

    /// <summary>
    /// 医保字典（MI_Dict）
    /// </summary>
    public class MIDictBLL : BLLCrudBase<MIDict.ArgSearch, MI_Dict>
    {
        protected override void SetQuery(QueryCondition<MI_Dict> query, MIDict.ArgSearch arg)
        {
            if (arg.DictType.IsNotEmpty()) query.WhereAnd(s => s.DictType == arg.DictType);
            // The search value matches a dictionary value by substring or a code exactly. Rows
            // sort by type, then by SortNo.
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.DictValue.Contains(arg.SearchVal) || s.DictCode == arg.SearchVal);
            query.OrderBy(s => s.DictType).OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(MI_Dict model, bool isAdd)
        {
            if (model.DictType.IsEmpty() || model.DictCode.IsEmpty()) return RetErr<string>("字典类型和编码不能为空");
            // DictType together with DictCode must be unique. The row's own Id is excluded, so
            // saving an unchanged row passes.
            if (DB.QueryExist<MI_Dict>(s => s.DictType == model.DictType && s.DictCode == model.DictCode && s.Id != model.Id)) return RetErr<string>("字典编码重复");
            return RetOK<string>(null);
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            // The Id arrives as text and is converted with ToInt before the lookup.
            int id = arg.Id.ToInt();
            if (!DB.QueryExist<MI_Dict>(s => s.Id == id)) return RetErr("字典不存在");
            DB.Update(new MI_Dict { Id = id, SortNo = arg.SortNo });
            return RetOK("保存成功");
        }
    }

    /// <summary>
    /// 电子处方流转（MI_RecipeEpc）: the prescriptions kept, the upload data of a visit.
    /// </summary>
    public class RecipeEpcBLL : MIBLLBase
    {
        public ApiResultList<MI_RecipeEpc> GetList(RecipeEpc.ArgSearch arg)
        {
            return GetPagerList<MI_RecipeEpc>(arg, q =>
            {
                var end = DayEnd(arg.EndDate);
                // The window runs on AddTime, from the start day's midnight to DayEnd(EndDate),
                // exclusive. The search matches the person's name by substring or psn_no exactly.
                q.WhereAnd(s => s.AddTime >= arg.StartDate.Date && s.AddTime < end);
                if (arg.SearchVal.IsNotEmpty()) q.WhereAnd(s => s.psn_name.Contains(arg.SearchVal) || s.psn_no == arg.SearchVal);
                q.OrderBy(s => s.AddTime, EmQueryOrder.Desc);
            });
        }

        public ApiResultList<MI_RecipeEpc_Detail> GetDetails(RecipeEpc.ArgSearchDetail arg)
        {
            // MainId is the prescription's Id.
            var list = DB.Query<MI_RecipeEpc_Detail>(s => s.MainId == arg.MainId).ToList();
            return RetOK(list, list.Count);
        }

        /// <summary>
        /// A prescription of a visit (RegType 1 门诊) from its MI registration, department, doctor
        /// and diagnoses; not kept.
        /// </summary>
        public ApiResult<MI_RecipeEpc> GetUploadData(RecipeEpc.ArgUploadData arg)
        {
            var reg = DB.Query<Chr_Reg>(s => s.Id == arg.RegId).ToEntity();
            if (reg == null) return RetErr<MI_RecipeEpc>("挂号记录不存在");
            // Only a registration that is not cancelled counts; when there are several, the first
            // one returned is used.
            var mReg = DB.Query<MI_Register>(s => s.RegId == arg.RegId && !s.CancelMark).ToList().FirstOrDefault();
            if (mReg == null) return RetErr<MI_RecipeEpc>("未进行医保登记");
            // The first diagnosis that MainFirst gives fills both the visit and the discharge main
            // diagnosis fields. With no diagnoses, all four stay null.
            var diags = MainFirst(DB.Query<Doc_Opt_Diag>(s => s.RegId == arg.RegId).ToList(), s => s.IsMain, s => s.SortNo);
            // The institution code and name come from the MI configuration values, not from the
            // visit.
            var conf = MIConfig();
            return RetOK(new MI_RecipeEpc
            {
                RegId = reg.Id,
                RegType = arg.RegType,
                psn_name = mReg.psn_name,
                psn_no = mReg.psn_no,
                psn_cert_type = mReg.psn_cert_type,
                certno = mReg.certno,
                insutype = mReg.insutype,
                org_med_type = mReg.med_type,
                org_mdtrt_id = mReg.mdtrt_id,
                dise_codg = diags.FirstOrDefault()?.DiagNo,
                dise_name = diags.FirstOrDefault()?.DiagName,
                dscg_main_dise_codg = diags.FirstOrDefault()?.DiagNo,
                dscg_main_dise_name = diags.FirstOrDefault()?.DiagName,
                dept_codg = reg.DeptId,
                dept_name = reg.DeptName,
                chfpdr_code = reg.DoctorId,
                chfpdr_name = reg.DoctorName,
                fixmedins_code = conf.GetValue("fixmedins_code"),
                fixmedins_name = conf.GetValue("fixmedins_name"),
                mdtrt_id = mReg.mdtrt_id,
            });
        }

        /// <summary>
        /// Keeps a prescription with its lines (a new one when it has no Id).
        /// </summary>
        public ApiResult Save(RecipeEpc.ArgSave arg)
        {
            if (arg?.MainData == null) return RetErr("处方信息为空");
            var m = new MI_RecipeEpc();
            m.CopyObject(arg.MainData, AddColumns);
            // Whether to insert is decided before Stamp: the Id is empty, or no row has it.
            bool isNew = m.Id.IsEmpty() || !DB.QueryExist<MI_RecipeEpc>(s => s.Id == m.Id);
            Stamp(m);
            return InTrans(() =>
            {
                if (isNew) DB.Insert(m); else DB.Update(m);
                // Lines are replaced, not merged. All existing lines of the prescription are
                // deleted, then each posted line is inserted with a cleared Id and this
                // prescription's MainId. Posting no lines leaves none.
                DB.Delete<MI_RecipeEpc_Detail>(s => s.MainId == m.Id);
                foreach (var d in arg.DetailData ?? new List<MI_RecipeEpc_Detail>())
                {
                    var row = new MI_RecipeEpc_Detail();
                    row.CopyObject(d, AddColumns);
                    row.Id = null;
                    row.MainId = m.Id;
                    DB.Insert(Stamp(row));
                }
                // The prescription's Id is returned in ExtendData "Id".
                return RetOK("保存成功").SetExtendVal("Id", m.Id);
            });
        }

        public ApiResult SetCancel(ArgId arg)
        {
            if (!DB.QueryExist<MI_RecipeEpc>(s => s.Id == arg.Id)) return RetErr("处方记录不存在");
            // Cancelling only sets CancelMark on the prescription; its lines stay.
            DB.Update(new MI_RecipeEpc { Id = arg.Id, CancelMark = true });
            return RetOK("撤销成功");
        }
    }

    /// <summary>
    /// 结算清单上传（4101A）: the settlements with their upload status, the data of one.
    /// </summary>
    public class UploadSettleBLL : MIStmtBLLBase
    {
        public ApiResultList<UploadSettle.RetSettleData> GetSettleData(UploadSettle.ArgSearch arg)
        {
            // The search text is wrapped in % for a substring LIKE. Empty text passes null, which
            // the SQL reads as no filter.
            var search = arg.SearchVal.IsEmpty() ? null : "%" + arg.SearchVal + "%";
            // Outpatient settlements (RegType 1, only those with medfee_sumamt >= 0) and inpatient
            // ones (RegType 2) are merged, both without cancelled rows, and setl_time falls back
            // to AddTime. RegType 0 takes both kinds. UploadStatus and UploadResult are passed
            // less one, so 0 means any: argument 0 gives -1 and no filter, while argument 2
            // filters on 1.
            var list = DB.Query("SELECT * FROM (" +
                "SELECT 1 AS RegType, '门诊' AS RegTypeName, RegId, Id, UploadStatus, UploadTime, UploadRemark, UploadResult, UploadId, mdtrt_id, setl_id, IFNULL(setl_time, AddTime) AS setl_time, psn_no, psn_name, certno, gend, naty, brdy, age, insutype, psn_type, med_type, medfee_sumamt, clr_optins, clr_type, clr_way, AddTime FROM MI_Settle WHERE NOT IsCancel AND medfee_sumamt >= 0 " +
                "UNION ALL SELECT 2, '住院', IptMainId, Id, UploadStatus, UploadTime, UploadRemark, UploadResult, UploadId, mdtrt_id, setl_id, IFNULL(setl_time, AddTime), psn_no, psn_name, certno, gend, naty, brdy, age, insutype, psn_type, med_type, medfee_sumamt, clr_optins, clr_type, clr_way, AddTime FROM MI_Ipt_Settle WHERE NOT IsCancel" +
                ") t WHERE t.setl_time >= {0} AND t.setl_time < {1} AND ({2} = 0 OR t.RegType = {2}) AND ({3} < 0 OR t.UploadStatus = {3}) AND ({4} < 0 OR t.UploadResult = {4}) AND ({5} IS NULL OR t.psn_name LIKE {5} OR t.psn_no LIKE {5}) ORDER BY t.setl_time",
                arg.StartDate.Date, DayEnd(arg.EndDate), arg.RegType, arg.UploadStatus - 1, arg.UploadResult - 1, search).ToList<UploadSettle.RetSettleData>();
            return RetOK(list, list.Count);
        }

        public ApiResult<UploadSettle.RetUpData> GetUpData(UploadSettle.ArgUpData arg)
        {
            // RegType 1 reads the outpatient settlement and any other value the inpatient one. The
            // row is copied into MI_setlinfo, which is null when no row is found.
            MI_setlinfo s = arg.RegType == 1 ? Copy(DB.Query<MI_Settle>(x => x.Id == arg.SettleId).ToEntity()) : Copy(DB.Query<MI_Ipt_Settle>(x => x.Id == arg.SettleId).ToEntity());
            if (s == null) return RetErr<UploadSettle.RetUpData>("医保结算记录不存在");
            var conf = MIConfig();
            var setl = new MI4101A_ipt_setlinfo();
            setl.CopyObject(s);
            setl.fixmedins_code = conf.GetValue("fixmedins_code");
            setl.fixmedins_name = conf.GetValue("fixmedins_name");
            // The settlement time serves as both the begin and the end of the settled period.
            setl.setl_begn_date = s.setl_time;
            setl.setl_end_date = s.setl_time;
            // regId is the registration for an outpatient settlement and the admission for an
            // inpatient one; it keys the diagnosis lookup below.
            var regId = arg.RegType == 1 ? DB.Query<MI_Settle>(x => x.Id == arg.SettleId).ToEntity().RegId : DB.Query<MI_Ipt_Settle>(x => x.Id == arg.SettleId).ToEntity().IptMainId;
            // Outpatient diagnoses take diag_type from Category. Inpatient ones use only valid
            // rows and take diag_type from DiagType. maindiag_flag is "1" for the main diagnosis
            // and "0" otherwise.
            var dise = arg.RegType == 1
                ? MainFirst(DB.Query<Doc_Opt_Diag>(x => x.RegId == regId).ToList(), x => x.IsMain, x => x.SortNo).Select(x => new MI4101A_ipt_diseinfo { diag_type = $"{x.Category}", diag_code = x.DiagNo, diag_name = x.DiagName, maindiag_flag = x.IsMain ? "1" : "0" }).ToList()
                : MainFirst(DB.Query<Ipt_Diag>(x => x.IptMainId == regId && x.IsValid).ToList(), x => x.IsMain, x => x.SortNo).Select(x => new MI4101A_ipt_diseinfo { diag_type = $"{x.DiagType}", diag_code = x.DiagNo, diag_name = x.DiagName, maindiag_flag = x.IsMain ? "1" : "0" }).ToList();
            return RetOK(new UploadSettle.RetUpData
            {
                setlinfo = setl,
                diseinfo = dise,
                opspdiseinfo = new List<MI4101A_ipt_opspdiseinfo>(),
                oprninfo = new List<MI4101A_ipt_oprninfo>(),
                icuinfo = new List<MI4101A_ipt_icuinfo>(),
                bldinfo = new List<MI4101A_ipt_bldinfo>(),
            });
        }

        static MI_setlinfo Copy(object settle)
        {
            // A missing settlement gives null, which GetUpData reports as not found.
            if (settle == null) return null;
            var s = new MI_setlinfo();
            s.CopyObject(settle);
            return s;
        }

        ApiResult Set(UploadSettle.ArgStatus arg, bool result)
        {
            if (arg.RegType == 1)
            {
                if (!DB.QueryExist<MI_Settle>(s => s.Id == arg.SettleId)) return RetErr("医保结算记录不存在");
                // Recording a result sets UploadResult and UploadRemark. Recording a status sets
                // UploadStatus, the current time, UploadId and UploadRemark. RegType 1 writes
                // MI_Settle; any other value writes MI_Ipt_Settle.
                DB.Update(result ? new MI_Settle { Id = arg.SettleId, UploadResult = arg.Status, UploadRemark = arg.Remark }
                    : new MI_Settle { Id = arg.SettleId, UploadStatus = arg.Status, UploadTime = DateTime.Now, UploadId = arg.UploadId, UploadRemark = arg.Remark });
            }
            else
            {
                if (!DB.QueryExist<MI_Ipt_Settle>(s => s.Id == arg.SettleId)) return RetErr("医保结算记录不存在");
                DB.Update(result ? new MI_Ipt_Settle { Id = arg.SettleId, UploadResult = arg.Status, UploadRemark = arg.Remark }
                    : new MI_Ipt_Settle { Id = arg.SettleId, UploadStatus = arg.Status, UploadTime = DateTime.Now, UploadId = arg.UploadId, UploadRemark = arg.Remark });
            }
            return RetOK("设置成功");
        }

        /// <summary>
        /// SetStatus records the upload itself, and SetReuslt the outcome reported for it.
        /// </summary>
        public ApiResult SetStatus(UploadSettle.ArgStatus arg) => Set(arg, false);

        public ApiResult SetReuslt(UploadSettle.ArgStatus arg) => Set(arg, true);

        public ApiResult<UploadSettle.RetPrintData> GetSettlePrint(UploadSettle.ArgPrintData arg)
        {
            // RegType 1 reads MI_Settle; any other value reads MI_Ipt_Settle.
            var table = arg.RegType == 1 ? DB.Query("SELECT * FROM MI_Settle WHERE Id = {0}", arg.SettleId).ToDataTable() : DB.Query("SELECT * FROM MI_Ipt_Settle WHERE Id = {0}", arg.SettleId).ToDataTable();
            if (table.Rows.Count == 0) return RetErr<UploadSettle.RetPrintData>("医保结算记录不存在");
            var data = new DictExtend();
            // The settlement's single row becomes name-value pairs keyed by column name, with
            // database nulls given as null.
            foreach (System.Data.DataColumn c in table.Columns) data.SetValue(c.ColumnName, table.Rows[0][c] == DBNull.Value ? null : table.Rows[0][c]);
            return RetOK(new UploadSettle.RetPrintData { ArgData = data });
        }
    }
}
