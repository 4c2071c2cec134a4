using His.DBModel;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 收费参数基类
    /// </summary>
    public class SettleArgChargeBase : SettleArgBase
    {
        /// <summary>
        /// 结算单号
        /// </summary>
        public string SettleNo { get; set; }
    }
}
