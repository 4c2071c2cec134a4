using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Doc
{
    public partial class TplOrder
    {
        /// <summary>
        /// 模板数据参数
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 模板类型
            /// </summary>
            public int TplType { get; set; }
        }

        /// <summary>
        /// 详情行添加参数
        /// </summary>
        public class ArgDetailAdd
        {
            /// <summary>
            /// 医嘱处方主ID
            /// </summary>
            public string MainId { get; set; }

            /// <summary>
            /// 组合分类，1检验 2检查  3治疗 4材料
            /// </summary>
            public int GroupType { get; set; }

            /// <summary>
            /// 组合ID
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// 执行科室ID
            /// </summary>
            public string ExecDeptId { get; set; }
        }

        /// <summary>
        /// 获取公共项目具体项目明细参数
        /// </summary>
        public class ArgGetGroupItemDetail
        {
            /// <summary>
            /// 组合分类ID
            /// </summary>
            public int GroupType { get; set; }

            /// <summary>
            /// 组合ID
            /// </summary>
            public string ItemGroupId { get; set; }
        }
    }
}
