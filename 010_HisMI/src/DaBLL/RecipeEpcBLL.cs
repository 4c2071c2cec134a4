/*
 * Wraps calls to "MI/RecipeEpc". It lists MI_RecipeEpc rows and their MI_RecipeEpc_Detail lines,
 * fetches upload data, saves an ArgSave and cancels by id. SearchMedDrug alone is routed to the
 * base drug list controller to look up Med_Drug rows.
 */
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Win;
using His.Com;
using static His.Com.BaseInfo.MedDrug;
using His.Com.MI;
using static His.Com.MI.RecipeEpc;
using His.DBModel;

namespace His.MI.DaBLL
{
    using static His.Com.MI.RecipeEpc;

    internal class RecipeEpcBLL : EvtaVia.Win.BLLBase
    {
        protected override string ControllerName => "MI/RecipeEpc";

        [WebApi("api/BaseInfo/MedDrug/GetList")]
        public List<Med_Drug> SearchMedDrug(string serVal)
        {
            // Only the first page of at most 50 rows is requested. A search with 120 matches
            // therefore returns no more than 50, and later pages are never fetched.
            var arg = new EvtaVia.ArgPageData() { PageNo = 1, PageSize = 50, SearchVal = serVal };
            return this.GetList<Med_Drug>(arg);
        }

        public ApiResultList<MI_RecipeEpc> GetList(ArgSearch arg)
        {
            return this.GetResultList<MI_RecipeEpc>(arg);
        }

        public List<MI_RecipeEpc_Detail> GetDetails(string mainId)
        {
            // MainId ties the detail lines to one MI_RecipeEpc row from GetList.
            return this.GetList<MI_RecipeEpc_Detail>(new ArgSearchDetail() { MainId = mainId });
        }

        public ApiResult<MI_RecipeEpc> GetUploadData(ArgUploadData arg)
        {
            return this.GetResult<MI_RecipeEpc>(arg);
        }

        public ApiResult Save(ArgSave arg)
        {
            return this.GetResult(arg);
        }

        public ApiResult SetCancel(string id)
        {
            return this.GetResult(new ArgId(id));
        }
    }
}
