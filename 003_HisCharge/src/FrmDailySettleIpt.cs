/*
 * Derives from FrmDailySettle and overrides IsIpt to return true, changing only that flag.
 */
namespace His.Charge
{
    public class FrmDailySettleIpt : FrmDailySettle
    {
        protected override bool IsIpt => true;
    }
}
