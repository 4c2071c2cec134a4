using EvtaVia;
using His.DBModel;

namespace His.Com
{
    /// <summary>
    /// 病人信息
    /// </summary>
    public class PatInfo
    {
        #region 病人信息搜索

        /// <summary>
        /// 病人信息搜索
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //搜索类型 0-门诊状态搜索；1-门诊诊断；2-住院诊断；3-住院状态搜索
            public int SearchType { get; set; }
        }
        #endregion
    }
}
