using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 科室药品-出库退库
    /// </summary>
    public class OutBack
    {
        #region 药剂科-出库退库 

        /// <summary>
        /// 退货
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //发出科室
            public string ToDeptId { get; set; }

            //说明
            public string Caption { get; set; }
        }

        /// <summary>
        /// 科室药品记录查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord
        {
            //接收科室
            public string ToDeptId { get; set; }

            //接收状态
            public bool? IsReceive { get; set; }

            //出库状态
            public bool? IsCancel { get; set; }
        }

        /// <summary>
        /// 未退货单据查询
        /// </summary>
        public class ArgCanBackStock
        {
            //科室ID
            public string DeptId { get; set; }

            //发出科室
            public string ToDeptId { get; set; }

            //搜索值
            public string SearchVal { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// 出库退库-退库接收
    /// </summary>
    public class OutBackReceive
    {
        #region 药剂科-出库退库-退库接收

        /// <summary>
        /// 药品-出入库-退库接收-确认接收
        /// </summary>
        public class ArgSave
        {

            //主表ID
            public string MainId { get; set; }

            //科室ID
            public string DeptId { get; set; }
        }

        /// <summary>
        ///药品-出入库-退库接收查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord { }
        #endregion
    }
}
