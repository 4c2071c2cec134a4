using System;
using System.Collections.Generic;
using EvtaVia;
using His.DBModel;

namespace His.Com.Stock
{
    /// <summary>
    /// 药剂科药品结算
    /// </summary>
    public class StoSettle
    {
        #region ViewModel
        /// <summary>
        /// 药剂科药品结算-结算月份查询
        /// </summary>
        public class ViewModel
        {
            //开始月份
            public DateTime StartTime { get; set; }
        }
        #endregion

        #region 药剂科药品结算-结算

        /// <summary>
        /// 药剂科药品结算-结算
        /// </summary>
        public class ArgGetSettle
        {
            //结算科室
            public string DeptId { get; set; }

            //结算截止时间
            public DateTime EndTime { get; set; }

            //忽略检查
            public bool IsIgnoreVerify { get; set; }
        }

        /// <summary>
        /// 药剂科药品-药品结算-结算药品返回
        /// </summary>
        public class RetSettleData
        {
            //结算主单
            public List<Sto_Settle> SettleMain { get; set; }

            //结算明细
            public List<Sto_Settle_Detail> SettleDetail { get; set; }
        }

        /// <summary>
        /// 药剂科药品结算-查询
        /// </summary>
        public class ArgGetRecord : ArgPageData
        {
            //本机构ID
            public string DeptId { get; set; }

            //开始日期
            public DateTime StartDate { get; set; }

            //截至日期
            public DateTime EndDate { get; set; }
        }

        /// <summary>
        /// 药剂科药品-药品结算-导出结算数据
        /// </summary>
        public class ArgOutData
        {
            //结算ID
            public string SettleId { get; set; }

            //数据类型 0-全部，1-药品明细，2-系统未结算
            public int OutType { get; set; }
        }
        #endregion
    }
}
