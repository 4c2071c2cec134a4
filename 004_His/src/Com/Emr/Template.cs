using System.Collections.Generic;

namespace His.Com.Emr
{
    /// <summary>
    /// 模板设计数据传参
    /// </summary>
    public class Template
    {
        /// <summary>
        /// 树数据结构用这个
        /// </summary>
        public class ArgSearch
        {
            public bool? IsTree { get; set; }
            /// <summary>
            /// 是否门诊模板
            /// </summary>
            public bool? IsOutpatient { get; set; }
            /// <summary>
            /// 是否住院模板
            /// </summary>
            public bool? IsInpatient { get; set; }

            public bool? IsOnlyImport { get; set; }
            /// <summary>
            /// 职称类型
            /// </summary>
            public string EmpType { get; set; }
            public bool IsCreate { get; set; }
            /// <summary>
            /// 搜索方式
            /// 编号，名称，助记码
            /// </summary>
            public string SearchVal { get; set; }
        }
        /// <summary>
        /// 移动模板位置传参
        /// </summary>
        public class ArgMoveParent
        {
            /// <summary>
            /// 模板Id
            /// </summary>
            public string TplId { get; set; }
            /// <summary>
            /// 新父模板Id
            /// </summary>
            public string NewPId { get; set; }
        }
        /// <summary>
        /// 保存模板文件传参
        /// </summary>
        public class ArgSaveData
        {
            /// <summary>
            /// 模板Id
            /// </summary>
            public string TplId { get; set; }
            /// <summary>
            /// 模板文件
            /// </summary>
            public byte[] TplData { get; set; }
            /// <summary>
            /// TplData反序列化后的模板引用的元素
            /// </summary>
            public List<DBModel.Emr_TemplateItem> TplItems { get; set; }
        }
    }
}
