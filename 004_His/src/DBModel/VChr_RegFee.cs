using System;
using EvtaVia.ORM.Descriptions;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    ///<summary>
    /// 挂号费
    ///</summary>
    [ViewClass(Name = "挂号费", Procedure = "", Type = DbTable.VIEW)]
    public class VChr_RegFee : EntityViewBase {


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
        public int SortNo { get; set;  }
        /// <summary>
        /// 挂号级别名称
        /// </summary>
        public string LeveName { get; set;  }
        /// <summary>
        /// 挂号费总计
        /// </summary>
        public decimal Amount { get; set;  }
        /// <summary>
        /// 病历本工本费
        /// </summary>
        public decimal MRBookAmount { get; set;  }
        /// <summary>
        /// 
        /// </summary>
        public string Remark { get; set;  }
        #endregion Model

    }
}
