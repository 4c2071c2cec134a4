/*
 * Binds CfgDownloadFileBLL to Cfg_DownloadFile records with ArgPageData as the search argument;
 * every action comes from BaseApiCrudController.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using EvtaVia.DBModel;
using EvtaVia.Com.Da.Sys;

namespace EvtaVia.Web.ApiControllers.Sys
{
	[Route("api/SysManage/[controller]/[action]")]
	[ApiExplorerSettings(GroupName = "SysManage")]
	public class CfgDownloadFileController : BaseApiCrudController<CfgDownloadFileBLL, Cfg_DownloadFile, ArgPageData>
	{
		public CfgDownloadFileController()
		{
		}
	}
}
