/*
 * Saves western-drug template items with their amount, and groups or ungroups a template's items
 * by a shared GroupNo.
 */
using System;
using EvtaVia.Extend;
using His.DBModel;
using static His.Com.Doc.TplWest;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 西药处方模板
    /// </summary>
    public class TplWestBLL : DocTplBLL<ArgSearch, Doc_Tpl_West, Doc_Tpl_WestItem>
    {
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_WestItem model)
        {
            // Amount is rounded to 2 places, e.g. 0.35 x 21 = 7.35.
            model.Amount = Math.Round(model.SellPrice * model.Count, 2);
            var fail = SaveItem(model, nameof(model.DrugName));
            if (fail != null) return RetErr(new RetSaveItem { FailProperty = fail }, "药品不能为空");
            return RetOK(new RetSaveItem { SaveModel = model }, "保存成功");
        }

        public ApiResult SetGroupNo(ArgSetGroupNo arg)
        {
            // A group needs at least two items, so a null or one-item list is refused before any
            // update.
            if (arg.ItemIds == null || arg.ItemIds.Length < 2) return RetErr("需要选择两个以上药品");
            var groupNo = NewId();
            var ids = arg.ItemIds;
            var n = DB.Update(new Doc_Tpl_WestItem { GroupNo = groupNo }, s => s.TplId == arg.TplId && ids.Contains(s.Id)).RowCount;
            // Grouping succeeds only when the rows updated within this template equal the number
            // of ids given.
            return n == ids.Length ? RetOK("分组成功") : RetErr("分组失败");
        }

        public ApiResult CancelGroupNo(ArgCancelGroupNo arg)
        {
            if (arg.GroupNo.IsEmpty()) return RetErr("未分组");
            // Clears GroupNo on all of the template's items in that group. The row count is not
            // checked, so this reports success even when no row matched.
            DB.Update(new Doc_Tpl_WestItem { GroupNo = null }, s => s.TplId == arg.TplId && s.GroupNo == arg.GroupNo);
            return RetOK("取消分组成功");
        }
    }
}
