using EvtaVia.Win;
using His.Com.BaseInfo;
using His.DBModel;

namespace His.BaseInfo.DaBLL
{
    /// <summary>
    /// 科室
    /// </summary>
    public class DeptBLL : BLLCrud<Dept.ArgSearch, Com_Dept, Com_Dept>
    {
        public DeptBLL() : base("BaseInfo/Dept")
        {
        }

        /// <summary>
        /// 新科室编号
        /// </summary>
        public string GetNewDeptNo()
        {
            return GetResult<string>().data;
        }
    }
}
