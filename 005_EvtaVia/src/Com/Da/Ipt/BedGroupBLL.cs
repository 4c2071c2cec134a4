/*
 * Handles CRUD for bed groups through the shared CRUD base, plus the groups' fee-item detail rows.
 * Groups are searched by name or easy code and must have a name. Deletion is blocked while any bed
 * uses the group. Detail rows are added or removed one at a time.
 */
using System.Collections.Generic;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;
using static His.Com.Ipt.BedGroup;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>组床: a set of fee items a bed of the group charges (VIpt_BedGroup sums them).</summary>
    public class BedGroupBLL : BLLCrudBase<ArgSearch, Ipt_BedGroup, VIpt_BedGroup>
    {
        protected override void SetQuery(QueryCondition<VIpt_BedGroup> query, ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.GroupName, arg.SearchValLike) || s.WEx_Like(s.EasyCode, arg.SearchValLike));
            query.OrderBy(s => s.GroupName);
        }

        protected override ApiResult<string> VerifyModel(Ipt_BedGroup model, bool isAdd)
        {
            if (model.GroupName.IsEmpty()) return RetErr<string>(nameof(model.GroupName), "组床名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }

        public override ApiResult Del(Ipt_BedGroup model)
        {
            // A group still referenced by any bed, valid or not, is kept. Otherwise its fee rows
            // are removed before the group itself.
            if (DB.QueryExist<Ipt_BedInfo>(s => s.BedGroupId == model.Id)) return RetErr("组床已被床位使用");
            DB.Delete<Ipt_BedGroupFee>(s => s.GroupId == model.Id);
            return base.Del(model);
        }

        public List<VIpt_BedGroupFee> GetItemDetail(string groupId)
        {
            return DB.Query<VIpt_BedGroupFee>(s => s.GroupId == groupId).ToList();
        }

        public ApiResult<string> AddDetail(ArgBedGroupFee arg)
        {
            if (arg.ItemId.IsEmpty()) return RetErr<string>("项目不能为空");
            // An item, a positive count and an existing group are all required before the detail
            // row is built.
            if (arg.Count <= 0) return RetErr<string>("数量必须大于0");
            if (!DB.QueryExist<Ipt_BedGroup>(s => s.Id == arg.GroupId)) return RetErr<string>("组床不存在");
            var m = new Ipt_BedGroupFee { GroupId = arg.GroupId, ItemId = arg.ItemId, Count = arg.Count };
            this.RetSaveOK(m, true);
            DB.Insert(m);
            return RetOK(m.Id, "新增成功");
        }

        public ApiResult DelDetail(ArgId arg)
        {
            // Success means exactly one row was removed; an unknown Id reports failure.
            return DB.Delete<Ipt_BedGroupFee>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("删除成功") : RetErr("删除失败");
        }
    }
}
