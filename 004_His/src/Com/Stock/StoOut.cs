using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科出库参数
    /// </summary>
    public class StoOut
    {
        #region 药剂科出库-保存

        /// <summary>
        /// 药剂科出库参数
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //发出科室
            public string ToDeptId { get; set; }
        }

        /// <summary>
        /// 药品-出入库-药剂科出库查询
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
        /// 药剂科一键清出参数
        /// </summary>
        public class ArgOutAll
        {
            //科室ID
            public string DeptId { get; set; }
        }
        #endregion
    }
}
