/*
 * Runs and cancels inpatient order execution, reads its execution records, and reads the order
 * split rows. All of these go against the Stock/IptExec controller name, which IptExecBLL also
 * uses.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Stock.IptExec;
using His.DBModel;

namespace His.Stock.DaBLL
{
	class OrderIptExecBLL : BaseStoBLL
	{
		protected override string ControllerName => "Stock/IptExec";



		public ApiResultList<Ipt_OrderSplit> GetSplitData(ArgSplitData arg)
		{
			return GetResultList<Ipt_OrderSplit>(arg);
		}

		public ApiResult OrderExec(ArgOrderExec arg)
		{
			return GetResult(arg);
		}
		public ApiResult OrderExecCancel(ArgOrderExecCancel arg)
		{
			return GetResult(arg);
		}

		public ApiResultList<Exe_IptDetail> GetOrderExecRecord(ArgOrderExecRecord arg)
		{
			return GetResultList<Exe_IptDetail>(arg);
		}
	}
}
