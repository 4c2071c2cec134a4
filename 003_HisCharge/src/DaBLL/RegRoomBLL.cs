/*
 * Standard BLLCrud operations for Chr_RegRoom under "Charge/RegRoom", with no added methods.
 */
using EvtaVia.Win;
using His.DBModel;
using His.Com;
using static His.Com.Charge.RegRoom;

namespace His.Charge.DaBLL
{
    public class RegRoomBLL : BLLCrud<ArgSearch,Chr_RegRoom>
    {
        protected override string ControllerName
        {
            get { return "Charge/RegRoom"; }
        }
    }
}
