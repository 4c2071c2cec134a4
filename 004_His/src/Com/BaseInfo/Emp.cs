using EvtaVia;
using System.Collections.Generic;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Staff query arguments.
    /// </summary>
    public class Emp
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 人员角色
            /// </summary>
            public int? EmpRole { get; set; }

            /// <summary>
            /// 所属科室
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// A non-nullable staff type, so 0 is always sent.
            /// </summary>
            public int EmpType { get; set; }
            /// <summary>
            /// 只查询划价员
            /// </summary>
            public bool? IsCharge { get; set; }
        }
        /// <summary>
        /// 批量查询签名数据
        /// </summary>
        public class ArgSignData
        {
            /// <summary>
            /// 要获取数据的人员id集合
            /// </summary>
            public List<string> EmpIds { get; set; }
        }
        /// <summary>
        /// 挂号保存时获取签名数据
        /// </summary>
        public class RegSignData
        {
        }
    }
}
