using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// Query arguments for config object definitions.
    /// </summary>
    public class CfgObjectDef
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 绑定的窗体
            /// </summary>
            public string ObjName { get; set; }
        }
    }
}
