using System;
using EvtaVia;
using His.DBModel;

namespace His.Com.Nurs
{
    /// <summary>
    /// 门诊药嘱
    /// </summary>
    public class NursOptOrder
    {
        #region 门诊药嘱拆分

        /// <summary>
        /// 门诊药嘱拆分-拆分
        /// </summary>
        public class ArgOrderSplit
        {
            //挂号ID
            public string RegId { get; set; }

            //用法代码(空用法字典代码为0)
            public string UsageCode { get; set; }

            //药嘱ID
            public string OrderWestId { get; set; }
        }

        /// <summary>
        /// 门诊药嘱拆分-拆分撤销
        /// </summary>
        public class ArgOrderSplitDel
        {
            //挂号ID
            public string RegId { get; set; }

            //药嘱ID
            public string OrderWestId { get; set; }

            //药嘱组号
            public string GroupNo { get; set; }
        }

        /// <summary>
        /// 门诊药嘱拆分-发药
        /// </summary>
        public class ArgOrderSplitExec
        {
            //挂号ID
            public string RegId { get; set; }

            //用法代码(空用法字典代码为0)
            public string UsageCode { get; set; }

            //医嘱ID
            public string SplitId { get; set; }

            //发药状态
            public bool IsExec { get; set; }

            //发药时间
            public DateTime OrderExecTime { get; set; }
        }


        /// <summary>
        /// 门诊药嘱拆分-拆分查询
        /// </summary>
        public class ArgOrderSplitQuery
        {
            //药嘱时间
            public DateTime? OrderExecTime { get; set; }

            //挂号ID
            public string RegId { get; set; }

            //用法代码(空用法字典代码为0)
            public string UsageCode { get; set; }

            //拆分执行状态
            public int SplitExecStatus { get; set; }
        }

        /// <summary>
        /// 门诊药嘱拆分-药嘱查询
        /// </summary>
        public class ArgOrderWestQuery : ArgPageData
        {
            //开始日期
            public DateTime StartDate { get; set; }

            //截至日期
            public DateTime? EndDate { get; set; }

            //挂号ID
            public string RegId { get; set; }

            //用法代码(空用法字典代码为0)
            public string UsageCode { get; set; }

            //药嘱主表ID
            public string OrderMainId { get; set; }

            //是否拆分
            public bool? IsSplit { get; set; }

            //是否需要发药
            public bool? IsCharge { get; set; }

            //拆分执行状态
            public bool? IsExec { get; set; }

            //处方编号
            public string RecipeNo { get; set; }
        }

        /// <summary>
        /// 门诊药嘱拆分-打印
        /// </summary>
        public class ArgPrintData
        {
            //打印类型 1-处方；2-发药标签
            public int PrintType { get; set; }

            //挂号ID
            public string RegId { get; set; }

            //用法代码(空用法字典代码为0)
            public string UsageCode { get; set; }

            //发药日期
            public DateTime OrderExecDate { get; set; }

            //拆分药嘱ID
            public string SplitId { get; set; }
        }

        #endregion
    }
}
