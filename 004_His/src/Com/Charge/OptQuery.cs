using System;
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;

namespace His.Com.Charge
{
    /// <summary>
    /// 门诊收费站类
    /// </summary>
    public partial class OptQuery
    {
        /// <summary>
        /// 查询门诊费用参数
        /// </summary>
        public class ArgOptFee : ArgPageData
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
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }

            /// <summary>
            /// 开单科室ID
            /// </summary>
            public string DoctorDeptId { get; set; }

            /// <summary>
            /// 收款人ID
            /// </summary>
            public string ChargeUserId { get; set; }

            /// <summary>
            /// 开单医生ID
            /// </summary>
            public string DoctorId { get; set; }

            /// <summary>
            /// 费用类型
            /// </summary>
            public string FeeTypeCode { get; set; }

            /// <summary>
            /// 是否逆转置价格差异费用
            /// </summary>
            public bool SellPriceChange { get; set; }
        }
    }
}
