using EvtaVia;
using His.DBModel;
using System;

namespace His.Com.Emr.Outpatient
{
    /// <summary>
    /// 门诊查询患者入参
    /// </summary>
    public class ArgQueryPat : ArgPageData
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

    }
}
