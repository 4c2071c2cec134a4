/*
 * Argument and result shapes for loading one client's configuration by its hardware serial number
 * or that number's MD5.
 */
using EvtaVia;
using His.Com.Enums;

namespace His.Com.Sys
{
    public class CfgClient
    {
        /// <summary>
        /// Adds nothing beyond the inherited paging fields.
        /// </summary>
        public class ArgSearch : ArgPageData
        {
        }
        /// <summary>
        /// 查询配置参数
        /// </summary>
        public class ArgConfig
        {
            /// <summary>
            /// 客户端硬件编号
            /// </summary>
            public string ClientSN { get; set; }
            /// <summary>
            /// 机器编号MD5
            /// </summary>
            public string ClientSN_MD5 { get; set; }
        }
        /// <summary>
        /// Returns the client's id with its configuration held in a DictExtend.
        /// </summary>
        public class RetConfig
        {
            /// <summary>
            /// 客户端的编号
            /// </summary>
            public string ClientId { get; set; }
            /// <summary>
            /// 客户端的配置
            /// </summary>
            public DictExtend ClientConf { get; set; }
        }
    }
}
