/*
 * Binds the inherited BLLCrud operations to SysManage/CfgObject, with the CfgObject search
 * argument for queries and Cfg_Object as the model. It adds no calls of its own.
 */
using EvtaVia.Win;
using static His.Com.Sys.CfgObject;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class CfgObjectBLL : BLLCrud<His.Com.Sys.CfgObject.ArgSearch, Cfg_Object>
    {
        protected override string ControllerName
        {
            get { return "SysManage/CfgObject"; }
        }
    }
}
