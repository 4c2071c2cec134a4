/*
 * Read-only view record combining patient, order and drug fields as plain auto-properties, plus
 * one computed age caption. Unlike the other view records here, it neither implements
 * IStockCountConvert nor calls StockCountTool.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public class VSto_OptExec_Detail : EntityViewBase
    {
        #region 构造方法
        #endregion

        #region 属性

        /// <summary>
        /// 年龄+单位
        /// </summary>
        [EntityAttribute(IsNotField = true)]
        public string AgeCaption
        {
            get
            {
                // Joins Age and AgeUnit with no separator. string.Format renders a null argument
                // as empty, so a null Age leaves only AgeUnit and a null AgeUnit leaves only the
                // number; Age 5 with AgeUnit null gives "5".
                return string.Format("{0}{1}", Age, AgeUnit);
            }
        }


        #endregion

        #region 实体属性

        public string MRNo { get; set; }
        public string SeeNo { get; set; }
        public string PatName { get; set; }
        public int? Age { get; set; }
        public string AgeUnit { get; set; }
        public string SexName { get; set; }
        public string PhoneNo { get; set; }
        public DateTime OrderTime { get; set; }
        public string OrderBNo { get; set; }
        public string OrderDeptName { get; set; }
        public string OrderDocName { get; set; }
        public string Operator { get; set; }
        public bool IsCancel { get; set; }
        public string DeptId { get; set; }
        public string DeptName { get; set; }
        public string HosId { get; set; }
        public string RecordTypeName { get; set; }
        public string DrugCode { get; set; }
        public string DrugName { get; set; }
        public string Specs { get; set; }
        public decimal Count { get; set; }
        public bool IsMinUnit { get; set; }
        public string Unit { get; set; }
        public decimal SellPrice { get; set; }
        public decimal SellPriceFee { get; set; }
        public decimal? SellAmount { get; set; }
        public decimal BuyPrice { get; set; }
        public string FactoryName { get; set; }
        public DateTime AddTime { get; set; }

        #endregion

    }
}
