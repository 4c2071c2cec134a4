using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 出库接收
    /// </summary>
    public class OutReceive
    {
        /// <summary>
        /// 药品-出入库-出库接收-确认接收
        /// </summary>
        public class ArgSave
        {

            //主表ID
            public string MainId { get; set; }

            //科室ID
            public string DeptId { get; set; }
        }

        /// <summary>
        ///药品-出入库-出库接收查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord { }
    }
}
