using System;
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.ORM;
using EvtaVia.Tools;
using His.DBModel;
using System.Linq.Expressions;
using EvtaVia.Com;

namespace His.Com.Charge
{
    /// <summary>
    /// 卡日结类
    /// </summary>
    public partial class CardDailySettle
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
        /// 返回日结报表信息详情
        /// </summary>
        public class RetDetail
        {
            /// <summary>
            /// 支付方式集合
            /// </summary>
            public List<Chr_CardDailySettle_Pay> PayData { get; set; }

            /// <summary>
            /// 就诊卡类型数据集
            /// </summary>
            public List<Chr_CardDailySettle_Type> TypeData { get; set; }
        }

        /// <summary>
        /// 生成日结单
        /// </summary>
        public class ArgSettleData
        {
            /// <summary>
            /// 日结单结束时间
            /// </summary>
            public DateTime EndTime { get; set; }
        }

        /// <summary>
        /// 返回生成的日结单信息
        /// </summary>
        public class RetSettleData : RetDetail
        {
            /// <summary>
            /// 日结单主信息
            /// </summary>
            public Chr_CardDailySettle Main { get; set; }
        }

        /// <summary>
        /// 查日结报表
        /// </summary>
        public class RetReport
        {
            /// <summary>
            /// 日结单主信息
            /// </summary>
            public MiniTable MainData { get; set; }

            /// <summary>
            /// 就诊卡类型数据集
            /// </summary>
            public MiniTable TypeData { get; set; }

            /// <summary>
            /// 支付方式集合
            /// </summary>
            public MiniTable PayData { get; set; }
        }

        /// <summary>
        /// 就诊卡日结记录请求
        /// </summary>
        public class ArgGetRecord : ArgPageData
        {
            /// <summary>
            /// 开始时间
            /// </summary>
            public DateTime StartTime { get; set; }

            /// <summary>
            /// 结束时间
            /// </summary>
            public DateTime EndTime { get; set; }
        }
    }
}
