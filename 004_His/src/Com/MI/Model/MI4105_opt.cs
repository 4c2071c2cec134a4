namespace His.Com.MI.Model
{
    /// <summary>
    /// 住院结算统计出参
    /// </summary>
    public class MI4105_opt
    {
        /// <summary>
        /// Count of settlements not yet submitted; int counters default to zero when absent.
        /// </summary>
        public int not_submit_cnt { get; set; }
        /// <summary>
        /// 提交数
        /// </summary>
        public int submitted_cnt { get; set; }
        /// <summary>
        /// 通过数
        /// </summary>
        public int pass_cnt { get; set; }
        /// <summary>
        /// 不通过数
        /// </summary>
        public int not_pass_cnt { get; set; }
        /// <summary>
        /// 医院反馈数
        /// </summary>
        public int hospital_submit_cnt { get; set; }
        /// <summary>
        /// 需人工上传数
        /// </summary>
        public int need_upload_cnt { get; set; }
    }
}
