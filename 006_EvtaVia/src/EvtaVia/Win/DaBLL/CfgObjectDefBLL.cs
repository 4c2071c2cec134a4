/*
 * Binds the inherited BLLCrud operations to SysManage/CfgObjectDef, with the CfgObjectDef search
 * argument for queries and Cfg_Object_Def as the model. It adds nothing else.
 */
using EvtaVia.Win;
using static His.Com.Sys.CfgObjectDef;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    internal class CfgObjectDefBLL : BLLCrud<His.Com.Sys.CfgObjectDef.ArgSearch, Cfg_Object_Def>
    {
        protected override string ControllerName
        {
            get { return "SysManage/CfgObjectDef"; }
        }
    }
}
