using System.Collections.Generic;
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 门诊科室发药
    /// </summary>
    public class OptExec
    {
        #region 门诊科室发药

        /// <summary>
        /// 门诊发药-科室发药发药
        /// </summary>
        public class ArgSaveOut
        {
            //医嘱ID
            public string OrderId { get; set; }

            //追溯码
            public List<string> TraceCodes { get; set; }

            //是否校验追溯码
            public bool VerifyTraceCodes { get; set; }
        }

        /// <summary>
        /// 门诊发药-科室退药
        /// </summary>
        public class ArgSaveBack
        {
            //主表ID
            public string MainId { get; set; }

            //是否校验追溯码
            public bool VerifyTraceCodes { get; set; }

            //追溯码
            public List<string> TraceCodes { get; set; }
        }

        /// <summary>
        /// 门诊发药-记录查询
        /// </summary>
        public class ArgRecord : ArgStoMainRecord
        {
            //库存类型
            public int? StoType { get; set; }

            //医嘱类型下限
            public int? OrderTypeMin { get; set; }

            //医嘱类型上限
            public int? OrderTypeMax { get; set; }
        }

        /// <summary>
        /// 门诊发药-明细查询
        /// </summary>
        public class ArgDetails : ArgPageData
        {
            //主表ID
            public string MainId { get; set; }
        }

        /// <summary>
        /// 门诊发药-医嘱添加项目
        /// </summary>
        public class ArgOrderItemAdd
        {
            //医嘱ID
            public string OrderId { get; set; }

            //项目ID
            public string[] ItemIds { get; set; }

            //数量
            public int[] Counts { get; set; }
        }
        #endregion
    }
}
