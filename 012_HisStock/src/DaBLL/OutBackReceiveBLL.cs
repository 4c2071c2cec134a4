/*
 * Receives returned stock: it reads the return records through an explicit Stock/OutBack route,
 * and saves and lists receipts under Stock/OutBackReceive. Both static namespaces define
 * ArgRecord, and ArgSave is defined in each as well, so those argument types are written in full.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using His.Com;
using static His.Com.Stock.OutBack;
using static His.Com.Stock.OutBackReceive;
using His.DBModel;

namespace His.Stock.DaBLL
{
	class OutBackReceiveBLL : BaseStoBLL
	{
		protected override string ControllerName => "Stock/OutBackReceive";


		[WebApi("api/Stock/OutBack/GetMains")]
		public ApiResultList<Sto_OutBack> GetOutMains(His.Com.Stock.OutBack.ArgRecord arg)
		{
			return GetResultList<Sto_OutBack>(arg);
		}
		public ApiResult<RetPrintData> Save(His.Com.Stock.OutBackReceive.ArgSave arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		public ApiResultList<Sto_OutBackReceive> GetMains(His.Com.Stock.OutBackReceive.ArgRecord arg)
		{
			return GetResultList<Sto_OutBackReceive>(arg);
		}
	}
}
