/*
 * Western-medicine order editing for an outpatient visit. Stock is read through a WebApi route
 * into the stock module. Temporary rows are added, edited, deleted, reordered, grouped, ungrouped
 * or cleared, filled from a template with ImpTpl, and then submitted with OrderSave. Each call
 * goes through an inherited helper whose type argument decides whether a status, a typed result or
 * a list comes back.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.OptOrderWest;
using static His.Com.Stock.StoStock;
using His.DBModel;

namespace His.Doc.DaBLL {
    class OptOrderWestBLL :BLLBase{

        /// <summary>
        /// 获取库存
        /// </summary>
        [WebApi("api/Stock/StoStock/GetStock")]
        public ApiResultList<VSto_Stock> GetStock(ArgSearch arg){
            // Uses the ArgSearch imported statically from StoStock. OptOrderWest's own argument
            // types are not used here.
            return GetResultList<VSto_Stock>(arg);
        }

        protected override string ControllerName {
            get { return "Doc/OptOrderWest"; }
        }

        /// <summary>
        /// 获取临时数据
        /// </summary>
        public ApiResultList<Doc_Opt_OrderWest_Tmp> GetTmpDetail(ArgTmpDetail arg){
            return GetResultList<Doc_Opt_OrderWest_Tmp>(arg);
        }

        /// <summary>
        /// 清空临时数据
        /// </summary>
        public ApiResult ClearTmpData(ArgTmpDetail arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 添加临时数据
        /// </summary>
        public ApiResult<RetSaveTmp> AddTmp(Doc_Opt_OrderWest_Tmp model){
            // AddTmp and EditTmp send the same model type and both expect RetSaveTmp. Whether a
            // row is added or edited depends only on which method is called.
            return GetResult<RetSaveTmp>(model);
        }

        /// <summary>
        /// 编辑临时数据
        /// </summary>
        public ApiResult<RetSaveTmp> EditTmp(Doc_Opt_OrderWest_Tmp model){
            return GetResult<RetSaveTmp>(model);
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
            // SwapSortNo exchanges the order of two rows. SetSortNo sets a row's order number
            // through its own argument type.
            return GetResult(arg);
        }

        /// <summary>
        /// 设置记录序号
        /// </summary>
        public ApiResult SetSortNo(ArgSetSortNo arg){
            return GetResult(arg);
        }

        /// <summary>
        /// 设置成组
        /// </summary>
        public ApiResult SetGroupNo(ArgSetGroupNo arg){
            // SetGroupNo and CancelGroupNo use separate argument types and return only a status.
            return GetResult(arg);
        }

        /// <summary>
        /// 取消成组
        /// </summary>
        public ApiResult CancelGroupNo(ArgCancelGroupNo arg){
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
        public ApiResultList<Doc_Opt_OrderWest_Tmp> ImpTpl(ArgImpTpl arg){
            // Returns temporary rows, so imported template lines can still be edited before
            // OrderSave.
            return GetResultList<Doc_Opt_OrderWest_Tmp>(arg);
        }

    }
}
