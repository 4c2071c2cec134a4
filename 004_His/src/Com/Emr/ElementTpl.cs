using EvtaVia;

namespace His.Com.Emr
{
   /// <summary>
    /// 元素模板设置
   /// </summary>
    public class ElementTpl
    {
        /// <summary>
        /// 查询入参类
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 元素编码
            /// </summary>
            public string ElementCode { get; set; }
        }
        
    }
}
