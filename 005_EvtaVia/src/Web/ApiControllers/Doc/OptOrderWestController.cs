/*
 * Outpatient Western medicine prescriptions, built up in a temporary list of Doc_Opt_OrderWest_Tmp
 * rows. Rows can be read, cleared, added, edited, deleted, reordered and grouped, and a template
 * can be imported into the list. OrderSave then submits the list. Every action forwards to BLLObj
 * with types from the static OptOrderWest import.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da.Doc;
using EvtaVia.Tools;
using His.Com;
using His.DBModel;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Doc.OptOrderWest;

namespace EvtaVia.Web.ApiControllers.Doc
{
    /// <summary>
    /// 门诊西药处方
    /// </summary>
    [Route("api/Doc/[controller]/[action]")]
    public class OptOrderWestController : BaseApiController<OptOrderWestBLL>
    {
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderWest_Tmp> GetTmpDetail(ArgTmpDetail arg)
        {
            return BLLObj.GetTmpDetail(arg);
        }

        [HttpPost]
        public ApiResult ClearTmpData(ArgTmpDetail arg)
        {
            return BLLObj.ClearTmpData(arg);
        }

        /// <summary>
        /// AddTmp and EditTmp both bind a whole temporary row and both return RetSaveTmp.
        /// </summary>
        [HttpPost]
        public ApiResult<RetSaveTmp> AddTmp(Doc_Opt_OrderWest_Tmp arg)
        {
            return BLLObj.AddTmp(arg);
        }

        [HttpPost]
        public ApiResult<RetSaveTmp> EditTmp(Doc_Opt_OrderWest_Tmp arg)
        {
            return BLLObj.EditTmp(arg);
        }

        [HttpPost]
        public ApiResult DelTmp(ArgId arg)
        {
            return BLLObj.DelTmp(arg);
        }

        /// <summary>
        /// SwapSortNo and SetSortNo take separate argument types and are two distinct ways to
        /// change row order.
        /// </summary>
        [HttpPost]
        public ApiResult SwapSortNo(ArgSwapSortNo arg)
        {
            return BLLObj.SwapSortNo(arg);
        }

        [HttpPost]
        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            return BLLObj.SetSortNo(arg);
        }

        /// <summary>
        /// SetGroupNo and CancelGroupNo each have their own argument type.
        /// </summary>
        [HttpPost]
        public ApiResult SetGroupNo(ArgSetGroupNo arg)
        {
            return BLLObj.SetGroupNo(arg);
        }

        [HttpPost]
        public ApiResult CancelGroupNo(ArgCancelGroupNo arg)
        {
            return BLLObj.CancelGroupNo(arg);
        }

        [HttpPost]
        public ApiResult<RetOrderSave> OrderSave(ArgOrderSave arg)
        {
            return BLLObj.OrderSave(arg);
        }

        /// <summary>
        /// ImpTpl answers with the same temporary row type that GetTmpDetail returns.
        /// </summary>
        [HttpPost]
        public ApiResultList<Doc_Opt_OrderWest_Tmp> ImpTpl(ArgImpTpl arg)
        {
            return BLLObj.ImpTpl(arg);
        }
    }
}
