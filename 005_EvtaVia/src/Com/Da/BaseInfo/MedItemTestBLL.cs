/*
 * Searches, validates and lists lab test items (groups) through the shared CRUD base. SetQuery
 * narrows the view query from the search argument, and VerifyModel runs before a save and decides
 * whether the save goes ahead. GetItemDetail returns the detail rows of one group.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>检验项目（组）</summary>
    public class MedItemTestBLL : BLLCrudBase<MedItemTest.ArgSearch, Med_ItemTest, VMed_ItemTest>
    {
        protected override void SetQuery(QueryCondition<VMed_ItemTest> query, MedItemTest.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                // The like pattern is read once into a local, so all three field matches in the
                // lambda use the same value.
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.GroupName, likeStr) || s.WEx_Like(s.GroupNamePY, likeStr) || s.WEx_Like(s.GroupNo, likeStr));
            }
            // Without HasInvalid only valid items are listed; invalid ones appear only when it is
            // set.
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            if (arg.CategoryCode.IsNotEmpty()) query.WhereAnd(s => s.CategoryCode == arg.CategoryCode);
            if (arg.IsInpatient.HasValue) query.WhereAnd(s => s.IsInpatient == arg.IsInpatient.Value);
            if (arg.IsOutpatient.HasValue) query.WhereAnd(s => s.IsOutpatient == arg.IsOutpatient.Value);
            query.OrderBy(s => s.GroupNo);
        }

        protected override ApiResult<string> VerifyModel(Med_ItemTest model, bool isAdd)
        {
            if (model.GroupName.IsEmpty()) return RetErr<string>(nameof(model.GroupName), "名称不能为空");
            // An empty number skips the check. Excluding the model's own Id lets an update keep
            // its number: saving item A with its unchanged number finds only A and passes.
            if (model.GroupNo.IsNotEmpty() && DB.QueryExist<Med_ItemTest>(s => s.GroupNo == model.GroupNo && s.Id != model.Id)) return RetErr<string>(nameof(model.GroupNo), "编号已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 检验项目的明细
        /// </summary>
        public ApiResultList<VMed_ItemTest_Detail> GetItemDetail(ArgMainId arg)
        {
            // All detail rows of the group come back without paging, and the count is the list's
            // own length.
            var list = DB.Query<VMed_ItemTest_Detail>(s => s.MainId == arg.MainId).ToList();
            return RetOK(list, list.Count);
        }
    }
}
