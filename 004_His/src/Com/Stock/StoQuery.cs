using System;
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科物资出入库查询
    /// </summary>
    public class StoQuery
    {
        #region 药剂科药品出 入 库 统 计， 进销存产生专用方法

        /// <summary>
        /// 药剂科药品外部工作使用出库统计
        /// </summary>
        public class ArgOptExecDetail : ArgPageData
        {
            //药剂科ID
            public string DeptId { get; set; }

            //开始日期
            public DateTime StartDate { get; set; }

            //结束日期
            public DateTime? EndDate { get; set; }
        }

        /// <summary>
        /// 药剂科药品供应商入库出库退库统计
        /// </summary>
        public class ArgInBackDetail : ArgPageData
        {
            //科室ID
            public string DeptId { get; set; }

            //出入库类型
            public int StoType { get; set; }

            //开始日期
            public DateTime StartDate { get; set; }

            //截止日期
            public DateTime? EndDate { get; set; }

            //供应商ID
            public string SupplierId { get; set; }

            //供应商名称
            public string SupplierName { get; set; }

            //出库类型
            public int RecordType { get; set; }
        }

        /// <summary>
        /// 药剂科药品-汇总统计-明细参数
        /// </summary>
        public class ArgRecordDetail : ArgPageData
        {
            //科室ID
            public string DeptId { get; set; }

            //出入库类型
            public int StoType { get; set; }

            //开始日期
            public DateTime StartDate { get; set; }

            //结束日期
            public DateTime? EndDate { get; set; }

            //出入库类型
            public int RecordType { get; set; }
        }
        #endregion
    }
}
