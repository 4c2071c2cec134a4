/*
 * Saves herb template items through the shared DocTplBLL item save and updates the recipe fields
 * of a template's header.
 */
using His.DBModel;
using static His.Com.Doc.TplHerb;

namespace EvtaVia.Com.Da.Doc
{
    /// <summary>
    /// 草药处方模板
    /// </summary>
    public class TplHerbBLL : DocTplBLL<ArgSearch, Doc_Tpl_Herb, Doc_Tpl_HerbItem>
    {
        public ApiResult<RetSaveItem> SaveItem(Doc_Tpl_HerbItem model)
        {
            // The base SaveItem is given DrugName as the property to report; any non-null result
            // is shown as a missing drug.
            var fail = SaveItem(model, nameof(model.DrugName));
            if (fail != null) return RetErr(new RetSaveItem { FailProperty = fail }, "药品不能为空");
            return RetOK(new RetSaveItem { SaveModel = model }, "保存成功");
        }

        /// <summary>
        /// Saves the template's recipe: usage, frequency, decoction, dose count and remark.
        /// </summary>
        public ApiResult SaveTpl(Doc_Tpl_Herb model)
        {
            // Only these fields, the id and the last-change stamp are taken from the input; none
            // of its other fields are carried into the update.
            var m = new Doc_Tpl_Herb
            {
                Id = model.Id,
                UsageCode = model.UsageCode,
                UsageName = model.UsageName,
                FrequencyCode = model.FrequencyCode,
                FrequencyName = model.FrequencyName,
                MakeMode = model.MakeMode,
                MakeModeName = model.MakeModeName,
                DosageCount = model.DosageCount,
                Remark = model.Remark,
                LastTime = GetNowTime(),
                LastUserId = CurrUserId,
            };
            // When no row matches the Id, exactly-one fails and the template is reported missing.
            return DB.Update(m).RowCount == 1 ? RetOK("保存模板成功") : RetErr("模板不存在");
        }
    }
}
