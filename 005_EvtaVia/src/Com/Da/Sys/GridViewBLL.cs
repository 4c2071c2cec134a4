/*
 * Maintains grid column definitions, keyed by form, grid name and column name, that readers take
 * from an in-memory cache. The add, update and delete overrides, as well as the index, swap and
 * batch methods, pass their success results through Reload, which rebuilds the Sys_GridColumn
 * cache so readers see the change. VerifyModel enforces the required fields and the uniqueness
 * rule before any single save. BatAdd turns pasted lines of text into many rows and inserts them
 * in one transaction.
 */
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using His.Com;
using static His.Com.Sys.GridViewM;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using static EvtaVia.ApiResult;

namespace EvtaVia.Com.Da.Sys
{
    public class GridViewBLL : BLLCrudBase<ArgSearch, Sys_GridColumn>
    {
        /// <summary>
        /// Each override runs the base operation and then refreshes the cache; a failed result
        /// passes through unchanged.
        /// </summary>
        public override ApiResult<string> Add(Sys_GridColumn model) => Reload(base.Add(model));
        public override ApiResult<string> Update(Sys_GridColumn model) => Reload(base.Update(model));
        public override ApiResult Del(Sys_GridColumn model) => Reload(base.Del(model));

        /// <summary>
        /// 写入成功后重载缓存（读取走 DataCacheCom 缓存）
        /// </summary>
        static T Reload<T>(T ret) where T : ApiResult
        {
            // The result converts to bool here, so only a successful result triggers the reload;
            // the same result object is returned either way.
            if (ret) DBCache<Sys_GridColumn>.LoadToCache();
            return ret;
        }

        protected override void SetQuery(QueryCondition<Sys_GridColumn> query, ArgSearch arg)
        {
            if (arg.FormName.IsNotEmpty())
            {
                query.WhereAnd(s => s.FormName == arg.FormName);
            }
            if (!arg.SearchVal.IsEmpty())
            {
                var likeStr = $"%{arg.SearchVal}%";
                query.WhereAnd(s => s.WEx_Like(s.FormName, likeStr) || s.WEx_Like(s.DgvName, likeStr) || s.WEx_Like(s.ColumnName, likeStr) || s.WEx_Like(s.ColumnTitle, likeStr));
            }
            // Sorting by form, then grid, then index lists the columns grouped per grid in display
            // order.
            query.OrderBy(s => s.FormName).OrderBy(s => s.DgvName).OrderBy(s => s.ColumnIndex);


        }


        protected override ApiResult<string> VerifyModel(Sys_GridColumn model, bool isAdd)
        {
            if (model.FormName.IsEmpty()) return RetErr(nameof(model.FormName), "窗体名称不能为空");
            if (model.DgvName.IsEmpty()) return RetErr(nameof(model.DgvName), "Grid名称不能为空");
            if (model.ColumnName.IsEmpty()) return RetErr(nameof(model.ColumnName), "列名不能为空"); ;
            if (model.ColumnTitle.IsEmpty()) return RetErr(nameof(model.ColumnTitle), "列标题不能为空"); ;
            // Zero is accepted; only a negative index is rejected.
            if (model.ColumnIndex < 0) return RetErr(nameof(model.ColumnIndex), "列索引必须大于0"); ;
            if (model.ColumnType.IsEmpty()) return RetErr(nameof(model.ColumnType), "列类型不能为空"); ;
            // DataType is required only for columns enabled for advanced search.
            if(model.IsAdSearch)
            {
                if (model.DataType.IsEmpty()) return RetErr(nameof(model.DataType), "搜索列可用时,必选选择数据类型");
            }
            // Column names must be unique per form and grid; the own Id is excluded so that
            // updates do not match themselves.
            if (DB.QueryExist<Sys_GridColumn>(s => s.FormName == model.FormName && s.DgvName == model.DgvName && s.ColumnName == model.ColumnName && s.Id != model.Id))
            {
                return RetErr(nameof(model.ColumnIndex), "列名重复");
            }
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK<string>(model.Id, "新增成功");
            }
            else
                return RetOK<string>(string.Empty, "更新成功");
        }

        public ApiResult SetColumnIndex(ArgSetSortNo arg)
        {
            var newModel = new Sys_GridColumn()
            {
                Id = arg.Id,
                ColumnIndex = arg.SortNo
            };
            var ret = DB.Update(newModel);
            // Exactly one affected row counts as success; zero rows, for example an unknown Id,
            // returns an error and leaves the cache untouched.
            if (ret.RowCount == 1)
            {
                return Reload(RetOK("修改成功"));
            }
            return RetErr("修改失败");
        }

