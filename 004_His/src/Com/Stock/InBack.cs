using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 入库退库
    /// </summary>
    public class InBack
    {
        #region 操作 

        /// <summary>
        /// 保存
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //供应商ID
            public string SupplierId { get; set; }

            //供货单位发票号
            public string SupplierBNo { get; set; }
        }

        /// <summary>
        /// 科室药品记录查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord { }

        /// <summary>
        /// 未退货单据查询
        /// </summary>
        public class ArgCanBackStock
        {
            //供应商ID
            public string SupplierId { get; set; }

            //科室ID
            public string DeptId { get; set; }

            //搜索值
            public string SearchVal { get; set; }
        }
        #endregion
    }
}
