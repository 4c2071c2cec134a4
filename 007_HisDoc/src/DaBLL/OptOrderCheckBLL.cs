/*
 * Check-order calls for an outpatient visit. Check categories and items are read through WebApi
 * routes into the base-info module. Chosen items are held as temporary rows keyed by the
 * registration id. Those rows are listed, added, deleted one at a time or cleared, and then
 * submitted with OrderSave. Each call goes through an inherited helper whose type argument fixes
 * the reply.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.BaseInfo.MedItemCheck;
using static His.Com.Doc.OptOrderCheck;
using static His.Com.Stock.StoOut;
using His.DBModel;

namespace His.Doc.DaBLL {
    class OptOrderCheckBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrderCheck"; }
        }

        /// <summary>
        /// 获取检查类别
        /// </summary>
        [WebApi("api/BaseInfo/MedItemCheck/GetList")]
        public ApiResultList<Med_ItemCheckType> GetCheckTypes(ArgSearchType arg){
            // Reads check categories by ArgSearchType. The items within them come from
            // GetCheckItems.
            return GetResultList<Med_ItemCheckType>(arg);
        }

        /// <summary>
        /// 获取检查项目列表
        /// </summary>
        [WebApi("api/BaseInfo/MedItemCheck/GetItemList")]
        public ApiResultList<VMed_ItemCheck> GetCheckItems(ArgSearchItem arg){
            return GetResultList<VMed_ItemCheck>(arg);
        }

        /// <summary>
        /// 获取临时数据
        /// </summary>
        public ApiResultList<Doc_Opt_OrderCheck_Tmp> GetTmpDetail(string regId){
            // GetTmpDetail and ClearTmpData both take just the registration id, wrapped in ArgId.
            return GetResultList<Doc_Opt_OrderCheck_Tmp>(new ArgId(regId));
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
            // Both ids go into one ArgArr in the order regId then itemId. The array is positional,
            // so swapping the arguments would put each value in the other's slot.
            var arg = new ArgArr(new[]{regId,itemId});
            return GetResult(arg);
        }

        /// <summary>
        /// 医嘱提交
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg){
            // Returns a typed RetOrderSave, so whatever the submit reports comes back in that
            // payload.
            return GetResult<RetOrderSave>(arg);
        }

    }
}
