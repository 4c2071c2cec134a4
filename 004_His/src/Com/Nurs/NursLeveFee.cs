using EvtaVia;
using His.DBModel;

namespace His.Com.Nurs
{
    /// <summary>
    /// 护理等级标准
    /// </summary>
    public class NursLeveFee
    {
        #region 护理等级标准配置
        /// <summary>
        /// 护理等级标准查询
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            //护理等级
            public string NursLeve { get; set; }
        }
        #endregion
    }
}
