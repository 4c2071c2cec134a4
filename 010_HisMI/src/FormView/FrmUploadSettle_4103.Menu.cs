using EvtaVia;
using EvtaVia.Extend;
using His.Com.MI.Model;
using His.MI.DaBLL;
using His.MI.Lib;
using System;
using System.Linq;

namespace His.MI.FormView
{
    public partial class FrmUploadSettle_4103
    {
        /// <summary>
        /// Opened from the menu, with no data given: the settlement list is asked of the centre
        /// (4103) by the settle id typed in; closes when none is given.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (CurrData == null && !DesignMode)
            {
                if (!ShowInput(Query4103, "医保结算ID（setl_id）"))
                {
                    BeginInvoke((Action)Close);
                    return;
                }
                SchemaList = new UploadSettleBLL().GetTableSchemas("4103");
            }
            base.OnLoad(e);
        }

        ApiResult Query4103(string setlId)
        {
            if (setlId.IsEmpty()) return ApiResult.RetErr("请输入医保结算ID");
            var ret = HttpMI.Create().MIPost<MI4103_opt>("4103", new { data = new { setl_id = setlId.Trim() } });
            if (!ret.OK) return ApiResult.RetErr("【4103】" + ret.err_msg);
            CurrData = ret.output;
            return ApiResult.RetOK();
        }
    }
}
