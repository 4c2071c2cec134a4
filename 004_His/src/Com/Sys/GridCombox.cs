using EvtaVia;
using His.Com.Sys;
using System.Collections.Generic;

namespace His.Com.Sys
{
    /// <summary>
    /// combox的下拉框设置
    /// </summary>
    public class GridCombox
    {

        /// <summary>
        /// 查询值
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// 窗体名称
            /// </summary>
            public string FixedFormName { get; set; }

        }


        /// <summary>
        /// 显示下拉框内容的参数
        /// </summary>
        public class ArgSearchColumn : ArgPageData
        {

            /// <summary>
            /// 外观表id
            /// </summary>
            public string MainId { get; set; }
        }
        /// <summary>
        /// The main combo config and its columns, returned together.
        /// </summary>
        public class RetConfig
        {
            /// <summary>
            /// 窗体的列表框
            /// </summary>
            public List<His.DBModel.Sys_GridCombox> MainConfig { get; set; }

            /// <summary>
            /// 窗体的列表框的列表框
            /// </summary>
            public List<His.DBModel.Sys_GridCombox_Column> ColumnConfig { get; set; }
        }

        /// <summary>
        /// 下拉框配置导入配置
        /// </summary>
        public class ArgImp
        {
            /// <summary>
            /// 源配置主表ID
            /// </summary>
            public string SrcMainId { get; set; }
            /// <summary>
            /// 目标配置主表ID
            /// </summary>
            public string TarMainId { get; set; }
        }

    }
}
