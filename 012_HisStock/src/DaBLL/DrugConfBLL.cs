/*
 * Lists stock departments and drug configurations and saves a configuration, each method sending
 * its argument through the inherited BLLBase helpers under the Stock/DrugConf controller name.
 */
using EvtaVia;
using EvtaVia.Win;
using static His.Com.Stock.DrugConf;
using static His.Com.Stock.StoDept;
using His.DBModel;

namespace His.Stock.DaBLL
{
	class DrugConfBLL : BLLBase
	{
		protected override string ControllerName => "Stock/DrugConf";

		[WebApi("api/Stock/StoDept/GetList")]
		public ApiResultList<Sto_Dept> GetStoDepts(His.Com.Stock.StoDept.ArgSearch arg)
		{
			return GetResultList<Sto_Dept>(arg);
		}

		public ApiResultList<VSto_DrugConf> GetConfList(His.Com.Stock.DrugConf.ArgSearch arg)
		{
			return GetResultList<VSto_DrugConf>(arg);
		}
		public ApiResult SaveConf(ArgSaveConf model)
		{
			return GetResult(model);
		}
	}
}
