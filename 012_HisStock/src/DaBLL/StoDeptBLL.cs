/*
 * Stock department CRUD comes wholly from BLLCrud with ArgSearch and Sto_Dept; only the controller
 * name is set here.
 */
using EvtaVia.Com;
using EvtaVia.ORM;
using EvtaVia.Tools;
using EvtaVia.Win;
using static His.Com.Stock.StoDept;
using His.DBModel;

namespace His.Stock.DaBLL
{
    public class StoDeptBLL : BLLCrud<ArgSearch, Sto_Dept>
    {
        protected override string ControllerName { get { return "Stock/StoDept"; } }
    }
}
