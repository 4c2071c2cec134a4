/*
 * Keeps the fee items charged for a nursing level. It lists them by level, adds one after checking
 * the level, the item and a count above zero, and deletes one by Id.
 */
using System.Collections.Generic;
using EvtaVia.Com.Da.BaseInfo;
using EvtaVia.Extend;
using His.Com;
using His.DBModel;

namespace EvtaVia.Com.Da.Ipt
{
    /// <summary>护理级别的费用项目 (MainId = the nursing level).</summary>
    public class NursLeveFeeBLL : BLLBase
    {
        public List<VIpt_NursLeveFee> GetList(ArgMainId arg)
        {
            return DB.Query<VIpt_NursLeveFee>(s => s.NuresLevel == arg.MainId).ToList();
        }

        public ApiResult Add(Ipt_NursLeveFee model)
        {
            if (model.NuresLevel.IsEmpty()) return RetErr("护理级别不能为空");
            if (model.ItemId.IsEmpty()) return RetErr("项目不能为空");
            if (model.Count <= 0) return RetErr("数量必须大于0");
            this.RetSaveOK(model, true);
            DB.Insert(model);
            return RetOK("新增成功");
        }

        public ApiResult Del(ArgId arg)
        {
            // Success needs exactly one deleted row; an unknown Id deletes none and gives the
            // error.
            return DB.Delete<Ipt_NursLeveFee>(s => s.Id == arg.Id).RowCount == 1 ? RetOK("删除成功") : RetErr("删除失败");
        }
    }
}
