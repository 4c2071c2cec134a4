using EvtaVia;

namespace His.Com.Emr
{
    /// <summary>
    /// 文档元素
    /// </summary>
    public class Element
    {
        /// <summary>
        /// 查询入参类
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 元素类型
            /// </summary>
            public string Category { get; set; }

            /// <summary>
            /// 元素编码
            /// </summary>
            public string EleCode { get; set; }

            /// <summary>
            /// 门诊是否使用
            /// </summary>
            public bool? IsOpt { get; set; }

            /// <summary>
            /// 住院是否使用
            /// </summary>
            public bool? IsIpt { get; set; }
        }
    }
}
