using System;

namespace His.Com.Nurs
{
    /// <summary>
    /// 住院医嘱打印
    /// </summary>
    public class IptPrint
    {
        #region 住院医嘱打印-查询记录列表

        /// <summary>
        /// 住院医嘱打印-查询记录列表-查询参数
        /// </summary>
        public class ArgRecord
			{
            //开始日期
            public DateTime StartDate { get; set; }

            //结束日期
            public DateTime EndDate { get; set; }

            //病区ID
            public string WardId { get; set; }

            //关键字查询
            public string SearchVal { get; set; }

            //打印样式ID
            public string PrintId { get; set; }
        }

        /// <summary>
        /// 住院医嘱打印-查询记录列表-返回参数
        /// </summary>
        public class RetRecord
        {
            //是否选中
            public bool IsSelected { get; set; }

            //ID
            public string Id { get; set; }

            //病人名称
            public string PatName { get; set; }

            //住院号
            public string IptNo { get; set; }

            //床位
            public string BedName { get; set; }

            //添加时间
            public DateTime? AddTime { get; set; }

            //打印样式
            public string Caption { get; set; }
        }
        #endregion

        #region 住院医嘱打印-查看记录

        /// <summary>
        /// 住院医嘱打印-查看记录-查询参数
        /// </summary>
        public class ArgRecordView
		{
            //开始日期
            public DateTime StartDate { get; set; }

            //结束日期
            public DateTime EndDate { get; set; }

            //打印样式ID
            public string PrintId { get; set; }

            //病区
            public string WardId { get; set; }
            
            //打印参数
            public string[] MainIds { get; set; }

            //是否打印全部
            public bool IsAll { get; set; }
        }
        #endregion
    }
}
