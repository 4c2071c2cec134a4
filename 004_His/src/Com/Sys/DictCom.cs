using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// 字典数据设置
    /// </summary>
    public class DictCom
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 查询类型数据类型之前的数据
            /// </summary>
            public int? DictType { get; set; }
            
            /// <summary>
            /// 可以查询数组的数据
            /// </summary>
            public int[] DictTypes { get; set; }
            /// <summary>
            /// 字典类型的编码
            /// </summary>
            public string DictCode { get; set; }
        }
    }
}
