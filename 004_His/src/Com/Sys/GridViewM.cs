using EvtaVia;

namespace His.Com.Sys
{
    /// <summary>
    /// Query arguments for grid views.
    /// </summary>
    public class GridViewM
    {
        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 窗体名称
            /// </summary>
            public string FormName { get; set; }
            /// <summary>
            /// 表格名称
            /// </summary>
            public string DgvName { get; set; }
        }
        /// <summary>
        /// 批量保存的时候的参数
        /// </summary>
        public class ArgBatAdd
        {
            /// <summary>
            /// 默认参数模型
            /// </summary>
            public His.DBModel.Sys_GridColumn DefModel { get; set; }

            /// <summary>
            /// 列表
            /// </summary>
            public string BatText { get; set; }
        }

    }
}
