using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科入库参数
    /// </summary>
    public class StoIn
    {
        #region 药剂科入库参数 

        /// <summary>
        /// 药剂科入库保存
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //供货单位
            public string SupplierId { get; set; }

            //供货单位发票号
            public string SupplierBNo { get; set; }
        }

        /// <summary>
        /// 药剂科入库查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord
        {
            //查询类型
            public int RecordType { get; set; }
        }
        #endregion
    }
}
