using EvtaVia;

namespace His.Com.Ipt
{
    /// <summary>
    /// 组床
    /// </summary>
    public class BedGroup
    {
        /// <summary>
        /// 组床入参类
        /// </summary>
        public class ArgSearch : ArgPageData
        {
        }
        #region 组床费用
        /// <summary>
        /// 修改组床费用入参
        /// </summary>
        public class ArgBedGroupFee
        {
            /// <summary>
            /// 组床ID
            /// </summary>
            public string GroupId { get; set; }

            /// <summary>
            /// 项目ID
            /// </summary>
            public string ItemId { get; set; }

            /// <summary>
            /// 数量
            /// </summary>
            public int Count { get; set; }

             
        }
        #endregion
    }
}
