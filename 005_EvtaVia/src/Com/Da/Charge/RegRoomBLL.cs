/*
 * Lists and saves consulting rooms. The list is filtered by department and by a fuzzy match on the
 * room name or its RoomNamePY form, and sorted by name. A room is saved only with both a name and
 * a department.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using static His.Com.Charge.RegRoom;

namespace EvtaVia.Com.Da.Charge
{
    /// <summary>诊室</summary>
    public class RegRoomBLL : BLLCrudBase<ArgSearch, Chr_RegRoom>
    {
        protected override void SetQuery(QueryCondition<Chr_RegRoom> query, ArgSearch arg)
        {
            if (arg.DeptId.IsNotEmpty()) query.WhereAnd(s => s.DeptId == arg.DeptId);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.RoomName, arg.SearchValLike) || s.WEx_Like(s.RoomNamePY, arg.SearchValLike));
            query.OrderBy(s => s.RoomName);
        }

        protected override ApiResult<string> VerifyModel(Chr_RegRoom model, bool isAdd)
        {
            if (model.RoomName.IsEmpty()) return RetErr<string>(nameof(model.RoomName), "诊室名称不能为空");
            if (model.DeptId.IsEmpty()) return RetErr<string>(nameof(model.DeptId), "科室不能为空");
            return this.RetSaveOK(model, isAdd);
        }
    }
}
