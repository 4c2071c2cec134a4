/*
 * Handles CRUD for beds through the shared CRUD base. The list filters by validity, ward, status
 * and a bed or room name search. Validation keeps bed names unique within a ward and refreshes the
 * ward name. Only an idle bed can be deleted.
 */
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Ipt;
using His.DBModel;
using static His.Com.Ipt.BedInfo;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>床位</summary>
    public class BedInfoBLL : BLLCrudBase<ArgSearch, Ipt_BedInfo, VIpt_BedInfo>
    {
        protected override void SetQuery(QueryCondition<VIpt_BedInfo> query, ArgSearch arg)
        {
            // Invalid beds are hidden unless HasInvalid is set.
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid);
            if (arg.WardId.IsNotEmpty()) query.WhereAnd(s => s.WardId == arg.WardId);
            if (arg.BedStatus.HasValue) query.WhereAnd(s => s.BedStatus == arg.BedStatus.Value);
            if (arg.SearchVal.IsNotEmpty()) query.WhereAnd(s => s.WEx_Like(s.BedName, arg.SearchValLike) || s.WEx_Like(s.RoomName, arg.SearchValLike));
            query.OrderBy(s => s.WardName).OrderBy(s => s.BedName);
        }

        protected override ApiResult<string> VerifyModel(Ipt_BedInfo model, bool isAdd)
        {
            if (model.BedName.IsEmpty()) return RetErr<string>(nameof(model.BedName), "床位名称不能为空");
            if (model.WardId.IsEmpty()) return RetErr<string>(nameof(model.WardId), "病区不能为空");
            // The s.Id != model.Id term lets an edit keep its own name, while a new bed must not
            // repeat any name already in the ward.
            if (DB.QueryExist<Ipt_BedInfo>(s => s.WardId == model.WardId && s.BedName == model.BedName && s.Id != model.Id)) return RetErr<string>(nameof(model.BedName), "该病区已有此床位");
            // The ward name comes from the department table; if the ward is not found, the posted
            // name is kept.
            model.WardName = DB.Query<Com_Dept>(s => s.Id == model.WardId).ToEntity()?.DeptName ?? model.WardName;
            if (isAdd)
            {
                // New beds always start idle and valid. Edits keep the posted status and only
                // refresh its name.
                model.BedStatus = (int)EmIptBedStatus.空闲;
                model.IsValid = true;
            }
            model.BedStatusName = ((EmIptBedStatus)model.BedStatus).ToString();
            return this.RetSaveOK(model, isAdd);
        }

        public override ApiResult Del(Ipt_BedInfo model)
        {
            if (DB.QueryExist<Ipt_BedInfo>(s => s.Id == model.Id && s.BedStatus != (int)EmIptBedStatus.空闲)) return RetErr("床位正在使用");
            return base.Del(model);
        }
    }
}
