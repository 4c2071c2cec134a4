using EvtaVia;
using His.Com.Enums;

namespace His.Com.Sys
{
    /// <summary>
    /// Query arguments for configuration dictionaries.
    /// </summary>
    public class CfgDict
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 医院id
            /// </summary>
            public string HosId { get; set; }
            /// <summary>
            /// 配置类型
            /// </summary>
            public int CfgType { get; set; }

            /// <summary>
            /// 是否是客户端配置
            /// </summary>
            public bool? IsClient { get; set; }
        }
    }
}
