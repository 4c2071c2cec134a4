/*
 * Editing for an outpatient order of the CN kind, done against temporary rows. Rows are read,
 * added or edited with SaveTmp, changed through SetTmpValue, deleted, reordered or cleared, and
 * then submitted with OrderSave. ImpTpl fills the rows from a template. Every call passes through
 * an inherited helper that sends its argument and returns a status, a typed result or a list.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.OptOrderCN;
using His.DBModel;

namespace His.Doc.DaBLL {
    public class OptOrderCNBLL :BLLBase{

        protected override string ControllerName {
            get { return "Doc/OptOrderCN"; }
        }

        /// <summary>
        /// 获取临时数据
        /// </summary>
        public ApiResultList<Doc_Opt_OrderCN_Tmp> GetTmpDetail(ArgTmpDetail arg){
            // GetTmpDetail and ClearTmpData take the same ArgTmpDetail, so the object used to read
            // the rows can also be used to clear them.
            return GetResultList<Doc_Opt_OrderCN_Tmp>(arg);
        }

        /// <summary>
        /// 清空临时数据
        /// </summary>
        public ApiResult ClearTmpData(ArgTmpDetail arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 添加或编辑临时数据
        /// </summary>
        public ApiResult<RetSaveTmp> SaveTmp(Doc_Opt_OrderCN_Tmp model){
            // One call covers both adding and editing. RetSaveTmp carries whatever the save
            // reports back.
            return GetResult<RetSaveTmp>(model);
        }

        /// <summary>
        /// 设置临时数据值
        /// </summary>
        public ApiResult SetTmpValue(DictExtend data){
            // Sends a DictExtend as it is, rather than a whole Doc_Opt_OrderCN_Tmp as SaveTmp
            // does.
            return GetResult(data);
        }

        /// <summary>
        /// 删除临时
        /// </summary>
        public ApiResult DelTmp(string id){
            return GetResult(new ArgId(id));
        }

        /// <summary>
        /// 交换顺序号
        /// </summary>
        public ApiResult SwapSortNo(ArgSwapSortNo arg){
            // ArgSwapSortNo carries the pair to swap. Only a status comes back, so the rows have
            // to be read again to see the new order.
            return GetResult(arg);
        }

        /// <summary>
        /// 提交
        /// </summary>
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg){
            return GetResult<RetOrderSave>(arg);
        }

        /// <summary>
        /// 由模板导入
        /// </summary>
        public ApiResultList<Doc_Opt_OrderCN_Tmp> ImpTpl(ArgImpTpl arg){
            // Returns rows of the temporary type, so an import adds to the editable rows rather
            // than submitting orders.
            return GetResultList<Doc_Opt_OrderCN_Tmp>(arg);
        }

    }
}
