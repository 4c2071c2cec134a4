/*
 * Derives from FrmDailySettleRecord and overrides IsIpt to return true, changing only that flag.
 */
namespace His.Charge
{
    public class FrmDailySettleRecordIpt : FrmDailySettleRecord
    {
        protected override bool IsIpt => true;
    }
}
