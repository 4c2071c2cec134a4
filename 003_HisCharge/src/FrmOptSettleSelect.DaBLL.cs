/*
 * Fetches order data for the settle-selection form through two web API routes on BLLBase: a typed
 * list of Doc_Opt_Order rows, and one order's item detail converted to a DataTable for a grid.
 */
using EvtaVia;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.DBModel;
using System.Data;
using System.Windows.Forms;

namespace His.Charge
{
    partial class FrmOptSettleSelect
    {
        class DaBLL : BLLBase
        {
            /// <summary>
            /// 检索医嘱
            /// </summary>
            [WebApi("api/Doc/OptOrderRecord/GetOrderData")]
            public ApiResultList<Doc_Opt_Order> GetOrderData(His.Com.Doc.OptOrderRecord.ArgSearch arg)
            {
                return base.GetResultList<Doc_Opt_Order>(arg);
            }


            /// <summary>
            /// 检索医嘱项目
            /// </summary>
            [WebApi("api/Doc/OptOrderRecord/GetOrderItem")]
            public DataTable GetOrderItem(His.Com.Doc.OptOrderRecord.ArgOrderItem arg)
            {
                var minTable = base.GetModel<MiniTable>(arg);
                // Yields null when no MiniTable comes back, which leaves the bound grid without
                // rows.
                return minTable?.ToDataTable();
            }
        }
    }
}
