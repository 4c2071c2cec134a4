/*
 * Holds only an upload batch number, the same field that the 3275 result returns.
 */
namespace His.Com.MI.Model
{
    public class MI3276_ipt
    {
        public string upld_btch_no { get; set; }
    }
}
