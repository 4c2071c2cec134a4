/*
 * Defines the search, row and view arguments for nursing print records such as temperature sheets
 * and order sheets. A search by date range, department, text and print type returns rows with a
 * selection flag. The view request takes the same range plus a list of inpatient Ids, or IsAll for
 * every patient.
 */
using EvtaVia;
using System;

namespace His.Com.Nurs
{
   public class OptPrint
    {
       public class ArgRecord
       {
           //开始日期
           public DateTime StartDate { get; set; }
           //结束日期
           public DateTime EndDate { get; set; }
           //科室Id
           public string DeptId { get; set; }
           //检索值
           public string SearchVal { get; set; }
           //打印类型Id（体温单、医嘱单）
           public string PrintId { get; set; }
       }
       /// <summary>
       /// IsSelected starts false, and AddTime is nullable, so a row may have no entry date.
       /// </summary>
       public class RetRecord
       {
           //是否打印
           public bool IsSelected { get; set; }
           //Id
           public string Id { get; set; }
           //患者姓名
           public string PatName { get; set; }
           //看诊号
           public string SeeNo { get; set; }
           //病案号
           public string MRNo { get; set; }
           //科室名称
           public string DeptName { get; set; }
           //录入日期
           public DateTime? AddTime { get; set; }
           public string Caption { get; set; }
           public string Remark { get; set; }
       }
       /// <summary>
       /// IsAll starts false; MainIds has no default and is null unless set.
       /// </summary>
       public class ArgRecordView
       {
           //开始日期
           public DateTime StartDate { get; set; }
           //结束日期
           public DateTime EndDate { get; set; }
           //打印类型Id（体温单、医嘱单）
           public string PrintId { get; set; }
           //科室Id
           public string DeptId { get; set; }
           //住院登记Id
           public string[] MainIds { get; set; }
           //是否所有患者
           public bool IsAll { get; set; } = false;
       }
    }
}
