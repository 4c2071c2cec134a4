using System;
using His.DBModel;

namespace His.Com.Nurs
{
    /// <summary>
    /// 病区-费用记录
    /// </summary>
    public class NursFee
    {
        #region 费用记录

        /// <summary>
        /// 费用记录-参数
        /// </summary>
        public class ArgNursFee
		{
            //病区ID
            public string WardId { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }

            //类型（0-无效，1-药嘱，2-非药嘱）
            public int OrderType { get; set; }

            //收费状态 0-不限，1-未收费，2-已收费，3-退费
            public int Status { get; set; }

            //截至时间
            public DateTime? EndTime { get; set; }
        }
        #endregion

        #region 项目费用明细-查询

        /// <summary>
        /// 项目费用明细-查询参数
        /// </summary>
        public class ArgFeeDetail
        {
            //病区ID
            public string WardId { get; set; }

            //执行科室
            public string DeptId { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }

            //收费来源 0-表示全部，1-药嘱，2-非药嘱，3-自定义
            public int FeeSource { get; set; }

            //医嘱类型
            public int OrderType { get; set; }

            //医嘱ID
            public string OrderId { get; set; }
        }
        #endregion

        #region 项目划价

        /// <summary>
        ///项目划价-参数
        /// </summary>
        public class ArgFeeAdd
        {
            //计费类型 
            public int FeeType { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }

            //项目ID
            public string ItemId { get; set; }

			//频次
			public int Count { get; set; }

			//计费时间
			public DateTime FeeTime { get; set; }

            //首次用量
            public int FirstCount { get; set; }

            //用药频次
            public string FrequencyCode { get; set; } 
        }

        /// <summary>
        ///项目批量划价-参数
        /// </summary>
        public class ArgFeeAddBat
        {
            
        }
        #endregion

        #region 项目计费创建

        /// <summary>
        /// 项目计费创建-参数
        /// </summary>
        public class ArgFeeCreate
        {
            //病区ID
            public string WardId { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }

            //项目ID
            public string[] NursFeeIds { get; set; }

            //截至时间
            public DateTime EndTime { get; set; }

            //是否全部
            public  bool IsAll { get; set; }

            //计费类型
            public int? FeeType { get; set; }
        }
        #endregion

        #region 项目计费汇总

        /// <summary>
        /// 项目计费汇总
        /// </summary>
        public class ArgFeeGroup
		{
            //病人首页ID
            public string IptMainId { get; set; }
        }
        #endregion

        #region 项目计费数据

        /// <summary>
        /// 项目计费数据
        /// </summary>
        public class ArgFeeData
		{
            //病人首页ID
            public string IptMainId { get; set; }

            //开始时间
            public DateTime StartDate { get; set; }

            //结束时间
            public DateTime EndDate { get; set; }
        }
        #endregion
    }
}
