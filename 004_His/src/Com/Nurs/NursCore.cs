using System;
using His.DBModel;

namespace His.Com.Nurs
{
    /// <summary>
    /// 护理基础
    /// </summary>
    public class NursCore
    {
        #region 床位卡

        /// <summary>
        ///床位卡-查询
        /// </summary>
        public class ArgBedCard
        {
            //病区ID
            public string WardId { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }
        }

        #endregion

        #region 设置床位

        /// <summary>
        /// 设置床位-参数
        /// </summary>
        public class ArgSetBed
        {
            //入病区时间
            public DateTime InWardTime { get; set; }

            //床位ID
            public string BedId { get; set; }

            //病人ID
            public string IptMainId { get; set; }

            //护士
            public string NurseId { get; set; }

            //医生
            public string DocId { get; set; }
        }
        #endregion

        #region 病人转床

        /// <summary>
        /// 病人转床-参数
        /// </summary>
        public class ArgSetBedChange
        {
            //转床时间
            public DateTime ChangeTime { get; set; }

            //病人首页ID
            public string IptMainId { get; set; }

            //新床位ID
            public string NewBedId { get; set; }
        }
        #endregion

        /// <summary>
        /// 病人出院-参数
        /// </summary>
        public class ArgOutWard
        {
            //病人首页ID
            public string IptMainId { get; set; }
        }
    }
}