        public ApiResult SwapOrderNo(ArgSwapSortNo arg)
        {
            if(arg.SrcId.IsEmpty() || arg.TarId.IsEmpty()) return RetOK("参数错误");
            //修改源的列顺序
            Sys_GridColumn m = new();
            // One entity is reused for both updates: first the source row takes the target's
            // index, then the same object is retargeted to TarId and given the source's index.
            // E.g. source at 3 and target at 7 ends with the source at 7 and the target at 3.
            m.Id = arg.SrcId;
            m.ColumnIndex = arg.TarSortNo;
            DB.Update(m);
            m.Id = arg.TarId;
            m.ColumnIndex = arg.SrcSortNo;
            DB.Update(m);
            return Reload(RetOK("交换位置成功"));
        }

        public ApiResult BatAdd(ArgBatAdd arg)
        {
            var defModel = arg.DefModel;
            if (defModel == null) return RetErr("缺省复制对象不能为空");          
            // Name and title are cleared so that each line fills them fresh; the other fields of
            // DefModel are copied into every new row.
            defModel.ColumnName = string.Empty;
            defModel.ColumnTitle = string.Empty;
            // Splitting on both '\r' and '\n' leaves an empty entry between each CR-LF pair; those
            // entries are skipped in the loop.
            var datas = arg.BatText.Split(new char[] { '\r', '\n' });
            if (datas.Length == 0) return RetErr("添加数据为空");
            var newModels = new List<Sys_GridColumn>();           
            foreach (var data in datas)
            {
                if (data.IsEmpty()) continue;
                // Each line reads "name[,title[,index]]"; a missing title falls back to the name
                // further down.
                var nms = data.SplitByNotEmpty(",");
                defModel.ColumnName = nms[0];
                if (nms.Length > 1)
                {
                    defModel.ColumnTitle = nms[1];
                }
                else
                {
                    defModel.ColumnTitle = string.Empty;
                }
                int colIndex;
                if (nms.Length > 2)
                {
                    colIndex = nms[2].ToInt();
                }
                else
                {
                    // Post-increment: the row takes DefModel's current index and DefModel then
                    // advances by one, so lines without an explicit index number consecutively.
                    // E.g. with DefModel.ColumnIndex at 5 and the lines "a", "b,B", "c,C,9": a
                    // gets 5 with title "a", b gets 6, c gets 9, and the caller's DefModel ends at
                    // 7.
                    colIndex = defModel.ColumnIndex++;
                }
                if (defModel.ColumnTitle.IsEmpty())
                {
                    defModel.ColumnTitle = defModel.ColumnName;
                }


                var gridModel = new Sys_GridColumn
                {
                    Id = NewId(),
                    ColumnIndex = colIndex,
                    FormName = defModel.FormName,
                    DgvName = defModel.DgvName,
                    ColumnName = defModel.ColumnName,
                    ColumnTitle = defModel.ColumnTitle,
                    ColumnType = defModel.ColumnType,
                    ColumnWidth = defModel.ColumnWidth,
                    Alignment = defModel.Alignment,
                    IsReadOnly = defModel.IsReadOnly,
                    IsVisible = defModel.IsVisible,
                    IsAdSearch = defModel.IsAdSearch,
                    IsFrozen = defModel.IsFrozen,
                    DataType = defModel.DataType,
                    AutoSizeMode = defModel.AutoSizeMode,
                    FormatStr = defModel.FormatStr,
                };
                newModels.Add(gridModel);
            }
            try
            {
                // All rows are inserted in one transaction, so a failure rolls back the whole
                // batch; the cache is reloaded only after the commit.
                DB.TransStart(IsolationLevel.ReadUncommitted);
                DB.InsertBulk(newModels);
                DB.TransCommit();
                return Reload(RetOK($"批量增加成功，共计增加：{newModels.Count} 个"));
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rolled back and the error is logged, and the
                // message is returned as an error result instead of being thrown.
                DB.TransRollback();
                LogHelper.LogObj.Error("批量增加 GrdiViewColumn 出错", ex);
                return RetErr("批量增加s出错! r\r" + ex.Message);
            }
        }
    }
}
