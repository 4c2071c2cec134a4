using EvtaVia;
using His.DBModel;
using System;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院发送记录入参
    /// </summary>
  public  class ArgOrderSplitRecord : ArgPageData
  {
    /// <summary>
    /// 查询日期类型：0-发送时间，1-停嘱需执行时间，2-取消下达时间
    /// </summary>
    public int DateType { get; set; }

    /// <summary>
    /// 开始日期
    /// </summary>
    public DateTime? StartDate { get; set; }
    /// <summary>
    /// 截止日期
    /// </summary>
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// 患者住院号
    /// </summary>
    public string IptMainId { get; set; }
    /// <summary>
    /// 嘱托类型，1，长期医嘱，2，临时医嘱
    /// </summary>
    public int? OrderType { get; set; }

    /// <summary>
    /// 科室编号
    /// </summary>
    public string DeptId { get; set; }

    /// <summary>
    /// 病区编号
    /// </summary>
    public string WardId { get; set; }

    /// <summary>
    /// 执行科室ID
    /// </summary>
    public string ExecDeptId { get; set; }

    /// <summary>
    /// 住院号
    /// </summary>
    public string IptNo { get; set; }

    /// <summary>
    /// 病床名称
    /// </summary>
    public string BedName { get; set; }

    /// <summary>
    /// 是否执行
    /// </summary>
    public bool? ExecMark { get; set; }

    /// <summary>
    /// 是否作废费用
    /// </summary>
    public bool? CancelFeeMark { get; set; }

    /// <summary>
    /// 是否作废医嘱
    /// </summary>
    public bool? CancelMark { get; set; } = false;
  }
}
