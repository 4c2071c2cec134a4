/*
 * Manages check categories and reads their check items. The inherited list and save paths work on
 * Med_ItemCheckType through SetQuery and VerifyModel. GetItemList pages through the VMed_ItemCheck
 * view, and GetItemDetail returns the detail rows of one item by its MainId.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>检查大类（增删改查）及其检查项目</summary>
    public class MedItemCheckBLL : BLLCrudBase<MedItemCheck.ArgSearchType, Med_ItemCheckType>
    {
        protected override void SetQuery(QueryCondition<Med_ItemCheckType> query, MedItemCheck.ArgSearchType arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.TypeName, likeStr) || s.WEx_Like(s.EasyCode, likeStr));
            }
            if (arg.CategoryCode.IsNotEmpty()) query.WhereAnd(s => s.CategoryCode == arg.CategoryCode);
            if (arg.IsInpatient.HasValue) query.WhereAnd(s => s.IsInpatient == arg.IsInpatient.Value);
            if (arg.IsOutpatient.HasValue) query.WhereAnd(s => s.IsOutpatient == arg.IsOutpatient.Value);
            // Categories are grouped by CategoryCode first, then sorted by name within each group.
            query.OrderBy(s => s.CategoryCode).OrderBy(s => s.TypeName);
        }

        protected override ApiResult<string> VerifyModel(Med_ItemCheckType model, bool isAdd)
        {
            // Only the name is required here.
            if (model.TypeName.IsEmpty()) return RetErr<string>(nameof(model.TypeName), "大类名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 检查项目
        /// </summary>
        public ApiResultList<VMed_ItemCheck> GetItemList(MedItemCheck.ArgSearchItem arg)
        {
            // The callback runs on the base class's paged query, so paging comes from arg and only
            // the filters and order are set here.
            return GetPagerList<VMed_ItemCheck>(arg, q =>
            {
                if (arg.SearchVal.IsNotEmpty())
                {
                    var likeStr = arg.SearchValLike;
                    // Items are matched by group name, easy code or group number.
                    q.WhereAnd(s => s.WEx_Like(s.GroupName, likeStr) || s.WEx_Like(s.EasyCode, likeStr) || s.WEx_Like(s.GroupNo, likeStr));
                }
                if (arg.CheckTypeId.IsNotEmpty()) q.WhereAnd(s => s.CheckTypeId == arg.CheckTypeId);
                if (arg.CategoryCode.IsNotEmpty()) q.WhereAnd(s => s.CategoryCode == arg.CategoryCode);
                q.OrderBy(s => s.GroupNo);
            });
        }

        /// <summary>
        /// 检查项目的明细
        /// </summary>
        public ApiResultList<VMed_ItemCheck_Detail> GetItemDetail(ArgMainId arg)
        {
            // All detail rows for the main id come back unpaged; an unknown id gives an empty list
            // with count 0.
            var list = DB.Query<VMed_ItemCheck_Detail>(s => s.MainId == arg.MainId).ToList();
            return RetOK(list, list.Count);
        }
    }
}
