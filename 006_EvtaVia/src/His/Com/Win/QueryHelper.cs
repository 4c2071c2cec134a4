/*
 * Gathers the client's lookups for base data, stock, staff, patients, charges, registrations and
 * inpatient records into one helper, reached through the static M instance. Each WebApi-tagged
 * query carries a route string and hands its argument object to the inherited GetResultList,
 * GetList or GetResult. It returns either the wrapped ApiResultList or only the rows. Many queries
 * also have an overload taking an Action that receives a freshly built argument object, often
 * preset to page 1 with 50 rows, so the caller adjusts filters before the search runs.
 * Single-record helpers run the list query and take its first row, giving null when that list is
 * empty.
 */
using EvtaVia.Win;
using His.Com.BaseInfo;
using His.Com.Charge;
using static His.Com.Charge.CardCore;
using His.Com.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace His.Com.Win
{
    /// <summary>
    ///     查询助手
    /// </summary>
    public class QueryHelper : BLLBase
    {
        /// <summary>
        /// Shared instance created once by the static property initializer and exposed without a
        /// setter, so every caller of M works with the same helper object.
        /// </summary>
        public static QueryHelper M { get; } = new QueryHelper();

        /// <summary>
        /// 获取机构列表
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Org/GetList")]
        public ApiResultList<DBModel.Com_Org> GetOrgs(OrgInfo.ArgSearch arg = null)
        {
            // A null argument is replaced with a fresh search object, so GetOrgs() with no
            // argument still runs the query with whatever defaults OrgInfo.ArgSearch carries.
            if (arg == null) arg = new OrgInfo.ArgSearch();
            var ret = GetResultList<DBModel.Com_Org>(arg);
            return ret;
        }

        /// <summary>
        /// 获取数据字典
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("api/SysManage/DictCom/GetList")]
        public List<DBModel.Dict_Common> GetDicts(Sys.DictCom.ArgSearch arg)
        {
            // GetList hands back the rows alone, so unlike the ApiResultList queries a caller of
            // this method gets no separate success state to inspect.
            return GetList<DBModel.Dict_Common>(arg);
        }

        /// <summary>
        /// 获取系统角色
        /// </summary>
        /// <returns></returns>
        [WebApi("api/SysManage/Role/GetList")]
        public ApiResultList<DBModel.Sys_Role> GetRoles(ArgPageData arg)
        {
            // Paging and filtering come entirely from the ArgPageData the caller supplies; nothing
            // is defaulted here.
            return GetResultList<DBModel.Sys_Role>(arg);
        }

        /// <summary>
        /// 获取字典数据
        /// </summary>
        /// <param name="types">字典类别,对应常量EmDictType</param>
        /// <returns></returns>
        public List<DBModel.Dict_Common> GetDicts(params EmDictType[] types)
        {
            // Each enum value is cast to its underlying int so the types can travel as DictTypes.
            // Two types in the call give a two-element ids array in the same order, and a call
            // with no types gives an empty array.
            var ids = new int[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                ids[i] = (int)types[i];
            }
            // Routes through the WebApi-tagged GetDicts overload, so both entry points share one
            // query path.
            return GetDicts(new Sys.DictCom.ArgSearch
            {
                DictTypes = ids,
            });
        }

        /// <summary>
        /// 获取系统配置字典
        /// </summary>
        /// <param name="cfgType"></param>
        /// <returns></returns>
        [WebApi("api/SysManage/CfgDict/GetList")]
        public List<DBModel.Cfg_Dict> GetConfDictList(EmCfgDictType cfgType)
        {
            // The enum is cast to int for CfgType, the only filter set on this search.
            var arg = new Sys.CfgDict.ArgSearch
            {
                CfgType = (int)cfgType,
            };
            var list = GetList<DBModel.Cfg_Dict>(arg);
            return list;
        }

        public DictExtend GetConfDictData(EmCfgDictType cfgType)
        {
            var list = GetConfDictList(cfgType);
            // The list is handed to DictExtend together with the names of the CfgId and CfgValue
            // properties, taken through nameof so a rename of either property stays in step with
            // this call.
            var ret = new DictExtend(list, nameof(DBModel.Cfg_Dict.CfgId), nameof(DBModel.Cfg_Dict.CfgValue));
            return ret;
        }

        /// <summary>
        /// 获取科室清单
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Dept/GetList")]
        public ApiResultList<DBModel.Com_Dept> GetDepts(Dept.ArgSearch arg)
        {
            // The caller's argument is passed through unchanged; the Action overload below is the
            // place where defaults are set.
            return GetResultList<DBModel.Com_Dept>(arg);
        }
        public ApiResultList<DBModel.Com_Dept> GetDepts(Action<Dept.ArgSearch> OnSearch)
        {
            // PageSize starts at 0 and is set before the callback runs, so a callback that assigns
            // PageSize overrides it.
            var arg = new Dept.ArgSearch()
            {
                PageSize = 0,
            };
            // The callback is optional; with null the argument is searched with the defaults above
            // as they stand.
            OnSearch?.Invoke(arg);
            return GetDepts(arg);
        }


        /// <summary>
        /// 获取药品库房对照
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Stock/StoDept/GetList")]
        public ApiResultList<DBModel.Sto_Dept> GetStoDept(Stock.StoDept.ArgSearch arg)
        {
            return GetResultList<DBModel.Sto_Dept>(arg);
        }
        public ApiResultList<DBModel.Sto_Dept> GetStoDept(Action<Stock.StoDept.ArgSearch> OnSearch)
        {
            // No paging defaults are set here, so the search keeps StoDept.ArgSearch's own initial
            // values unless the callback changes them.
            var arg = new Stock.StoDept.ArgSearch();
            OnSearch?.Invoke(arg);
            return GetStoDept(arg);
        }

        /// <summary>
        /// 获取库存列表
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Stock/StoStock/GetStock")]
        public ApiResultList<DBModel.VSto_Stock> GetStock(Stock.StoStock.ArgSearch arg)
        {
            return GetResultList<DBModel.VSto_Stock>(arg);
        }
        public List<DBModel.VSto_Stock> GetStock(Action<Stock.StoStock.ArgSearch> OnSearch)
        {
            var arg = new Stock.StoStock.ArgSearch();
            OnSearch?.Invoke(arg);
            // Only the data rows are returned; the success state of the ApiResultList is dropped
            // at this point.
            return GetStock(arg).data;
        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Emp/GetList")]
        public ApiResultList<His.DBModel.Com_Emp> GetEmps(Emp.ArgSearch arg)
        {
            // A cancelled query returns before any request is made, with an error list carrying
            // the message "Null" instead of rows.
            if (arg.IsCancelQuery)
                return ApiResult.RetErrList<DBModel.Com_Emp>("Null");
            var ret = GetResultList<DBModel.Com_Emp>(arg);
            return ret;
        }

        public ApiResultList<DBModel.Com_Emp> GetEmps(Action<His.Com.BaseInfo.Emp.ArgSearch> OnBeforeSearch)
        {
            var arg = new His.Com.BaseInfo.Emp.ArgSearch();
            // The callback is required here: it is invoked without a null check, so passing null
            // throws NullReferenceException before any query runs.
            OnBeforeSearch.Invoke(arg);
            return GetEmps(arg);
        }

        /// <summary>
        /// 获取员工签名
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Emp/GetSignDatas")]
        public ApiResultList<His.DBModel.Com_Emp_Sign> GetEmpSigns(His.Com.BaseInfo.Emp.ArgSignData arg)
        {
            var ret = GetResultList<His.DBModel.Com_Emp_Sign>(arg);
            return ret;
        }
        public List<His.DBModel.Com_Emp_Sign> GetEmpSigns(IEnumerable<string> empIds)
        {
            // The ids are copied into a new list, so later changes to the caller's sequence do not
            // touch the request; a null empIds makes the List constructor throw
            // ArgumentNullException.
            var apiRet = GetEmpSigns(new Emp.ArgSignData
            {
                EmpIds = new List<string>(empIds),
            });
            return apiRet.data;
        }
        public His.DBModel.Com_Emp_Sign GetEmpSign(string empId)
        {
            // Wraps the single id in a one-element list and reuses the batch signature query, so
            // one lookup costs one request.
            var apiRet = GetEmpSigns(new Emp.ArgSignData
            {
                EmpIds = new List<string> { empId},
            });
            // The null-conditional access yields null both when data is null and when no signature
            // row exists for the id.
            var item = apiRet.data?.FirstOrDefault();
            return item;
        }

        /// <summary>
        /// 获取科室人员
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/DeptEmp/GetDeptEmp")]
        public ApiResultList<His.DBModel.VCom_DeptEmp> GetDeptEmp(DeptEmp.ArgSearch arg)
        {
            var ret = GetResultList<His.DBModel.VCom_DeptEmp>(arg);
            return ret;
        }
        public ApiResultList<His.DBModel.VCom_DeptEmp> GetDeptEmp(Action<DeptEmp.ArgSearch> OnSearch)
        {
            var arg = new DeptEmp.ArgSearch();
            // Optional callback; with null the DeptEmp search runs on its type's defaults.
            OnSearch?.Invoke(arg);
            return GetDeptEmp(arg);
        }

        /// <summary>
        /// 获取药企信息
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/DictFactory/GetList")]
        public List<DBModel.Dict_Factory> GetFactory(DictFactory.ArgSearch arg)
        {
            return GetList<DBModel.Dict_Factory>(arg);
        }

        /// <summary>
        /// 获取频次字典
        /// </summary>
        /// <param name="searchVal"></param>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Frequency/GetList")]
        public List<DBModel.Dict_Frequency> GetFrequency(string searchVal)
        {
            // Only SearchVal is set; paging is left to ArgPageData's defaults.
            var arg = new ArgPageData
            {
                SearchVal =searchVal,
            };
            return GetList<DBModel.Dict_Frequency>(arg);
        }

        /// <summary>
        /// 根据就诊类型获取可开方的费别
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedFeeType/GetList")]
        public List<DBModel.Med_FeeType> GetFeeType(MedFeeType.SearchArg arg)
        {
            return GetList<DBModel.Med_FeeType>(arg);
        }
        public List<DBModel.Med_FeeType> GetFeeType(Action<MedFeeType.SearchArg> OnSearch)
        {
            // A fresh SearchArg per call, so filters set by one caller's callback never leak into
            // another search.
            var arg = new MedFeeType.SearchArg();
            OnSearch?.Invoke(arg);
            return GetFeeType(arg);
        }

        /// <summary>
        /// 获取草药明细
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedDrug/GetList")]
        public List<DBModel.Med_Drug> GetMedDrug(Action<MedDrug.ArgSearch> OnSetSearch)
        {
            // Page 1 with 50 rows is the default window; because the callback runs afterwards it
            // can still move or widen it.
            var arg = new MedDrug.ArgSearch()
            {
                PageNo = 1,
                PageSize = 50,
            };
            OnSetSearch?.Invoke(arg);
            return GetList<DBModel.Med_Drug>(arg);
        }


        /// <summary>
        /// 获取药品明细
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedItem/GetList")]
        public ApiResultList<DBModel.Med_Item> GetMedItem(MedItem.ArgSearch arg)
        {
            return GetResultList<DBModel.Med_Item>(arg);
        }
        public List<DBModel.Med_Item> GetMedItem(string searchVal, Action<MedItem.ArgSearch> OnSetSearch)
        {
            // searchVal is put into the argument before the callback, so OnSetSearch may still
            // replace it along with the paging values.
            var arg = new MedItem.ArgSearch()
            {
                PageNo = 1,
                PageSize = 50,
                SearchVal = searchVal,
            };
            OnSetSearch?.Invoke(arg);
            // Only the rows of the result are returned, without its success state.
            return GetMedItem(arg).data;
        }

        /// <summary>
        /// 获取检验项目
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedItemTest/GetList")]
        public ApiResultList<DBModel.Med_ItemTest> GetMedItemTest(MedItemTest.ArgSearch arg)
        {
            return GetResultList<DBModel.Med_ItemTest>(arg);
        }

        /// <summary>
        /// 获取检查项目
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedItemCheck/GetItemList")]
        public ApiResultList<DBModel.VMed_ItemCheck> GetMedItemCheck(MedItemCheck.ArgSearchItem arg)
        {
            return GetResultList<DBModel.VMed_ItemCheck>(arg);
        }

        /// <summary>
        /// 获取治疗项目
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/MedItemCure/GetList")]
        public ApiResultList<DBModel.Med_ItemCure> GetMedItemCure(ArgPageData arg)
        {
            return GetResultList<DBModel.Med_ItemCure>(arg);
        }

        /// <summary>
        /// 获取供应商
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/Supplier/GetList")]
        public ApiResultList<DBModel.Com_Supplier> GetSupplier(Supplier.ArgSearch arg)
        {
            return GetResultList<DBModel.Com_Supplier>(arg);
        }
        public List<DBModel.Com_Supplier> GetSupplier(Action<Supplier.ArgSearch> OnSearch)
        {
            var arg = new Supplier.ArgSearch();
            OnSearch?.Invoke(arg);
            // As with GetStock, only the data rows reach the caller.
            return GetSupplier(arg).data;
        }

        /// <summary>
        /// 获取病人信息
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/CardCore/GetList")]
        public ApiResultList<DBModel.Pat_Info> GetPatInfos(PatInfo.ArgSearch arg)
        {
            return GetResultList<DBModel.Pat_Info>(arg);
        }
        private List<DBModel.Pat_Info> GetPatInfos(Action<PatInfo.ArgSearch> OnSearch)
        {
            // This private overload is the common path for both public patient searches; it fixes
            // page 1 and page size 50 before the callback adds the search type and value.
            var arg = new PatInfo.ArgSearch
            {
                PageNo = 1,
                PageSize = 50,
            };
            OnSearch?.Invoke(arg);
            return GetPatInfos(arg).data;
        }
        public List<DBModel.Pat_Info> GetPatInfos(EmPatSearchLike type, string searchVal)
        {
            // Both EmPatSearchLike and EmPatSearchEqual end up as plain ints in the same
            // SearchType field; nothing in this class tells the two apart beyond the integer
            // value.
            var retList = GetPatInfos(arg =>
            {
                arg.SearchType = (int)type;
                arg.SearchVal = searchVal;
            });
            return retList;
        }
        public DBModel.Pat_Info GetPatInfo(EmPatSearchEqual type, string searchVal)
        {
            var retList = GetPatInfos(arg =>
            {
                arg.SearchType = (int)type;
                arg.SearchVal = searchVal;
            });
            // Takes the first row of the page, or null when the list is null or empty.
            return retList?.FirstOrDefault();
        }

        /// <summary>
        /// 获取病人账户余额
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/CardCore/GetPatBalance")]
        public decimal GetPatBalance(string patId)
        {
            // The patient id travels wrapped in ArgId, and only the decimal payload is returned,
            // without the call's status.
            var ret = GetResult<decimal>(new ArgId(patId));
            return ret.data;
        }

        /// <summary>
        /// 获取患者就诊卡信息
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        [WebApi("api/Charge/CardCore/GetCardList")]
        public DBModel.Chr_CardInfo GetCardInfo(string cardNo)
        {
            var arg = new ArgSearchCard
            {
                CardNo = cardNo,
            };
            var apiRet = GetResultList<DBModel.Chr_CardInfo>(arg);
            // The result is tested through ApiResultList's own conversion to bool; a failed call
            // gives null before data is read.
            if (!apiRet)
            {
                return null;
            }
            // Returns null when the call succeeds but returns no rows, like the FirstOrDefault
            // used elsewhere.
            return apiRet.data.FirstOrDefault();
        }

        /// <summary>
        /// 获取可开处方的护士组（已授权科室的）
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/NursPrint/GetList")]
        public List<DBModel.Com_NursPrint> GetNursPrints(Action<BaseInfo.NursPrint.ArgSearch> OnSearch)
        {
            var arg = new BaseInfo.NursPrint.ArgSearch();
            // Optional callback; the NursPrint search otherwise runs with its type's defaults.
            OnSearch?.Invoke(arg);
            return GetList<DBModel.Com_NursPrint>(arg);
        }

        /// <summary>
        /// 获取结算类型
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/SettleType/GetList")]
        public List<DBModel.Chr_SettleType> GetSettleType(Action<SettleType.ArgSearch> OnSearch)
        {
            var arg = new SettleType.ArgSearch();
            OnSearch?.Invoke(arg);
            return GetList<DBModel.Chr_SettleType>(arg);
        }
        public DBModel.Chr_SettleType GetSettleType(string settleTypeId)
        {
            // Filters by id through the callback overload and takes the first row; an empty list
            // gives null.
            var ret = GetSettleType(arg => arg.SettleTypeId = settleTypeId).FirstOrDefault();
            return ret;
        }

        /// <summary>
        /// 获取支付方式
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/SettlePay/GetList")]
        public List<DBModel.Chr_SettlePay> GetSettlePay(SettlePay.ArgSearch arg)
        {
            return GetList<DBModel.Chr_SettlePay>(arg);
        }
        public List<DBModel.Chr_SettlePay> GetSettlePay(Action<SettlePay.ArgSearch> OnSearch)
        {
            // Page 1 with 50 rows is set first; the callback may override it.
            var arg = new SettlePay.ArgSearch()
            {
                PageNo = 1,
                PageSize = 50,
            };
            OnSearch?.Invoke(arg);
            return GetSettlePay(arg);
        }
        public List<DBModel.Chr_SettlePay> GetSettlePay(int useScene)
        {
            var list = GetSettlePay(arg =>
            {
                // Scene 1 sets OptMark and scene 2 sets IptMark. Any other value, such as 0, sets
                // neither flag, and the search runs on the paging defaults alone.
                if (useScene == 1)
                {
                    arg.OptMark = true;
                }
                else if (useScene == 2)
                {
                    arg.IptMark = true;
                }
            });
            return list;
        }

        /// <summary>
        /// 获取挂号级别
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/RegFee/GetList")]
        public List<DBModel.VChr_RegFee> GetRegLevel()
        {
            // A fixed first page of 50 rows with no filter; callers cannot change this window.
            var arg = new ArgPageData
            {
                PageNo = 1,
                PageSize = 50,
            };
            return GetList<DBModel.VChr_RegFee>(arg);
        }

        /// <summary>
        /// 获取可选自费项目
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/MakeFee/GetList")]
        public List<DBModel.VChr_MakeFee> GetMakeFee(Action<MakeFee.ArgSearch> OnSearch)
        {
            // Page 1 with 50 rows, then the optional callback adds the MakeFee filters.
            var arg = new MakeFee.ArgSearch
            {
                PageNo = 1,
                PageSize = 50,
            };
            OnSearch?.Invoke(arg);
            return GetList<DBModel.VChr_MakeFee>(arg);
        }

        /// <summary>
        /// 获取挂号记录
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Charge/RegCore/GetRecords")]
        public ApiResultList<DBModel.Chr_Reg> GetRegs(RegCore.ArgRecord arg)
        {
            return GetResultList<DBModel.Chr_Reg>(arg);
        }
        public List<DBModel.Chr_Reg> GetRegs(Action<RegCore.ArgRecord> OnSearch)
        {
            var arg = new RegCore.ArgRecord();
            OnSearch?.Invoke(arg);
            // Only the data rows are returned, without the call's status.
            return GetRegs(arg).data;
        }
        public DBModel.Chr_Reg GetReg(Action<RegCore.ArgRecord> OnSearch)
        {
            var arg = new RegCore.ArgRecord();
            OnSearch?.Invoke(arg);
            var regs = GetRegs(arg).data;
            // Returns the first record of the matching page, or null when data is null or empty.
            return regs?.FirstOrDefault();
        }
        public DBModel.Chr_Reg GetRegById(string regId)
        {
            var ret = GetReg(arg =>
            {
                // Only RegId is set, so the result is the first record returned for that id, or
                // null.
                arg.RegId = regId;
            });
            return ret;
        }
        /// <summary>
        /// 获取诊断字典
        /// </summary>
        /// <returns></returns>
        [WebApi("api/BaseInfo/DictDiag/GetList")]
        public ApiResultList<DBModel.Dict_Diag> GetDiagDict (BaseInfo.DictDiag.ArgSearch arg)
        {
            // The caller's DictDiag argument is passed straight to the inherited query.
            return GetResultList<DBModel.Dict_Diag>(arg);
        }
        /// <summary>
        /// 获取诊断ALL
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Doc/DocDiag/GetDiag")]
        public ApiResultList<Doc.DocDiag.RetDiag> GetDiagALL(Doc.DocDiag.ArgSearch arg)
        {
            return GetResultList<Doc.DocDiag.RetDiag>(arg);
        }
        /// <summary>
        /// 医嘱组项目查询
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Doc/TplOrder/GetGroupItemDetail")]
        public ApiResultList<His.DBModel.VMed_ItemCure_Detail> GetMedGroupDetail(His.Com.Doc.TplOrder.ArgGetGroupItemDetail arg)
        {
            return GetResultList<His.DBModel.VMed_ItemCure_Detail>(arg);
        }

        /// <summary>
        /// 获取住院处方主表
        /// </summary>
        /// <returns></returns>
        [WebApi("api/Ipt/IptMain/GetList")]
        public ApiResultList<His.DBModel.Ipt_Main> GetIptMains(Ipt.IptMain.ArgSearch arg)
        {
            return GetResultList<His.DBModel.Ipt_Main>(arg);
        }
        public List<His.DBModel.Ipt_Main> GetIptMains(Action<Ipt.IptMain.ArgSearch> OnSearch)
        {
            var arg = new Ipt.IptMain.ArgSearch();
            OnSearch?.Invoke(arg);
            var apiRet = GetIptMains(arg);
            // Returns the rows only; a caller who needs the success state should use the
            // ApiResultList overload above.
            return apiRet.data;
        }

        public His.DBModel.Ipt_Main GetIptMain(Action<Ipt.IptMain.ArgSearch> OnSearch)
        {
            var arg = new Ipt.IptMain.ArgSearch();
            OnSearch?.Invoke(arg);
            var apiRet = GetIptMains(arg);
            // First inpatient record of the search, or null when data is null or empty.
            var item = apiRet.data?.FirstOrDefault();
            return item;
        }
    }
}
