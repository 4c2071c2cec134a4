using System.Collections.Generic;
using System.Data.Common;
using EvtaVia.DBModel;


namespace EvtaVia.Com
{  
    /// <summary>
    /// 拼音农码编码
    /// </summary>
    public class RetEasyCode
    {
        /// <summary>
        /// 拼音码
        /// </summary>
        public string PY { get; set; }
        /// <summary>
        /// 五笔码
        /// </summary>
        public string WB { get; set; }
    }
    /// <summary>
    /// 单表存档查询参数
    /// </summary>
    public class ArgRecordSearch : ArgPageData
    {
        /// <summary>
        /// 模块名称
        /// </summary>
        public string FormName { get; set; }
        /// <summary>
        /// 控件名（默认为null是为dgv_show)
        /// </summary>
        public string DgvName { get; set; }
    }
    /// <summary>
    /// 保存存档参数
    /// </summary>
    public class ArgSaveRecord
    {
        /// <summary>
        /// 存档ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 存档表头记录
        /// </summary>
        public Sys_ADRecord Record { get; set; }
        /// <summary>
        /// 存档明细记录
        /// </summary>
        public List<Sys_ADRecord_Detail> Details { get; set; }
    }    
}
