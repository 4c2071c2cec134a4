/*
 * Adds calls for temporary record rows on top of the shared stock calls. Each method wraps its
 * input (the model, an ArgId or an ArgTmpDelALL holding mainId and deptId) in one call to the
 * inherited GetResult or GetResultList and returns the reply unchanged.
 */
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using His.Com.Stock;
using His.DBModel;

namespace His.Stock.DaBLL
{
	public  class BaseStoActionBLL : BaseStoBLL
	{
		#region RecordTmp

		public ApiResultList<Sto_RecordTmp> GetTmpDetail( ArgTmpDetail arg)
		{
			return GetResultList<Sto_RecordTmp>(arg);
		}

		public ApiResult<RetStoTmpAdd> TmpAdd(Sto_RecordTmp model)
		{
			return GetResult<RetStoTmpAdd>(model);
		}

		public ApiResult TmpUpdate(Sto_RecordTmp model)
		{
			return GetResult(model);
		}

		public ApiResult TmpDel(string id)
		{
			return GetResult(new ArgId(id));
		}

		public ApiResult TmpDelAll(string mainId, string deptId)
		{
			return GetResult(new ArgTmpDelALL { MainId = mainId, DeptId = deptId });
		}

		#endregion
	}
}
