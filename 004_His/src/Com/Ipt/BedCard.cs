namespace His.Com.Ipt
{
    /// <summary>
    /// 床位信息卡实体类(包含床位字典和住院主表信息)
    /// </summary>
    public class BedCard
    {
        #region 床位属性
        /// <summary>
        /// 床位Id
        /// </summary>
        public string BedId { get; set; }

        /// <summary>
        /// 床位状态
        /// </summary>
        public int BedStatus { get; set; }

        /// <summary>
        /// 床位信息
        /// </summary>
        public string BedName { get; set; }

        /// <summary>
        /// 住院主表Id
        /// </summary>
        public string IptMainId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string PatName { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        public string IptNo { get; set; }

        /// <summary>
        /// 病人类型
        /// </summary>
        public string SettleTypeName { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public string AgeCaption { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string SexName { get; set; }

        /// <summary>
        /// 科室Id
        /// </summary>
        public string DeptId { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string DeptName { get; set; }

        /// <summary>
        /// 病区ID
        /// </summary>
        public string WardId { get; set; }

        /// <summary>
        /// 病区名
        /// </summary>
        public string WardName { get; set; }

        /// <summary>
        /// 医师Id
        /// </summary>
        public string DocId { get; set; }

        /// <summary>
        /// 医师名
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// 责任护士Id
        /// </summary>
        public string NurseId { get; set; }

        /// <summary>
        /// 责任护士名
        /// </summary>
        public string NurseName { get; set; }

        /// <summary>
        /// 护理等级
        /// </summary>
        public string NuresLevel { get; set; }

        /// <summary>
        /// 入院时间
        /// </summary>
        public string InWardTime { get; set; }

        /// <summary>
        /// 住院天数
        /// </summary>
        public string InWardDays { get; set; }

        /// <summary>
        /// 入院诊断
        /// </summary>
        public string DiagName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Balance { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #endregion
    }
}
