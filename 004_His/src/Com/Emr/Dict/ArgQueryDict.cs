using EvtaVia;
using His.DBModel;

namespace His.Com.Emr.Dict
{
    /// <summary>
    /// 查询字典入参类
    /// </summary>
    public class ArgQueryDict : ArgPageData
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public string DataType { get; set; }
    }
}
