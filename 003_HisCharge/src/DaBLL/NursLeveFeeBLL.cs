/*
 * Reads, adds and deletes fee rows for one main record under "Ipt/NursLeveFee"; the list is keyed
 * by ArgMainId and deletion by ArgId.
 */
using System.Collections.Generic;
using His.Com;
using EvtaVia.Win;
using EvtaVia;
using static His.Com.Ipt.BedInfo;
using His.DBModel;

namespace His.Charge.DaBLL
{
    class NursLeveFeeBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "Ipt/NursLeveFee"; }
        }

        public List<VIpt_NursLeveFee> GetList(string mainId)
        {
            // This GetList(string) overload calls the base generic GetList<T>, not itself.
            return GetList<VIpt_NursLeveFee>(new ArgMainId(mainId));
        }

        public ApiResult Add(Ipt_NursLeveFee arg)
        {
            return GetResult(arg);
        }

        public ApiResult Del(string id)
        {
            return GetResult(new ArgId(id));
        }
    }
}
