/*
 * Binds the inherited BLLCrud operations to SysManage/UserManage for Sys_User rows, with plain
 * ArgPageData as the search argument.
 */
using His.DBModel;
using EvtaVia.Win;

namespace EvtaVia.Win.DaBLL
{
    internal class UserManageBLL : BLLCrud<ArgPageData, Sys_User>
    {
        protected override string ControllerName
        {
            get { return "SysManage/UserManage"; }
        }
    }
}
