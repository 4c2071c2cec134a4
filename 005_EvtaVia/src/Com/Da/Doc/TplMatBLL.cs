/*
 * Saves a material template item after pricing it; the shared DocTplBLL save reports a missing
 * ItemName.
 */
using System;
using His.DBModel;
using static His.Com.Doc.TplMat;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 材料模板
    /// </summary>
    public class TplMatBLL : DocTplBLL<ArgSearch, Doc_Tpl_Mat, Doc_Tpl_MatItem>
    {
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_MatItem model)
        {
            // Amount is rounded to 2 places before saving, e.g. 3.333 x 3 = 9.999 gives 10.00.
            model.Amount = Math.Round(model.SellPrice * model.Count, 2);
            var fail = SaveItem(model, nameof(model.ItemName));
            if (fail != null) return RetErr(new RetSaveItem { FailProperty = fail }, "材料不能为空");
            return RetOK(new RetSaveItem { SaveModel = model }, "保存成功");
        }
    }
}
