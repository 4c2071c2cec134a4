using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科调价单
    /// </summary>
    public class PriceAlter
    {
        #region 药剂科调价

        /// <summary>
        /// 药剂科调价-保存
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //说明
            public string Caption { get; set; }
        }

        /// <summary>
        ///药品调价-单据查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord { }

        /// <summary>
        ///药品调价-明细查询
        /// </summary>
        public class ArgDetails : ArgPageData
        {
            //主键ID
            public string MainId { get; set; }
        }

        /// <summary>
        ///药品-调价单录入中-添加药品
        /// </summary>
        public class RetTmpAdd
        {
            //属性名称
            public string PropertyName { get; set; }

            //添加药品成功
            public Sto_PriceAlter_Detail_Tmp AddModel { get; set; }
        }
        #endregion
    }
}
