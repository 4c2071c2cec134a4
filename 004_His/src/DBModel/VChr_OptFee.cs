using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// Chr_OptFee;Chr_OptFeeDetail
    ///</summary>
    [ViewClass(Name = null, Procedure = "", Type = DbTable.VIEW)]
    public class VChr_OptFee : EntityViewBase {


        #region Model

        /// <summary>
        /// 
        /// </summary>
        public string HosId { get; set;  }
        /// <summary>
        /// 交款单
        /// </summary>
        public string BNo { get; set;  }
        /// <summary>
        /// 处方笺号
        /// </summary>
        public string ChargeNo { get; set;  }
        /// <summary>
        /// 结算类别
        /// </summary>
        public string SettleType { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string SettleTypeName { get; set;  }
        /// <summary>
        /// 就诊号
        /// </summary>
        public string SeeNo { get; set;  }
        /// <summary>
        /// 病历号
        /// </summary>
        public string MRNo { get; set;  }
        /// <summary>
        /// 姓名
        /// </summary>
        public string PatName { get; set;  }
        /// <summary>
        /// 年龄
        /// </summary>
        public int? Age { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string AgeUnit { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string SexName { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string PhoneNo { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string FeeTypeCode { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string FeeTypeName { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ItemGroupName { get; set;  }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ItemNo { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ItemName { get; set;  }
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get; set;  }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set;  }
        /// <summary>
        /// 执行价改变
        /// </summary>
        public int SellPriceChange { get; set;  }
        /// <summary>
        /// 执行价改变时原值
        /// </summary>
        public decimal? SellPriceSrc { get; set;  }
        /// <summary>
        /// 执行单价，记账单价
        /// </summary>
        public decimal SellPrice { get; set;  }
        /// <summary>
        /// 医嘱数量
        /// </summary>
        public decimal ChargeCount { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public decimal Amount { get; set;  }
        /// <summary>
        /// 计费人员
        /// </summary>
        public string ChargeUserName { get; set;  }
        /// <summary>
        /// 执行科室
        /// </summary>
        public string ExecDeptId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ExecDeptName { get; set;  }
        /// <summary>
        /// 医师
        /// </summary>
        public string AddDocId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string AddDocName { get; set;  }
        /// <summary>
        /// 医师科室
        /// </summary>
        public string DoctorDeptId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string DoctorDeptName { get; set;  }
        /// <summary>
        /// 开单科室:开医嘱时所在的科室
        /// </summary>
        public string AddDeptName { get; set;  }
        /// <summary>
        /// 是否退费
        /// </summary>
        public bool IsRefund { get; set;  }
        /// <summary>
        /// 是否执行
        /// </summary>
        public bool IsExec { get; set;  }
        /// <summary>
        /// 开单医师的用户ID
        /// </summary>
        public string AddUserId { get; set;  }
        /// <summary>
        /// 计价时间
        /// </summary>
        public DateTime AddTime { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Remark { get; set;  }
        #endregion Model

    }
}
