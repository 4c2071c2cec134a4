/*
 * Argument shapes for registration work schedules. These are a paged search by department, date
 * range, count status and level; a batch add; and a setter that puts a doctor room on one work
 * shift. The batch add combines the chosen time templates, a list of dates and a list of
 * departments, each with its own staff ids. That gives one selection per department, template and
 * date.
 */
using System;
using System.Collections.Generic;
using His.DBModel;

namespace His.Com.Charge
{
    public class RegWork
    {
        /// <summary>
        /// 查询条件
        /// </summary>
        public class ArgSearch : EvtaVia.ArgPageData
        {
            public string DeptId { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// An unset int arrives as 0, so a caller that wants this filter ignored must send -1
            /// explicitly.
            /// </summary>
            public int CountStatus { get; set; }            //统计状态：已统计 未统计   -1 则忽略
            public string RegLevel { get; set; }
            /// <summary>
            /// 只查询当前出诊情况
            /// </summary>
            public bool IsCurrWork { get; set; }
        }
        /// <summary>
        /// 科室人员的信息
        /// </summary>
        public class DeptEmpInfo
        {
            /// <summary>
            /// Department id that the EmpIds list below belongs to.
            /// </summary>
            public string DeptId { get; set; }
            /// <summary>
            /// 该科室下的人员Id集合
            /// </summary>
            public List<string> EmpIds { get; set; }

        }
        /// <summary>
        /// 批量增加
        /// </summary>
        public class ArgBatchAdd
        {
            //选择的挂号级别
            public string RegLevelCode { get; set; }
            public string RegLevelName { get; set; }
            //1 选择的上班时段 action，AddRegWorkAction 的QueryHelper的 TplIds
            public List<string> TplIds { get; set; }
            //2 日期时段 ， DateList
            public List<DateTime> DateList { get; set; }
            //3 是否永久使用 
            public bool IsAlway { get; set; }
            //4 是否可预约
            public bool IsAllowAdd { get; set; }
            /// <summary>
            /// 选择的科室人员集合
            /// </summary>
            public List<RegWork.DeptEmpInfo> DeptEmpList { get; set; }
        }
        /// <summary>
        /// Pairs a room value with the id of the work shift it is set on.
        /// </summary>
        public class ArgSetDocRoom
        {
            public string DocRoom { get; set; }
            public string WorkShiftId { get; set; }
        }
    }
}
