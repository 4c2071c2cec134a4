/*
 * Represents one detail row of a test item view as a flat property set on EntityViewBase. It has
 * no methods, so totals and grades are stored values rather than computed ones.
 */
namespace His.DBModel
{
    /// <summary>
    /// 诊疗项目
    /// </summary>
    public class VMed_ItemTest_Detail : EvtaVia.ORM.Entitys.EntityViewBase
    {

        public string Id { get; set; }

        public string HosId { get; set; }

        /// <summary>
        /// MainId is an ordinary string, and this class makes no reference check on it.
        /// </summary>
        public string MainId { get; set; }


        public string GroupName { get; set; }

        public string ItemTypeCode { get; set; }

        public string ItemTypeName { get; set; }

        public string ItemId { get; set; }

        public string ItemNo { get; set; }

        public string ItemName { get; set; }

        public string Specs { get; set; }

        public string Unit { get; set; }

        public decimal SellPrice { get; set; }

        /// <summary>
        /// Count is an int while SellPrice and Amount are decimals. Amount is not recalculated from
        /// the other two here.
        /// </summary>
        public int Count { get; set; }

        public decimal Amount { get; set; }
        public string FeeTypeCode { get; set; }
        public string FeeTypeName { get; set; }

        public bool IsMaterial { get; set; }

        public string MaterialId { get; set; }
        public string MICode { get; set; }
        public bool IsBindMI { get; set; }
        /// <summary>
        /// 等级    1 一级 2 二级 3三级
        /// </summary>
        public string ItemGradeCode { get; set; }

        /// <summary>
        /// 等级    1 一级 2 二级 3三级
        /// </summary>
        public string ItemGradeName { get; set; }

        public string Remark { get; set; }
    }
}
