using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;
using EvtaVia.Tools;

namespace His.Com.Charge
{
    /// <summary>
    /// 手工记账静态类
    /// </summary>
    public partial class MakeFee
    {
        /// <summary>
        /// 查询手工记账记录参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 记账类型
            /// </summary>
            public int MakeType { get; set; }
        }
    }
}
