/*
 * Outpatient dispensing calls under the Stock/OptExec controller name. Order search and order
 * print data carry explicit routes under Doc/OptOrderRecord instead. Saves, trace code checks,
 * record lists and item adds go through the inherited helpers.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using His.Com;
using static His.Com.Doc.OptOrderRecord;
using static His.Com.Stock.OptExec;
using His.DBModel;
using System.Data;

namespace His.Stock.DaBLL
{
	class OptExecBLL : BaseStoBLL
	{
		protected override string ControllerName => "Stock/OptExec";

		[WebApi("api/Doc/OptOrderRecord/GetOrderData")]
		public ApiResultList<Doc_Opt_Order> GetOrderData(His.Com.Doc.OptOrderRecord.ArgSearch arg)
		{
			return GetResultList<Doc_Opt_Order>(arg);
		}

		/// <summary>
		/// 追溯码校验
		/// </summary>
		public ApiResult TraceCodeVerify(ArgSaveOut arg)
		{
			return GetResult(arg);
		}

		public DataTable GetOrderDetail(string orderId)
		{
			// The order id is wrapped in ArgId, the detail comes back as a MiniTable, and that
			// table is converted to a DataTable for the caller.
			var mt = GetModel<EvtaVia.Tools.MiniTable>(new ArgId(orderId));
			return mt.ToDataTable();
		}

		[WebApi("api/Doc/OptOrderRecord/GetPrintData")]
		public ApiResult<RetPrintData> GetOrderPrintData(ArgPrintData arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		/// <summary>
		/// SaveOut and SaveBack both reply with RetPrintData rather than a bare result.
		/// </summary>
		public ApiResult<RetPrintData> SaveOut(ArgSaveOut arg)
		{
			return GetResult<RetPrintData>(arg);
		}
		public ApiResult<RetPrintData> SaveBack(ArgSaveBack arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		public ApiResultList<Sto_OptExec> GetMains(ArgRecord arg)
		{
			return GetResultList<Sto_OptExec>(arg);
		}
		public ApiResultList<Sto_OptExec_Detail> GetDetails(ArgDetails arg)
		{
			return GetResultList<Sto_OptExec_Detail>(arg);
		}


		public ApiResult OrderItemAdd(ArgOrderItemAdd arg)
		{
			return GetResult(arg);
		}

	}


}
