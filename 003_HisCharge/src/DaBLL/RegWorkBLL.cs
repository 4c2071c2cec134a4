/*
 * Work-shift calls on BLLCrud with Chr_RegWork, plus lookups of templates, rooms and fee levels
 * through other controllers named in WebApi attributes. Two writes round it out: a batch add, and
 * assigning a room to one shift.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.RegWork;

namespace His.Charge.DaBLL
{
    public class RegWorkBLL : BLLCrud<ArgSearch,Chr_RegWork>
    {
        protected override string ControllerName
        {
            get { return "Charge/RegWork"; }
        }

        [WebApi("api/Charge/RegWorkTpl/GetList")]
        public List<Chr_RegWorkTpl> SearchTpl(string serVal)
        {
            // Only SearchVal is set, so paging stays at ArgPageData's defaults.
            var arg = new ArgPageData() {SearchVal = serVal};
            return GetList<Chr_RegWorkTpl>(arg);
        }

        [WebApi("api/Charge/RegRoom/GetList")]
        public List<Chr_RegRoom> GetDocRoom(His.Com.Charge.RegRoom.ArgSearch arg)
        {
            return GetList<Chr_RegRoom>(arg);
        }

        [WebApi("api/Charge/RegFee/GetList")]
        public List<Chr_RegFee> GetRegLevels()
        {
            // An empty ArgPageData is sent, so no search value is set.
            return GetList<Chr_RegFee>(new ArgPageData());
        }

        public ApiResult<string> BatchAdd(ArgBatchAdd arg)
        {
            return GetResult<string>(arg);
        }

        public ApiResult SetDocRoom(string workShiftId, string docRoom)
        {
            // Both strings go into one ArgSetDocRoom, and neither is checked here.
            var arg = new ArgSetDocRoom() {WorkShiftId = workShiftId, DocRoom = docRoom};
            return GetResult(arg);
        }
    }
}
