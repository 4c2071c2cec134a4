namespace His.Com.Win.MI
{
    /// <summary>
    /// 医保住院服务操作类型
    /// </summary>
    public enum EmMIIptAction
    {
        /// <summary>
        /// 医保读卡
        /// </summary>
        医保读卡 = 201,
        /// <summary>
        /// 入院登记
        /// </summary>
        入院登记 = 202,
        /// <summary>
        /// 入院办理
        /// </summary>
        入院办理 = 203,
        /// <summary>
        /// 入院撤销
        /// </summary>
        入院撤销 = 204,
       
        /// <summary>
        /// 费用上传
        /// </summary>
        费用上传 = 205,
        /// <summary>
        /// 费用撤销
        /// </summary>
        费用撤销 = 206,
        /// <summary>
        /// 出院办理
        /// </summary>
        出院办理 = 207,
        /// <summary>
        /// 出院撤销
        /// </summary>
        出院撤销=208,
      
        /// <summary>
        /// 入院信息变更（出院时候的费用分解）
        /// </summary>
        入院信息变更=209,
        /// <summary>
        /// 冲正
        /// </summary>
        冲正 = 99,
        /// <summary>
        /// 查询费用明细
        /// </summary>
        查询费用明细 = 210
    }
}
