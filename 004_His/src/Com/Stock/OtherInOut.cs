using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科其它出入库
    /// </summary>
    public class OtherInOut
    {
        #region 药剂科其它出入库

        /// <summary>
        /// 药剂科其它出入库-保存
        /// </summary>
        public class ArgSave : ArgSaveBase
        {
            //其它出入库类型
            public string OtherTypeId { get; set; }

            //其它出入库类型名称
            public string OtherTypeName { get; set; }

            //发出科室
            public string ToDeptId { get; set; }

            //说明
            public string Caption { get; set; }
        }

        /// <summary>
        /// 药剂科其它出入库-查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord
        {
            //记录ID
            public int? RecordId { get; set; }

            //其它出入库类型
            public string OtherTypeId { get; set; }

            //发出科室
            public string ToDeptId { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// 药剂科其它出入库配置
    /// </summary>
    public class OtherInOutType
    {
        #region 药剂科其它出入库配置

        /// <summary>
        /// 药剂科其它出入库类型配置-查询
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //筛选药品
            public bool? IsDrug { get; set; }

            //筛选中药
            public bool? IsHerb { get; set; }

            //筛选非医药
            public bool? IsMat { get; set; }

            //筛选入库
            public bool? IsOtherIn { get; set; }

            //筛选出库
            public bool? IsOtherOut { get; set; }
        }
        #endregion
    }
}
