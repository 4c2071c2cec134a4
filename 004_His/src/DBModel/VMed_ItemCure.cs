/*
 * Holds one row of a treatment item view as a plain property bag derived from EntityViewBase. It
 * has no methods or checks, so each value is whatever the caller or mapping layer assigns.
 */
using System;

namespace His.DBModel
{
    /// <summary>
    /// 诊疗项目
    /// </summary>
    public class VMed_ItemCure : EvtaVia.ORM.Entitys.EntityViewBase
    {

        public string Id { get; set; }

        public string HosId { get; set; }

        public string CategoryCode { get; set; }

        public string CategoryName { get; set; }

        public string GroupNo { get; set; }

        public string GroupName { get; set; }

        public string GroupNamePY { get; set; }

        /// <summary>
        /// Amount is a decimal, so money values avoid binary rounding. Nothing in this class
        /// derives it from other fields.
        /// </summary>
        public decimal Amount { get; set; }

        public string ExecDeptId { get; set; }

        public string ExecDeptName { get; set; }

        public bool IsOutpatient { get; set; }

        public bool IsInpatient { get; set; }

        public bool IsFree { get; set; }

        public bool IsOutside { get; set; }

        public bool IsLongOrder { get; set; }

        public bool IsShortOrder { get; set; }

        public bool IsExecDeptByAdd { get; set; }

        public string Remark { get; set; }

        public DateTime AddTime { get; set; }

        public string AddUserId { get; set; }

        public string AddHost { get; set; }

        /// <summary>
        /// LastTime is nullable while AddTime is not, so code that reads it must handle a missing
        /// value.
        /// </summary>
        public DateTime? LastTime { get; set; }

        public string LastHost { get; set; }

        public string LastUserId { get; set; }


    }
}
