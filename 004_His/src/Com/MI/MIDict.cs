using EvtaVia;
using His.DBModel;

namespace His.Com.MI
{
    /// <summary>
    /// 医保字典
    /// </summary>
   public class MIDict
    {

        /// <summary>
        /// 医保字典查询参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 字典类型  
            /// </summary>
            public string DictType { get; set; }
        }
    }
}
