using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class TplHerb
    {
        /// <summary>
        /// 模板数据参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 使用范围
            /// </summary>
            public int UseScene { get; set; }

            /// <summary>
            /// 科室ID
            /// </summary>
            public string DeptId { get; set; }

            /// <summary>
            /// 是否只取使用人为当前用户的
            /// </summary>
            public bool IsCurrUser { get; set; }
        }

        /// <summary>
        /// 保存模板参数返回
        /// </summary>
        public class RetSaveItem
        {
            /// <summary>
            /// 保存失败的属性
            /// </summary>
            public string FailProperty { get; set; }

            /// <summary>
            /// 保存的数据
            /// </summary>
            public Doc_Tpl_HerbItem SaveModel { get; set; }
        }

        /// <summary>
        /// 库存明细参数
        /// </summary>
        public class ArgStockDetail
        {
            /// <summary>
            /// 模板ID
            /// </summary>
            public string TplId { get; set; }

            /// <summary>
            /// 药房科室ID
            /// </summary>
            public string PharmacyId { get; set; }
        }
    }
}
