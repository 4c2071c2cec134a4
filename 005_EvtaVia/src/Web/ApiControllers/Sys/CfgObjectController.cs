/*
 * Binds CfgObjectBLL to Cfg_Object records, using the fully qualified CfgObject.ArgSearch as its
 * search argument; all actions are inherited from BaseApiCrudController.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using static His.Com.Sys.CfgObject;

namespace EvtaVia.Web.ApiControllers.Sys
{
	[Route("api/SysManage/[controller]/[action]")]
	[ApiExplorerSettings(GroupName = "SysManage")]
	public class CfgObjectController : BaseApiCrudController<CfgObjectBLL, Cfg_Object, His.Com.Sys.CfgObject.ArgSearch>
	{
		public CfgObjectController()
		{
		}
	}
}
