/*
 * Reuses every DailySettleBLL call and swaps only the controller string, to
 * "Charge/DailySettleIpt".
 */
namespace His.Charge.BLL
{
    class DailySettleIptBLL : DailySettleBLL
    {
        protected override string ControllerName
        {
            get { return "Charge/DailySettleIpt"; }
        }
    }
}
