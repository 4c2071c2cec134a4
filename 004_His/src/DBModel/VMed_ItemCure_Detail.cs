/*
 * Represents one detail row of a treatment item view as a flat property set on EntityViewBase,
 * with no logic of its own. Grade, fee type and item type each come as a code and name pair, and
 * nothing here keeps the two halves in step.
 */
namespace His.DBModel
{
    /// <summary>
    /// 诊疗项目
    /// </summary>
    public class VMed_ItemCure_Detail : EvtaVia.ORM.Entitys.EntityViewBase
    {

        public string Id { get; set; }

        public string HosId { get; set; }

        /// <summary>
        /// MainId is a plain string, and this class enforces no link between it and any other
        /// class's Id.
        /// </summary>
        public string MainId { get; set; }


        public string GroupName { get; set; }
        public string ExecDeptId { get; set; }

        public string ExecDeptName { get; set; }

        public string ItemTypeCode { get; set; }

        public string ItemTypeName { get; set; }

        public string ItemId { get; set; }

        public string ItemNo { get; set; }

        public string ItemName { get; set; }

        public string Specs { get; set; }

        public string Unit { get; set; }

        public decimal SellPrice { get; set; }

        public int Count { get; set; }

        /// <summary>
        /// Amount is stored apart from SellPrice and Count, so changing either of them does not
        /// update it.
        /// </summary>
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
