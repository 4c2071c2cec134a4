using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科药品库存
    /// </summary>
    public class StoDept
    {
        #region 科室药品-搜索

        /// <summary>
        /// 科室药品-搜索
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //门诊
            public bool? IsOpt { get; set; }

            //住院
            public bool? IsIpt { get; set; }

            //库房类型
            public int? StoType { get; set; }

            //只使用本机构库存数据
            public bool CurrDept { get; set; }

            //关联机构ID
            public string RelatDeptId { get; set; }

            //只使用本关联机构库存数据
            public bool CurrRealtDept { get; set; }

            //执行状态
            public bool? IsExec { get; set; }
        }

        #endregion
    }
}
