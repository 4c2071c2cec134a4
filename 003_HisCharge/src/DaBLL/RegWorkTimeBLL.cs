/*
 * Standard BLLCrud operations for Chr_RegWorkTime under "Charge/RegWorkTime", with nothing added.
 */
using EvtaVia.Win;
using EvtaVia;
using His.DBModel;

namespace His.Charge.DaBLL
{
    class RegWorkTimeBLL : BLLCrud<Chr_RegWorkTime>
    {
        protected override string ControllerName
        {
            get { return "Charge/RegWorkTime"; }
        }

    }
}
