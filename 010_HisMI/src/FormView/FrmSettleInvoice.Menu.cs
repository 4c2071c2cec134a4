using EvtaVia;
using EvtaVia.Extend;
using His.MI.DaBLL;
using System;
using System.Linq;

namespace His.MI.FormView
{
    public partial class FrmSettleInvoice
    {
        /// <summary>
        /// Opened from the menu, with no settlement given: the settlement is asked for by its
        /// settle id (setl_id), outpatient first; closes when none is given.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (OptSettleData == null && IptSettleData == null && !DesignMode)
            {
                if (!ShowInput(FindSettle, "医保结算ID（setl_id）"))
                {
                    BeginInvoke((Action)Close);
                    return;
                }
            }
            base.OnLoad(e);
        }

        ApiResult FindSettle(string setlId)
        {
            if (setlId.IsEmpty()) return ApiResult.RetErr("请输入医保结算ID");
            var arg = new His.Com.MI.MISettleRecord.ArgSearch { StartDate = new DateTime(2000, 1, 1), EndDate = DateTime.Today, SearchVal = setlId.Trim(), PageSize = 10 };
            OptSettleData = new MISettleRecordBLL().GetList(arg).data?.FirstOrDefault(s => s.setl_id == arg.SearchVal);
            if (OptSettleData == null) IptSettleData = new MISettleRecordIptBLL().GetList(arg).data?.FirstOrDefault(s => s.setl_id == arg.SearchVal);
            return OptSettleData != null || IptSettleData != null ? ApiResult.RetOK() : ApiResult.RetErr("未找到医保结算：" + setlId);
        }
    }
}
