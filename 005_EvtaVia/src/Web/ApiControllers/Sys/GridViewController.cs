/*
 * Serves Sys_GridColumn configuration with GridViewM.ArgSearch as its search argument.
 * GetColumnInfo reads from DataCacheCom rather than the BLL; it filters by form, optionally by
 * grid name, and sorts by column index. The ordering actions and the batch add forward to
 * GridViewBLL.
 */
using EvtaVia.Com.Da;
using EvtaVia.Com.Da.Sys;
using EvtaVia.Com;
using Microsoft.AspNetCore.Mvc;
using His.DBModel;
using His.Com.Sys;
using System.Linq;
using EvtaVia.Extend;
using static His.Com.Sys.GridViewM;

namespace EvtaVia.Web.ApiControllers.Sys
{
    [Route("api/SysManage/[controller]/[action]")]
    [ApiExplorerSettings(GroupName = "SysManage")]
    public class GridViewController : BaseApiCrudController<GridViewBLL, Sys_GridColumn,ArgSearch>
    {


        /// <summary>
        /// 按窗体名获取列配置。
        /// </summary>

        [HttpPost]
        [UserAuthorize]
        public ApiResultList<Sys_GridColumn> GetColumnInfo(ArgSearch arg)
        {

            // The null-conditional calls below treat a null result from this lookup as no columns.
            var m = EvtaVia.Com.DataCacheCom.GetGridColumn(s => s.FormName==arg.FormName);
            // Grid-name narrowing applies only when DgvName is non-empty; otherwise every column
            // of the form is kept.
            if(arg.DgvName.IsNotEmpty())
                m=m?.FindAll(s=>s.DgvName==arg.DgvName);


            // Every row already matches arg.FormName, so the rows end up ordered by ColumnIndex.
            // OrderBy is stable, so indexes 3,1,3 become 1,3,3, with the two 3s kept in cache
            // order.
            if (m!=null) 
                m = m.OrderBy(s => s.FormName).OrderBy(s =>s.ColumnIndex).ToList();
            // A null lookup reaches RetOK as a null list with a count of 0.
            return this.RetOK(m,m?.Count??0);
        }




        [HttpPost]
        public ApiResult SetColumnIndex(His.Com.ArgSetSortNo arg)
        {

            return BLLObj.SetColumnIndex(arg) ;
        }

        /// <summary>
        /// 交换排序序号
        /// </summary>

        [HttpPost]
        public ApiResult SwapOrderNo(His.Com.ArgSwapSortNo arg)
        {

            return BLLObj.SwapOrderNo(arg);
        }

        /// <summary>
        /// 批量添加窗体配置列
        /// </summary>
        
        [HttpPost]
        public ApiResult BatAdd(His.Com.Sys.GridViewM.ArgBatAdd arg)
        {

            return BLLObj.BatAdd(arg);
        }

    }
}
