using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科药品库存
    /// </summary>
    public class StoStock
    {
        #region 药剂科药品库存查询

        /// <summary>
        /// 药剂科药品库存查询
        /// </summary>
        public class ArgSearch : ArgPageData
		{
            //本机构ID
            public string DeptId { get; set; }

            //库存类型
            public int StoType { get; set; }

            //库存数量类型 0-全部，1-有库存，2-无库存
            public int StockCountType { get; set; }

            //有效期状态
            public int ValidState { get; set; }

            //是否属于OTC
            public bool? IsOTC { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存查询-明细点数详情
        /// </summary>
        public class ArgSearchDetail
		{
            //库存表ID
            public string StockMainId { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存查询-药品属性
        /// </summary>
        public class ArgSearchVDetail : ArgSearch
        {
            //调价单-只查询已调价的药品库存
            public bool IsAlterPrice { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存查询-导出数据
        /// </summary>
        public class ArgOutData
        {
            //库存类型
            public int StoType { get; set; }

            //本机构ID
            public string DeptId { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存查询-统计
        /// </summary>
        public class ArgSumData
        {
            //本机构ID
            public string DeptId { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存查询-返回统计
        /// </summary>
        public class RetSumData
        {
            //药品品种
            public int DrugCount { get; set; }

            //零售金额
            public decimal SellAmount { get; set; }

            //进货金额
            public decimal BuyAmount { get; set; }
        }

        /// <summary>
        /// 药剂科药品库存-设置作废状态
        /// </summary>
        public class ArgSetValidState
        {
            //库存表ID
            public string Id { get; set; }

            //作废状态
            public bool IsValid { get; set; }

            //是否明细
            public bool IsDetail { get; set; }
        }
        #endregion
    }
}
