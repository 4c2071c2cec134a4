/*
 * Cure-order calls for an outpatient visit. Items and their details are read through WebApi routes
 * into the base-info module. Temporary rows keyed by the registration id are added one by one or
 * as a group, given a count and an executing department, deleted or cleared, and then submitted
 * with OrderSave. Each call goes through an inherited helper whose type argument fixes the reply.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.BaseInfo.MedItemCure;
using static His.Com.Doc.OptOrderCure;
using His.DBModel;
using System.Collections.Generic;

namespace His.Doc.DaBLL {
    public class OptOrderCureBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrderCure"; }
        }

        /// <summary>
        /// 获取项目列表
        /// </summary>
        [WebApi("api/BaseInfo/MedItemCure/GetList")]
        public ApiResultList<VMed_ItemCure> GetCureItems(ArgSearch arg){
            return GetResultList<VMed_ItemCure>(arg);
        }

        [WebApi("api/BaseInfo/MedItemCure/GetItemDetail")]
        public List<VMed_ItemCure_Detail> GetCureDetails(string mainId){
            // The main id is wrapped in ArgMainId. The reply is a bare List, not an ApiResultList,
            // so no status comes with it.
            return GetList<VMed_ItemCure_Detail>(new ArgMainId(mainId));
        }

        /// <summary>
        /// 获取临时数据
        /// </summary>
        public ApiResultList<Doc_Opt_OrderCure_Tmp> GetTmpDetail(string regId){
            return GetResultList<Doc_Opt_OrderCure_Tmp>(new ArgId(regId));
        }

        /// <summary>
        /// 清空临时数据
        /// </summary>
        public ApiResult ClearTmpData(string regId){
            return GetResult(new ArgId(regId));
        }

        /// <summary>
        /// 添加临时明细
        /// </summary>
        public ApiResult<RetAddTmp> AddTmp(ArgAddTmp arg){
            return GetResult<RetAddTmp>(arg);
        }

        /// <summary>
        /// 添加成组医嘱
        /// </summary>
        public ApiResult<RetAddGroup> AddGroup(ArgAddGroup arg){
            // Adds a group of rows in one call, and returns RetAddGroup rather than RetAddTmp.
            return GetResult<RetAddGroup>(arg);
        }

        /// <summary>
        /// 设置数量
        /// </summary>
        public ApiResult SetCount(ArgSetCount arg){
            // SetCount and SetExecDept each change one aspect of a temporary row and return only a
            // status.
            return GetResult(arg);
        }

        /// <summary>
        /// 设置执行科室
        /// </summary>
        public ApiResult SetExecDept(ArgSetExecDept arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 删除临时明细
        /// </summary>
        public ApiResult DelTmp(string regId,string itemId){
            // The ArgArr holds regId first and itemId second. Callers must keep this order because
            // the array is read by position.
            var arg = new ArgArr(new[]{regId,itemId});
            return GetResult(arg);
        }

        /// <summary>
        /// 医嘱提交
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg){
            return GetResult<RetOrderSave>(arg);
        }

    }
}
