using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 制卡费
    ///</summary>
    [ViewClass(Name = "制卡费", Procedure = "", Type = DbTable.VIEW)]
    public class VChr_MakeFee : EntityViewBase {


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
        /// 名称
        /// </summary>
        public string MakeName { get; set;  }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public int SortNo { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Remark { get; set;  }
        #endregion Model

    }
}
