/*
 * Argument shapes for listing departments and linking a department to a sub-department.
 */
using EvtaVia;

namespace His.Com.BaseInfo
{
    public class DeptRelation
    {
        //查询科室信息
        public class ArgDepts
        {
            //科室Id，若不传，则默认为当前登录的科室id
            public string DeptId { get; set; }
            //查询值
            public string SearchVal { get; set; }
        }

        /// <summary>
        /// Pairs one department with one sub-department.
        /// </summary>
        public class ArgAdd
        {
            public string DeptId { get; set; }
            public string DeptSubId { get; set; }
        }
    }
}
