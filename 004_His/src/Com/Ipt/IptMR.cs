using System;
using EvtaVia;
using His.DBModel;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院病案
    /// </summary>
    public class IptMR
    {
        #region 数据结构
        

        /// <summary>
        /// 病人基本信息和费用信息及诊断手术信息返回类
        /// </summary>
        public class RetPrintData
        {
            /// <summary>
            /// 病案基本信息
            /// </summary>
            public DBModel.MR_Base BaseData { get; set; }

            /// <summary>
            /// 病案费用信息
            /// </summary>
            public DBModel.MR_Base_Fee FeeData { get; set; }

            /// <summary>
            /// 病案诊断信息
            /// </summary>
            public DictExtend DiagData { get; set; }

            /// <summary>
            /// 病案手术
            /// </summary>
            public DictExtend OperData { get; set; }
        }

        /// <summary>
        /// 病人出院科室统计
        /// </summary>
        public class ArgOutData
        {
            /// <summary>
            /// 表类型
            /// </summary>
            public int TableType { get; set; }

            /// <summary>
            /// 开始时间
            /// </summary>
            public DateTime StartDate { get; set; }

            /// <summary>
            /// 结束时间
            /// </summary>
            public DateTime EndDate { get; set; }
        }

        #endregion
    }
}
