using System;
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderRecord
    {
        /// <summary>
        /// 医嘱查询参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime? EndDate { get; set; }

            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 项目状态
            /// </summary>
            public int? OrderStatus { get; set; }

            /// <summary>
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }

            /// <summary>
            /// 开单科室ID
            /// </summary>
            public string DocDeptId { get; set; }

            /// <summary>
            /// 录单科室ID，若查询门诊，则查到的都是门诊医生的录单科室ID
            /// </summary>
            public string AddDeptId { get; set; }

            /// <summary>
            /// 医嘱是否计费
            /// 1表示已计费 0表示未计费
            /// </summary>
            public bool? IsCharge { get; set; }

            /// <summary>
            /// 是否已执行，1表示已执行，0表示未执行
            /// </summary>
            public bool? IsExec { get; set; }

            /// <summary>
            /// 医嘱是否出库，1表示已出库，0表示未出库
            /// </summary>
            public bool? IsStock { get; set; }

            /// <summary>
            /// 医嘱类型最小值（2019.01.22新增字段）
            /// 传OrderTypeMin和OrderTypeMax之后，OrderTypes将失效
            /// </summary>
            public int? OrderTypeMin { get; set; }

            /// <summary>
            /// 医嘱类型最大值（2019.01.22新增字段）
            /// 传OrderTypeMin和OrderTypeMax之后，OrderTypes将失效
            /// </summary>
            public int? OrderTypeMax { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int[] OrderTypes { get; set; }

            /// <summary>
            /// 项目是否作废
            /// </summary>
            public bool? IsCancel { get; set; }
        }

        /// <summary>
        /// 查询医嘱明细变量
        /// </summary>
        public class ArgOrderItem
        {
            /// <summary>
            /// 开始日期
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 结束日期
            /// </summary>
            public DateTime EndDate { get; set; }

            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 医嘱表ID
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int OrderType { get; set; }
        }

        /// <summary>
        /// 读取医嘱明细参数
        /// </summary>
        public class ArgLoadOrderItem
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 要读取明细的医嘱ID
            /// </summary>
            public string LoadOrderId { get; set; }
        }

        /// <summary>
        /// 打印数据参数
        /// </summary>
        public class ArgPrintData
        {
            /// <summary>
            /// 挂号单ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 医嘱ID
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// 医嘱类型
            /// </summary>
            public int OrderType { get; set; }
        }

        /// <summary>
        /// 保存医嘱模板类
        /// </summary>
        public class ArgSaveTpl
        {
            /// <summary>
            /// 医嘱ID
            /// </summary>
            public string OrderId { get; set; }

            /// <summary>
            /// 西药模板
            /// </summary>
            public Doc_Tpl_West WestOrder { get; set; }

            /// <summary>
            /// 草药模板
            /// </summary>
            public Doc_Tpl_Herb HerbOrder { get; set; }

            /// <summary>
            /// 材料模板
            /// </summary>
            public Doc_Tpl_Mat MatOrder { get; set; }
        }
    }
}
