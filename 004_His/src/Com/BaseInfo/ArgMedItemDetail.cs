using His.DBModel;

namespace His.Com.BaseInfo
{
    /// <summary>
    /// 项目集合-检验子项维护
    /// </summary>
    public class ArgMedItemDetail
    {
        /// <summary>
        /// 项目集合的项目id
        /// </summary>
        public string MainId { get; set; }
        /// <summary>
        /// 检验子项id
        /// </summary>
        public string ItemId { get; set; }
        /// <summary>
        /// 检验组的子项目数量
        /// </summary>
        public int Count { get; set; }
    }
}
