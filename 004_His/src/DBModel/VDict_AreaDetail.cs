using EvtaVia.Tools;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    /// <summary>
    /// 详细地址库
    /// </summary>
    public class VDict_AreaDetail : EntityViewBase
    {
        /// <summary>
        /// 地址代码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 地址名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 地址名称拼音
        /// </summary>
        public string AreaNamePY { get; set; }
    }
}
