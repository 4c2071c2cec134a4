namespace EvtaVia.Com
{
    /// <summary>
    /// 查询报表参数项
    /// </summary>
    public class ReportArg
    {
        /// <summary>
        /// 请求模型
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 报表表头ID
            /// </summary>
            public string MainId { get; set; }
        }
    }
}
