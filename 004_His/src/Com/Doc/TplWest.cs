using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class TplWest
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
            public Doc_Tpl_WestItem SaveModel { get; set; }
        }

        /// <summary>
        /// 设置组合号参数
        /// </summary>
        public class ArgSetGroupNo
        {
            /// <summary>
            /// 模板ID
            /// </summary>
            public string TplId { get; set; }

            /// <summary>
            /// 处方明细
            /// </summary>
            public string[] ItemIds { get; set; }
        }

        /// <summary>
        /// 取消组合号
        /// </summary>
        public class ArgCancelGroupNo
        {
            /// <summary>
            /// 模板ID
            /// </summary>
            public string TplId { get; set; }

            /// <summary>
            /// 组合号
            /// </summary>
            public string GroupNo { get; set; }
        }
    }
}
