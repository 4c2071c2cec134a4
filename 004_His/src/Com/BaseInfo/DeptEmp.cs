/*
 * Argument shapes for department staff: a paged search, a free-text person lookup inside one
 * department, and a department and person pair for setting a link.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class DeptEmp
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //科室id
            public string DeptId { get; set; }

            //科室类型
            public int DeptType { get; set; }

            //人员类型
            public string EmpId { get; set; }

            /// <summary>
            /// An unset int arrives as 0.
            /// </summary>
            public int EmpType { get; set; }

            
        }
        /// <summary>
        /// 查询人员信息
        /// </summary>
        public class ArgEmp
        {
            public string DeptId { get; set; }
            //查询值
            public string SearchVal { get; set; }
        }

        /// <summary>
        /// Pairs exactly one department id with one person id.
        /// </summary>
        public class ArgSet
        {
            public string DeptId { get; set; }
            public string EmpId { get; set; }
        }
    }
}
