namespace His.Com.Charge
{
    /// <summary>
    /// 就诊卡-卡交易记录
    /// </summary>
    public enum EmCardRecordType
    {
        /// <summary>
        /// 建卡
        /// </summary>
        建卡 = 1,

        /// <summary>
        /// 充值
        /// </summary>
        充值 = 3,

        /// <summary>
        /// 退款
        /// </summary>
        退款 = -4,

        /// <summary>
        /// 销卡
        /// </summary>
        销卡 = -5,

        /// <summary>
        /// 押金退还
        /// </summary>
        押金退还 = -6,

        /// <summary>
        /// 收费扣款
        /// </summary>
        结算收费 = -101,

        /// <summary>
        /// 结算冲正
        /// </summary>
        结算收费冲正 = 101,

        /// <summary>
        /// 结算退款
        /// </summary>
        结算退款 = 102,

        /// <summary>
        /// 结算退款冲正
        /// </summary>
        结算退款冲正 = -102,

        /// <summary>
        /// 挂失
        /// </summary>
        挂失 = 201,

        /// <summary>
        /// 解除挂失
        /// </summary>
        解除挂失 = 202
    }
}
