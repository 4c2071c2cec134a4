/*
 * All behaviour comes from BLLCrud bound to ArgSearch and Sto_OtherInOutType; the class adds only
 * its controller name.
 */
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.OtherInOutType;
using His.DBModel;

namespace His.Stock.DaBLL
{
    class OtherInOutTypeBLL : BLLCrud<ArgSearch, Sto_OtherInOutType>
    {
        protected override string ControllerName { get { return "Stock/OtherInOutType"; } }
    }
}
