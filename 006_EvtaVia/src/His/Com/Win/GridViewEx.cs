using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using His.DBModel;

namespace His.Com.Win
{
    /// <summary>
    /// Grid setups the His forms share.
    /// </summary>
    public static class GridViewEx
    {
        /// <summary>
        /// 住院医嘱分组：the group line (GroupRemark) of the orders of one drug group (same
        /// GroupNo of the same stay) is drawn as one merged cell.
        /// </summary>
        public static void SetIptOrderGridViewGroup(this GridView dgv)
        {
            dgv.AddMergeColumn<Ipt_Order>(nameof(Ipt_Order.GroupRemark), (s, e) =>
                s != null && e != null && s.Id != e.Id && s.GroupNo.IsNotEmpty()
                && s.GroupNo == e.GroupNo && s.IptMainId == e.IptMainId);
        }
    }
}
