using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class OptOrderCheck
    {
        /// <summary>
        /// 添加临时数据参数
        /// </summary>
        public class ArgAddTmp
        {
            /// <summary>
            /// 挂号记录ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 具体组合ID
            /// </summary>
            public string ItemGroupId { get; set; }
        }

        /// <summary>
        /// 添加临时数据返回
        /// </summary>
        public class RetAddTmp
        {
            /// <summary>
            /// 临时医嘱
            /// </summary>
            public Doc_Opt_OrderCheck_Tmp CheckItem { get; set; }
        }

        /// <summary>
        /// 医嘱保存返回
        /// </summary>
        public class RetOrderSave
        {
            /// <summary>
            /// 打印数据
            /// </summary>
            public RetPrintData PrintData { get; set; }
        }

        /// <summary>
        /// 医嘱保存参数
        /// </summary>
        public class ArgOrderSave
        {
            /// <summary>
            /// 挂号ID
            /// </summary>
            public string RegId { get; set; }

            /// <summary>
            /// 保存部位
            /// </summary>
            public string CheckTarget { get; set; }
        }
    }
}
