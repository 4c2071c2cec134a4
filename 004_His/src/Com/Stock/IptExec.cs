using System;
using System.Collections.Generic;
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 住院发药
    /// </summary>
    public class IptExec
    {
        #region 住院发药

        /// <summary>
        /// 住院发药-拆分数据参数
        /// </summary>
        public class ArgSplitData
        {
            //发药科室
            public string ExecDeptId { get; set; }

            //病区ID
            public string WardId { get; set; }

            //住院首页病人ID
            public string IptMainId { get; set; }

            //截至时间
            public DateTime EndTime { get; set; }

            //检索条件
            public string SearchText { get; set; }

            //药嘱查询的主要类型
            public int SearchTextType { get; set; }

            //医嘱拆分ID
            public string[] OrderSplitIds { get; set; }

            //医嘱执行状态
            public int ExecStatus { get; set; }

            //医嘱排序类型
            public int OrderItem { get; set; }
        }

        /// <summary>
        /// 住院发药-保存参数
        /// </summary>
        public class ArgSaveDrug : ArgSplitData
        {
            //追溯码
            public List<string> TraceCodes { get; set; }
        }

        /// <summary>
        /// 住院发药-记录查询参数
        /// </summary>
        public class ArgExecRecord : ArgPageData
        {
            //开始日期
            public DateTime StartDate { get; set; }

            //截止日期
            public DateTime EndDate { get; set; }

            //库存科室ID
            public string PharmacyId { get; set; }

            //发药科室
            public string DeptId { get; set; }

            //病区
            public string WardId { get; set; }

            //单据类型 1-未摆药汇总；2-已摆药汇总；3-未摆药明细；4-已摆药明细
            public int RecordType { get; set; }

            //住院号
            public string IptNo { get; set; }

            //主表ID
            public string MainId { get; set; }
        }

        /// <summary>
        /// 住院医嘱执行-参数
        /// </summary>
        public class ArgOrderExec : ArgSplitData { }

        /// <summary>
        /// 住院医嘱执行-取消参数
        /// </summary>
        public class ArgOrderExecCancel
        {
            //执行科室
            public string ExecDeptId { get; set; }

            //医嘱拆分ID
            public string OrderSplitId { get; set; }
        }

        /// <summary>
        /// 住院医嘱执行-记录查询参数
        /// </summary>
        public class ArgOrderExecRecord : ArgPageData
        {
            //开始日期
            public DateTime StartDate { get; set; }

            //截止日期
            public DateTime EndDate { get; set; }

            //病区ID
            public string WardId { get; set; }

            //执行科室
            public string ExecDeptId { get; set; }

            //记录类型
            public int? RecordType { get; set; }

            //检索条件类型
            public int SearchTextType { get; set; }

            //检索条件
            public string SearchText { get; set; }
        }
        #endregion
    }
}
