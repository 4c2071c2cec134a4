using His.Com.Charge;
using His.DBModel;

namespace His.Com.Win.Settle
{
    /// <summary>
    /// 退费通用参数，组件参数
    /// </summary>
    public class SettleArgRefundBase : SettleArgBase
    {
        
    }

}
