/*
 * Binds CfgObjectDefBLL to Cfg_Object_Def records with CfgObjectDef.ArgSearch as its search
 * argument; the class defines no actions of its own, so BaseApiCrudController supplies them all.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using static His.Com.Sys.CfgObjectDef;

namespace EvtaVia.Web.ApiControllers.Sys
{
	[Route("api/SysManage/[controller]/[action]")]
	[ApiExplorerSettings(GroupName = "SysManage")]
	public class CfgObjectDefController : BaseApiCrudController<CfgObjectDefBLL, Cfg_Object_Def, His.Com.Sys.CfgObjectDef.ArgSearch>
	{
		public CfgObjectDefController()
		{
		}
	}
}
