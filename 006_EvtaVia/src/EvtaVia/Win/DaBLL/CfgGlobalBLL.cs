/*
 * Binds BLLCrud to the SysManage/CfgGlobal controller. Its single type argument, Cfg_Global, means
 * there is no separate search-argument type.
 */
using EvtaVia.Win;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    public class CfgGlobalBLL : BLLCrud<Cfg_Global>
    {
        protected override string ControllerName
        {
            get { return "SysManage/CfgGlobal"; }
        }
    }
}
