using EvtaVia;
using His.DBModel;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// Department query arguments.
    /// </summary>
    public class Dept
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 科室类型
            /// </summary>
            public int DeptType { get; set; }
            /// <summary>
            /// Allows several types to be queried at once, alongside the single DeptType value.
            /// </summary>
            public int[] DeptTypes { get; set; }
            /// <summary>
            /// 挂号科室
            /// </summary>
            public bool? IsRegDept { get; set; }
            /// <summary>
            /// 治疗科室
            /// </summary>
            public bool? IsTatDept { get; set; }
            /// <summary>
            /// 执行科室
            /// </summary>
            public bool? IsExecDept { get; set; }
            /// <summary>
            /// 检验科室
            /// </summary>
            public bool? IsTestDept { get; set; }
            /// <summary>
            /// 检查科室 用来获取影印方式
            /// </summary>
            public bool? IsCheckDept { get; set; }
            /// <summary>
            /// 治疗科室
            /// </summary>
            public bool? IsCureDept { get; set; }
            /// <summary>
            /// 是否是自助开单科室
            /// </summary>
            public bool? IsOpt { get; set; }
            /// <summary>
            /// 住院科室
            /// </summary>
            public bool? IsIpt { get; set; }
            /// <summary>
            /// 只查询当前登录科室
            /// </summary>
            public bool IsCurrDept { get; set; }
            /// <summary>
            /// 标识只获取当前登录人的科室
            /// </summary>
            public bool IsCurrUser { get; set; }


            /// <summary>
            /// 获取当前科室关联的科室
            /// </summary>
            public bool IsCurrDeptRelation { get; set; }

            /// <summary>
            /// 要获得这个科室的关联科室 500管理站点配置关联科室的科室
            /// </summary>
            public string RelationDeptId { get; set; }
        }

        /// <summary>
        /// 获取科室的参数
        /// </summary>
        public class ArgGetDept
        {
            /// <summary>
            /// 科室类型
            /// </summary>
            public string DeptType { get; set; }
            /// <summary>
            /// 标识只获取当前登录人的科室
            /// </summary>
            public bool IsCurrUser { get; set; }
        }

        /// <summary>
        /// 获取关联科室的参数
        /// </summary>
        public class ArgGetDeptRelation : Dept.ArgGetDept
        {
            /// <summary>
            /// 科室id
            /// </summary>
            public string DeptId { get; set; }
        }
    }
}
