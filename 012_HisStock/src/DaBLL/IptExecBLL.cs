/*
 * Reads inpatient order split rows and saves drug issue or return under the Stock/IptExec
 * controller name. OutSave and BackSave take the same ArgSaveDrug type, so the caller picks the
 * direction by which method it calls.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.Stock.IptExec;
using His.DBModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace His.Stock.DaBLL
{
	class IptExecBLL : BaseStoBLL
	{


		protected override string ControllerName => "Stock/IptExec";

		public ApiResultList<Ipt_OrderSplit> GetSplitData(ArgSplitData arg)
		{
			return GetResultList<Ipt_OrderSplit>(arg);
		}

		public ApiResult OutSave(ArgSaveDrug arg)
		{

			return GetResult(arg);
		}

		public ApiResult BackSave(ArgSaveDrug arg)
		{
			return GetResult(arg);
		}

	}


}
