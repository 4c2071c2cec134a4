/*
 * Inherits its search and entity calls from BLLCrud, typed by ArgSearch and MI_Dict, against
 * "MI/MIDict". SetSortNo is the only call added here.
 */
using EvtaVia;

namespace His.MI.DaBLL
{
    using EvtaVia.Win;
    using His.Com;
    using static His.Com.MI.MIDict;
    using His.DBModel;

    internal class DictBLL : EvtaVia.Win.BLLCrud<ArgSearch, MI_Dict>
    {
        protected override string ControllerName => "MI/MIDict";

        public ApiResult SetSortNo(int id, int sortNo)
        {
            // Id is sent as a string, so an id of 42 travels as "42".
            var arg = new ArgSetSortNo() { Id = $"{id}", SortNo = sortNo };
            return this.GetResult(arg);
        }
    }
}
