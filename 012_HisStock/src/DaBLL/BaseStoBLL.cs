/*
 * Holds the stock record, stock detail, import and print calls that the other stock classes
 * inherit. Each method passes its argument to a BLLBase helper and returns the reply as is, except
 * Print, which chains two steps.
 */
using EvtaVia;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com;
using His.Com.Stock;
using static His.Com.Stock.StoStock;
using His.DBModel;

namespace His.Stock.DaBLL
{
	public class BaseStoBLL : BLLBase
	{
		public ApiResultList<Sto_Record> GetStoRecords(ArgStoRecord arg)
		{
			return GetResultList<Sto_Record>(arg);
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="arg"></param>
		[WebApi("api/Stock/StoStock/GetVStockDetail")]
		public ApiResultList<VSto_Stock_Detail> GetVStockDetail(ArgSearchVDetail arg)
		{
			return GetResultList<VSto_Stock_Detail>(arg);
		}
		public ApiResult ImpAdd(Sto_RecordTmp model)
		{
			return GetResult(model);
		}

		public EvtaVia.Com.RetPrintData GetStoPrintData(ArgStoPrintData arg)
		{
			return GetModel<EvtaVia.Com.RetPrintData>(arg);
		}

		public void Print(EvtaVia.Win.FrmBase frm, int recordType, string mainId,int index = 1)
		{
			// The print data is fetched first from recordType and mainId, then handed to the
			// form's PrintHis together with the template index, which is 1 by default.
			var pd = GetStoPrintData(new ArgStoPrintData { RecordType = recordType, MainId = mainId });
			frm.PrintHis(index, pd);
		}
	}
}
