using System;
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 库存盘点
    /// </summary>
    public class StockCheck
    {
        #region 药剂科-药品盘点-参数

        /// <summary>
        /// 药品盘点-盘点单查询
        /// </summary>
        public class ArgMains : ArgPageData
        {
            //科室ID
            public string DeptId { get; set; }

            //开始日期
            public DateTime StartDate { get; set; }

            //截至日期
            public DateTime EndDate { get; set; }

            //库存类型
            public int StoType { get; set; }

            //是否盘点保存
            public bool? IsSave { get; set; }
        }

        /// <summary>
        ///明细数据
        /// </summary>
        public class ArgDetails : ArgPageData
        {
            //科室ID
            public string DeptId { get; set; }

            //盘点主键ID
            public string MainId { get; set; }

            //盘点类型 0-表示全部，1-未盘点，2-已盘点
            public int CheckState { get; set; }

            //未盘点录入结果 0-表示全部，1-未录入，2-已录入
            public int SaveState { get; set; }

            //盘点结果
            public int CheckResult { get; set; }
        }

        /// <summary>
        ///药品盘点-生成盘点单
        /// </summary>
        public class ArgCreateCheck
        {
            //科室ID
            public string StoDeptId { get; set; }

            //说明
            public string Caption { get; set; }

            //药品类型
            public string[] DrugTypeIds { get; set; }

            //药品性质
            public string[] DrugQualityIds { get; set; }

            //库存为0
            public bool IsZeroStock { get; set; }

            //明细为空
            public bool IsEmptyDetail { get; set; }

            //全部库存
            public bool IsAllStock { get; set; }
        }

        /// <summary>
        /// 添加药品
        /// </summary>
        public class ArgAddCheckDetail
        {
            //主ID
            public string MainId { get; set; }

            //科室ID
            public string DeptId { get; set; }

            //药品库存明细ID
            public string StockDetailId { get; set; }
        }

        /// <summary>
        /// 保存盘点
        /// </summary>
        public class ArgSaveCheck
        {
            //主ID
            public string MainId { get; set; }

            //摘要
            public string Caption { get; set; }
        }

        /// <summary>
        /// 采集药品
        /// </summary>
        public class ArgSetCheckDetail
        {
            //主ID
            public string MainId { get; set; }

            //盘点明细ID
            public string CheckDetailId { get; set; }

            //实点数量
            public decimal RealStockCount { get; set; }

            //实点性质
            public int RealStockType { get; set; }
        }
        #endregion
    }
}
