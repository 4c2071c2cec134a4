/*
 * Query endpoints over DictHelperBLL for dictionary entries, the easy code of a word, a generated
 * number for a type, areas and area details. The class-level UserAuthorize covers every action
 * here, and each action returns the BLL result unchanged.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    [UserAuthorize]
    public class DictHelperController : BaseApiController<DictHelperBLL>

    {


        /// <summary>
        /// 获取字典信息
        /// </summary>

        [HttpPost]
        public ApiResultList<Dict_Common> GetDicts(His.Com.Sys.DictCom.ArgSearch arg)
        {
            return BLLObj.GetDicts(arg);
        }

        [HttpPost]
        public ApiResult<RetEasyCode> GetEasyCode(string word) { 
        
        return BLLObj.GetEasyCode(word);
        }


        [HttpPost]
        public ApiResult<string> GetBNo(int bNoType) { 
        // Unlike the other actions, this one goes through BLLSysExtend.GetBNo, passing the
        // controller's BLL instance along with the requested number type.
        return BLLSysExtend.GetBNo(BLLObj, bNoType);
        }

        [HttpPost]
        public ApiResultList<Dict_Area> GetAreas(His.Com.Sys.DictArea.ArgSearch arg) {

            return BLLObj.GetAreas(arg);
        
        }

        [HttpPost]
        public ApiResultList<VDict_AreaDetail> GetAreaDetail(ArgPageData arg)
        {

            return BLLObj.GetAreaDetail(arg);

        }
    }
}
