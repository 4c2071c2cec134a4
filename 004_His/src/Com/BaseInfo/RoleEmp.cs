using EvtaVia;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Role and staff link arguments. RoleId is required in both classes.
    /// </summary>
    public class RoleEmp
    {
        /// <summary>
        /// 绑定和解绑的时候的参数
        /// </summary>
        public class ArgSet
        {
            /// <summary>
            /// 医院id，一般不传
            /// </summary>
            public string HosId { get; set; }
            /// <summary>
            /// 角色id 一定要有
            /// </summary>
            public string RoleId { get; set; }
            /// <summary>
            /// 人员id
            /// </summary>
            public string EmpId { get; set; }
        }
        /// <summary>
        /// 查询的时候的参数
        /// </summary>
        public class ArgSearch
        {
            /// <summary>
            /// 医院id，一般不传
            /// </summary>
            public string HosId { get; set; }
            /// <summary>
            /// 角色id 必须有
            /// </summary>
            public string RoleId { get; set; }
            /// <summary>
            /// 查询值
            /// </summary>
            public string SearchVal { get; set; }
        }
    }
}
