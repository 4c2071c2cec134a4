using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 就诊卡充值记录
    ///</summary>
    [ViewClass(Name = "就诊卡充值记录", Procedure = "", Type = DbTable.VIEW)]
    public class VChr_CardRecord : EntityViewBase {


        #region Model

        /// <summary>
        /// 
        /// </summary>
        public string Id { get; set;  }
        /// <summary>
        /// 医院ID
        /// </summary>
        public string HosId { get; set;  }
        /// <summary>
        /// 住院号
        /// </summary>
        public string MRNo { get; set;  }
        /// <summary>
        /// 1:居民身份证，2:保险卡，3:其他证件
        /// </summary>
        public string IDType { get; set;  }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDNo { get; set;  }
        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatName { get; set;  }
        /// <summary>
        /// 性别
        /// </summary>
        public string SexCode { get; set;  }
        /// <summary>
        /// 性别名称
        /// </summary>
        public string SexName { get; set;  }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? Birthday { get; set;  }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string PhoneNo { get; set;  }
        /// <summary>
        /// 病人类型
        /// </summary>
        public string GroupId { get; set;  }
        /// <summary>
        /// 常用联系人
        /// </summary>
        public string RelationId { get; set;  }
        /// <summary>
        /// 病人档案
        /// </summary>
        public string PatInfoId { get; set;  }
        /// <summary>
        /// 挂号记录ID
        /// </summary>
        public string RegId { get; set;  }
        /// <summary>
        /// 就诊卡
        /// </summary>
        public string CardId { get; set;  }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set;  }
        /// <summary>
        /// 0:充值，1:消费
        /// </summary>
        public int RecordType { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string RecordTypeName { get; set;  }
        /// <summary>
        /// 结算方式
        /// </summary>
        public string PayCode { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string PayName { get; set;  }
        /// <summary>
        /// 发生金额
        /// </summary>
        public decimal Amount { get; set;  }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal Balance { get; set;  }
        /// <summary>
        /// 发生金额有的已经预充值了，还有的没有
        /// </summary>
        public decimal AmountDeposit { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public bool IsCancel { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public DateTime? CancelTime { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string CancelRemark { get; set;  }
        /// <summary>
        /// 操作人
        /// </summary>
        public string AddUserName { get; set;  }
        /// <summary>
        /// 操作人
        /// </summary>
        public string AddUserId { get; set;  }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AddTime { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Remark { get; set;  }
        #endregion Model

    }
}
