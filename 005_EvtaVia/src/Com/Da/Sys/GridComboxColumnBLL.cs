/*
 * Handles the column rows of one grid-combo config, identified by MainId: searching within a
 * config, validating before save, and setting a column's position.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using His.DBModel;
using System.Linq;
using System.Linq.Expressions;
using static EvtaVia.ApiResult;
using His.Com;
using static His.Com.Sys.GridCombox;

namespace EvtaVia.Com.Da.Sys
{
    public class GridComboxColumnBLL : BLLCrudBase<ArgSearchColumn, Sys_GridCombox_Column>
    {

        protected override void SetQuery(QueryCondition<Sys_GridCombox_Column> query, ArgSearchColumn arg)
        {
            // The MainId filter is always applied, so a search only returns columns of one config,
            // ordered by ColumnIndex.
            query.WhereAnd(s => s.MainId == arg.MainId);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = $"%{arg.SearchVal}%";
                query.WhereAnd(s => s.WEx_Like(s.ColumnCaption, likeStr) || s.WEx_Like(s.FieldName, likeStr));
            }

            query.OrderBy(s => s.ColumnIndex);
        }

        protected override ApiResult<string> VerifyModel(Sys_GridCombox_Column model, bool isAdd)
        {
            if (model.ColumnCaption.IsEmpty()) return RetErr(nameof(model.ColumnCaption), "标题不能为空");
            if(model.FieldName.IsEmpty()) return RetErr(nameof(model.FieldName), "字段名称不能为空");
            // FieldName must be unique within the same MainId; the row's own Id is excluded so
            // that editing a row does not flag it as a duplicate of itself.
            if (DB.QueryExist<Sys_GridCombox_Column>(s => s.MainId == model.MainId && s.FieldName == model.FieldName && s.Id != model.Id))
            {
                return RetErr(nameof(model.FieldName), "字段名称重复");
            }

            if (isAdd)
            {
                model.Id = NewId();
                return RetOK<string>(model.Id, "新增成功");
            }           
            else
                return RetOK<string>(string.Empty, "修改成功");
        }

        /// <summary>
        /// 设置列顺序
        /// </summary>
        public ApiResult SetOrderNo(ArgSetSortNo arg)
        {
            if(arg.Id.IsEmpty()) return RetOK("参数错误");

            // Builds a bare entity holding just the Id and the new ColumnIndex instead of loading
            // the row first.
            Sys_GridCombox_Column m = new()
            {
                Id = arg.Id,
                ColumnIndex = arg.SortNo
            };
            DB.Update(m);
            return RetOK($"设置顺序 {arg.SortNo} 完成");
        }

    }
}
