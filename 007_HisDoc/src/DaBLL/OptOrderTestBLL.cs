/*
 * Test-order calls for an outpatient visit. Test items and their details are read through WebApi
 * routes into the base-info module. Chosen items are held as temporary rows keyed by the
 * registration id, listed, added, deleted or cleared, and then submitted with OrderSave. Each call
 * goes through an inherited helper whose type argument fixes the reply.
 */
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using static His.Com.BaseInfo.MedItemTest;
using His.Com;
using static His.Com.Doc.OptOrderTest;
using System.Collections.Generic;

namespace His.Doc.DaBLL {
    public class OptOrderTestBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrderTest"; }
        }

        [WebApi("api/BaseInfo/MedItemTest/GetItemDetail")]
        public List<VMed_ItemTest_Detail> GetTestDetail(string mainId){
            // The main id is wrapped in ArgMainId. The details come back as a bare List with no
            // status.
            return GetList<VMed_ItemTest_Detail>(new ArgMainId(mainId));
        }

        [WebApi("api/BaseInfo/MedItemTest/GetList")]
        public ApiResultList<VMed_ItemTest> GetTestItems(ArgSearch arg){
            // Uses the ArgSearch imported statically from MedItemTest, matching the route above.
            return GetResultList<VMed_ItemTest>(arg);
        }

        /// <summary>
        /// 获取临时数据
        /// </summary>
        public ApiResultList<Doc_Opt_OrderTest_Tmp> GetTmpDetail(string regId){
            return GetResultList<Doc_Opt_OrderTest_Tmp>(new ArgId(regId));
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
        /// 删除临时明细
        /// </summary>
        public ApiResult DelTmp(string regId,string itemId){
            // regId goes first and itemId second in the ArgArr, and that order has to be kept.
            var arg = new ArgArr(new[]{regId,itemId});
            return GetResult(arg);
        }

        /// <summary>
        /// 医嘱提交
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg){
            // Submitting returns RetOrderSave, the same result type the other outpatient order
            // forms use.
            return GetResult<RetOrderSave>(arg);
        }
    }
}
