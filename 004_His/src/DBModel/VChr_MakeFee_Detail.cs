using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 制卡费明细
    ///</summary>
    [ViewClass(Name = "制卡费明细", Procedure = "", Type = DbTable.VIEW)]
    public class VChr_MakeFee_Detail : EntityViewBase {


        #region Model

        /// <summary>
        /// 
        /// </summary>
        public string Id { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string HosId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string MainId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string MainName { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ItemId { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ItemNo { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string ItemName { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Specs { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Unit { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public int Count { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public decimal SellPrice { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public decimal Amount { get; set;  }
        /// <summary>
        /// REG:挂号费，OPT:门诊费，MAT:材料
        /// </summary>
        public string FeeTypeCode { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string FeeTypeName { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Remark { get; set;  }
        #endregion Model

    }
}
