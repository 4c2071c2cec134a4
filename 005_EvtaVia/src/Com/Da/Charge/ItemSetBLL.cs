/*
 * Generic base for a set of fee items with child rows. The set itself uses the inherited CRUD,
 * while child rows are reached through table names from EntityMapping and their MainId column.
 * Child rows are read through TDetailView but written as TDetail.
 */
using System.Collections.Generic;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Entitys;
using His.Com;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>
    /// A named set of fee items (registration levels, extra fees): the set is plain CRUD, its
    /// item rows (MainId = the set's Id, ItemId, Count) are read through their view.
    /// </summary>
    public abstract class ItemSetBLL<TArg, TMain, TList, TDetail, TDetailView> : BLLCrudBase<TArg, TMain, TList>
        where TArg : ArgPageData, new()
        where TMain : EntityBase, new()
        where TList : class, new()
        where TDetail : EntityBase, new()
        where TDetailView : class, new()
    {
        string DetailTable => EntityMapping.Get(typeof(TDetail)).TableName;

        public override ApiResult Del(TMain model)
        {
            var id = EntityMapping.Get(typeof(TMain)).GetColumn("Id").GetValue(model);
            // The set's Id is read through the mapping, as TMain is only known as an EntityBase
            // here; one child row is enough to refuse the delete.
            if (DB.Query($"SELECT 1 FROM `{DetailTable}` WHERE MainId = {{0}} LIMIT 1", id).ToDataTable().Rows.Count > 0) return RetErr("请先移除其中的费用项目");
            return base.Del(model);
        }

        public List<TDetailView> GetFees(ArgId arg)
        {
            return DB.Query($"SELECT * FROM `{EntityMapping.Get(typeof(TDetailView)).TableName}` WHERE MainId = {{0}}", arg.Id).ToList<TDetailView>();
        }

        public ApiResult AddFee(TDetail model)
        {
            var map = EntityMapping.Get(typeof(TDetail));
            if ((map.GetColumn("ItemId").GetValue(model) as string).IsEmpty()) return RetErr("项目不能为空");
            // Count is read and cast as int, so TDetail's Count must be an int column; zero and
            // negatives are refused.
            if ((int)map.GetColumn("Count").GetValue(model) <= 0) return RetErr("数量必须大于0");
            this.RetSaveOK(model, true);
            DB.Insert(model);
            return RetOK("新增成功");
        }

        public ApiResult EditFee(TDetail model)
        {
            if ((int)EntityMapping.Get(typeof(TDetail)).GetColumn("Count").GetValue(model) <= 0) return RetErr("数量必须大于0");
            // Exactly one updated row counts as success.
            return DB.Update(model).RowCount == 1 ? RetOK("修改成功") : RetErr("修改失败");
        }

        public ApiResult DelFee(ArgId arg)
        {
            // Deletes by row Id alone; only exactly one deleted row counts as success, so an
            // unknown Id returns the failure message.
            return DB.ExecSql($"DELETE FROM `{DetailTable}` WHERE Id = {{0}}", arg.Id).RowCount == 1 ? RetOK("删除成功") : RetErr("删除失败");
        }
    }
}
