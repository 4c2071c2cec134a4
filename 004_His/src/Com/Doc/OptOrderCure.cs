using System.Collections.Generic;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderCure
    {
        /// <summary>
        /// 添加临时数据参数
        /// </summary>
        public class ArgAddTmp
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 待添加的治疗项目ID
            /// </summary>
            public string ItemId { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int Count { get; set; }

            /// <summary>
            /// 销售单价
            /// </summary>
            public decimal SellPrice { get; set; }

            /// <summary>
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }
        }

        /// <summary>
        /// 添加临时数据返回
        /// </summary>
        public class RetAddTmp
        {
            /// <summary>
            /// 添加的治疗项目
            /// </summary>
            public Doc_Opt_OrderCure_Tmp AddItem { get; set; }
        }

        /// <summary>
        /// 检查项目添加至治疗项目参数
        /// </summary>
        public class ArgAddGroup
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 组合ID
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }
        }

        /// <summary>
        /// 检查项目添加至公共项目返回
        /// </summary>
        public class RetAddGroup
        {
            /// <summary>
            /// 添加的治疗项目集合
            /// </summary>
            public List<Doc_Opt_OrderCure_Tmp> AddItems { get; set; }
        }

        /// <summary>
        /// 医嘱保存参数
        /// </summary>
        public class ArgOrderSave
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }
        }

        /// <summary>
        /// 医嘱保存返回类
        /// </summary>
        public class RetOrderSave
        {
            /// <summary>
            /// 打印数据
            /// </summary>
            public RetPrintData PrintData { get; set; }
        }

        /// <summary>
        /// 设置数量参数
        /// </summary>
        public class ArgSetCount
        {
            /// <summary>
            /// ID
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int Count { get; set; }
        }

        /// <summary>
        /// 设置执行科室参数
        /// </summary>
        public class ArgSetExecDept
        {
            /// <summary>
            /// ID
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// 执行科室
            /// </summary>
            public string ExecDeptId { get; set; }
        }
    }
}
