using System;
using His.DBModel;

namespace His.Com.Nurs
{
    /// <summary>
    /// 住院医嘱处理
    /// </summary>
    public class NursOrder
    {
        #region 复制医嘱
        /// <summary>
        /// 医嘱复制参数
        /// </summary>
        public class ArgCopyOrder
        {
            //病区ID
            public string WardId { get; set; }

            //是否全部复制
            public bool IsAll { get; set; }

            //医嘱ID
            public string[] OrderIds { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }
        }

        /// <summary>
        /// 可复制医嘱
        /// </summary>
        public class ArgOrderData : ArgCopyOrder { }

        /// <summary>
        /// 医嘱复制
        /// </summary>
        public class ArgCopy : ArgCopyOrder
        {
            //复制时间
            public DateTime? CopyTime { get; set; }
        }

        /// <summary>
        /// 医嘱复制取消参数
        /// </summary>
        public class ArgCopyCancel
        {
            //病区ID
            public string WardId { get; set; }

            //医嘱ID
            public string OrderId { get; set; }
        }
        #endregion

        #region 医嘱执行
        /// <summary>
        /// 临时医嘱执行
        /// </summary>
        public class ArgSplitRecord
        {
            //病区ID
            public string WardId { get; set; }

            //医嘱ID
            public string OrderId { get; set; }
        }

        /// <summary>
        /// 临时医嘱执行
        /// </summary>
        public class ArgSplit
        {
            //病区ID
            public string WardId { get; set; }

            //执行时间
            public DateTime SplitTime { get; set; }

            //执行医嘱ID
            public string[] OrderIds { get; set; }

            //是否统一执行
            public bool IsOnce { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }
        }

        /// <summary>
        /// 删除拆分医嘱参数
        /// </summary>
        public class ArgSplitDel
        {
            //拆分医嘱ID
            public string OrderId { get; set; }

            //是否删除最后一次未执行的医嘱
            public bool IsLastSplit { get; set; }
        }
        #endregion

        #region 医嘱编辑

        /// <summary>
        ///医嘱编辑参数
        /// </summary>
        public class ArgEditOrder
        {
            //医嘱ID
            public string OrderId { get; set; }

            //复制新开时间
            public DateTime? CopyNewTime { get; set; }

            //复制停嘱时间
            public DateTime? CopyStopTime { get; set; }
            //复制撤销时间
            public DateTime? CopyCancelTime { get; set; }
        }
        #endregion
    }
}
