using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;

using His.DBModel;

using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace His.Com.Charge
{
    /// <summary>
    /// 日结类
    /// </summary>
    public partial class DailySettle
    {
        /// <summary>
        /// 返回查看数据
        /// </summary>
        public class RetView
        {
            /// <summary>
            /// 上次结算时间
            /// </summary>
            public DateTime StartTime { get; set; }

            /// <summary>
            /// 现在时间
            /// </summary>
            public DateTime NowTime { get; set; }
        }

        /// <summary>
        /// 日结单请求
        /// </summary>
        public class ArgGetData
        {
            /// <summary>
            /// 日结单结束时间
            /// </summary>
            public DateTime EndTime { get; set; }

            /// <summary>
            /// 操作员ID
            /// </summary>
            public string UserId { get; set; }

            /// <summary>
            /// 系统类型
            /// </summary>
            public int SysType { get; set; }
        }

        /// <summary>
        /// 生成日结单返回
        /// </summary>
        public class RetGetData : RetDetail
        {
            /// <summary>
            /// 返回的日结单主单信息
            /// </summary>
            public Chr_DailySettle Main { get; set; }
        }

        /// <summary>
        /// 日结记录请求类
        /// </summary>
        public class ArgGetRecord:ArgPageData
        {
            /// <summary>
            /// 开始时间
            /// </summary>
            public DateTime StartTime { get; set; }

            /// <summary>
            /// 结束时间
            /// </summary>
            public DateTime EndTime { get; set; }

            /// <summary>
            /// 是否只取当前用户
            /// </summary>
            public bool OnlyCurrUser { get; set; }

            /// <summary>
            /// 收款人ID
            /// </summary>
            public string ChargeUserId { get; set; }

            /// <summary>
            /// 系统类型
            /// </summary>
            public int SysType { get; set; }
        }

        /// <summary>
        /// 返回日结报表信息详情
        /// </summary>
        public class RetDetail
        {
            /// <summary>
            /// 科室收据
            /// </summary>
            public List<Chr_DailySettle_FeeType> FeeTypes { get; set; }

            /// <summary>
            /// 科室支付方式集合
            /// </summary>
            public List<Chr_DailySettle_Pay> Pays { get; set; }

            /// <summary>
            /// 收费支付部分
            /// </summary>
            public List<Chr_DailySettle_Pay> PaysFee { get; set; }

            /// <summary>
            /// 挂号支付部分
            /// </summary>
            public List<Chr_DailySettle_Pay> PaysDep { get; set; }
        }

        /// <summary>
        /// 查询确认对账详情入参
        /// </summary>
        public class ArgGetAckDetail
        {
            /// <summary>
            /// 结账操作员ID
            /// </summary>
            public string UserId { get; set; }

            /// <summary>
            /// 结账截止时间
            /// </summary>
            public DateTime EndTime { get; set; }
        }
    }
}
