/*
 * Serves outpatient order execution. Order search and print data use explicit routes under
 * Doc/OptOrderRecord, while saves and record lists use the Stock/OptExec controller name through
 * the inherited helpers.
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
	class OrderOptExecBLL : BaseStoBLL
	{
		protected override string ControllerName => "Stock/OptExec";

		[WebApi("api/Doc/OptOrderRecord/GetOrderData")]
		public ApiResultList<Doc_Opt_Order> GetOrderData(His.Com.Doc.OptOrderRecord.ArgSearch arg)
		{
			return GetResultList<Doc_Opt_Order>(arg);
		}


		public DataTable GetOrderDetail(string orderId)
		{
			// Wraps orderId in ArgId, reads the detail back as a MiniTable and converts it to a
			// DataTable.
			var mt = GetModel<EvtaVia.Tools.MiniTable>(new ArgId(orderId));
			return mt.ToDataTable();
		}

		[WebApi("api/Doc/OptOrderRecord/GetPrintData")]
		public ApiResult<RetPrintData> GetOrderPrintData(ArgPrintData arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		public ApiResult<RetPrintData> SaveOut(ArgSaveOut arg)
		{
			return GetResult<RetPrintData>(arg);
		}
		public ApiResult<RetPrintData> SaveBack(ArgSaveBack arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		/// <summary>
		/// Main records and their detail rows are fetched by separate calls, each with its own
		/// argument type.
		/// </summary>
		public ApiResultList<Sto_OptExec> GetMains(ArgRecord arg)
		{
			return GetResultList<Sto_OptExec>(arg);
		}
		public ApiResultList<Sto_OptExec_Detail> GetDetails(ArgDetails arg)
		{
			return GetResultList<Sto_OptExec_Detail>(arg);
		}
	}
}
