/*
 * Handles stock returns on top of the temporary record calls. Saving replies with print data,
 * cancelling sends the record id as ArgId, and returnable stock comes back as a plain List rather
 * than a result wrapper.
 */
using EvtaVia;
using EvtaVia.Com;
using EvtaVia.Win;
using His.Com;
using static His.Com.Stock.OutBack;
using His.DBModel;
using System.Collections.Generic;

namespace His.Stock.DaBLL
{
	class OutBackBLL : BaseStoActionBLL
	{
		protected override string ControllerName => "Stock/OutBack";

		public ApiResult<RetPrintData> Save(ArgSave arg)
		{
			return GetResult<RetPrintData>(arg);
		}

		public ApiResultList<Sto_OutBack> GetMains(ArgRecord arg)
		{
			return GetResultList<Sto_OutBack>(arg);
		}
		public ApiResult SetCancel(string id)
		{
			return GetResult(new ArgId(id));
		}

		public List<VSto_Stock_Detail> GetCanBackStock(ArgCanBackStock arg)
		{
			return GetList<VSto_Stock_Detail>(arg);
		}
	}
}
