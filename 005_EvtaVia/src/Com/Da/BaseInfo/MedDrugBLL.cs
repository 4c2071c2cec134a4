/*
 * Manages the drug dictionary, which holds western drugs, herbs and materials. SetQuery and
 * VerifyModel serve the shared list and save paths, and QueryDrugBarcode finds a drug by exact
 * barcode. An import runs ImpAddWestVerify first, which checks the row and fills in codes looked
 * up by name. ImpAddWest then sets the storage type and validity, fills in the pinyin and inserts
 * the row.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.BaseInfo;
using His.Com.Enums;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>药品（西药、草药、材料）</summary>
    public class MedDrugBLL : BLLCrudBase<MedDrug.ArgSearch, Med_Drug>
    {
        protected override void SetQuery(QueryCondition<Med_Drug> query, MedDrug.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // The search value is matched against both names, their pinyin forms, the drug
                // code and the barcode.
                query.WhereAnd(s => s.WEx_Like(s.DrugName, likeStr) || s.WEx_Like(s.DrugNamePY, likeStr) || s.WEx_Like(s.DrugName2, likeStr)
                    || s.WEx_Like(s.DrugName2PY, likeStr) || s.WEx_Like(s.DrugCode, likeStr) || s.WEx_Like(s.BarCode, likeStr));
            }
            if (!arg.HasInvalid) query.WhereAnd(s => s.IsValid == true);
            // A StoType of 0 or less keeps every storage type.
            if (arg.StoType > 0) query.WhereAnd(s => s.StoType == arg.StoType);
            if (arg.DrugType.IsNotEmpty()) query.WhereAnd(s => s.DrugTypeCode == arg.DrugType);
            if (arg.RelationId.IsNotEmpty()) query.WhereAnd(s => s.RelationId == arg.RelationId);
            if (arg.BarCode.IsNotEmpty()) query.WhereAnd(s => s.BarCode == arg.BarCode);
            query.OrderBy(s => s.DrugCode);
        }

        protected override ApiResult<string> VerifyModel(Med_Drug model, bool isAdd)
        {
            if (model.DrugCode.IsEmpty()) return RetErr<string>(nameof(model.DrugCode), "药品编码不能为空");
            if (model.DrugName.IsEmpty()) return RetErr<string>(nameof(model.DrugName), "药品名称不能为空");
            if (DB.QueryExist<Med_Drug>(s => s.DrugCode == model.DrugCode && s.Id != model.Id)) return RetErr<string>(nameof(model.DrugCode), "药品编码已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 按条码查找已有的药品
        /// </summary>
        public ApiResult<Med_Drug> QueryDrugBarcode(string barCode)
        {
            // An empty barcode skips the query and is reported as not found, with the empty code
            // in the message.
            var m = barCode.IsEmpty() ? null : DB.Query<Med_Drug>(s => s.BarCode == barCode).ToEntity();
            return m == null ? RetErr<Med_Drug>("未找到条码对应的药品：" + barCode) : RetOK(m, "获取成功");
        }

        /// <summary>
        /// 导入西药前的验证：编码、名称、包装数量，编码不重复，费用类别与生产厂家要已有；
        /// 通过时按名称填上它们的编码（字典中找不到的只留名称）。
        /// </summary>
        public ApiResult ImpAddWestVerify(Med_Drug drug)
        {
            if (drug.DrugCode.IsEmpty()) return RetErr("药品编码不能为空");
            if (drug.DrugName.IsEmpty()) return RetErr("药品名称不能为空");
            if (drug.PackCount <= 0) return RetErr("包装数量必须大于0");
            // Unlike VerifyModel, no Id is left out here: an import only adds, so any existing row
            // with this code blocks it.
            if (DB.QueryExist<Med_Drug>(s => s.DrugCode == drug.DrugCode)) return RetErr("药品编码已存在：" + drug.DrugCode);
            if (drug.FeeTypeName.IsNotEmpty())
            {
                // Only fee types with Classify 0 are searched. The matched FeeNo is copied into
                // the drug's FeeTypeCode.
                var fee = DB.Query<Med_FeeType>(s => s.FeeName == drug.FeeTypeName && s.Classify == 0).ToEntity();
                if (fee == null) return RetErr("费用类别不存在：" + drug.FeeTypeName);
                drug.FeeTypeCode = fee.FeeNo;
            }
            if (drug.FactoryName.IsNotEmpty())
            {
                var factory = DB.Query<Dict_Factory>(s => s.FactoryName == drug.FactoryName).ToEntity();
                if (factory == null) return RetErr("生产厂家不存在：" + drug.FactoryName);
                drug.FactoryId = factory.Id;
            }
            // DictCode returns null when the name is empty or not in the dictionary. These code
            // fields are then overwritten with null and only the name stays.
            drug.DrugTypeCode = DictCode(EmDictType.Drug_Type, drug.DrugTypeName);
            drug.DrugQualityCode = DictCode(EmDictType.Drug_Quality, drug.DrugQualityName);
            drug.DosageFormCode = DictCode(EmDictType.Drug_DosageForm, drug.DosageFormName);
            drug.UsageCode = DictCode(EmDictType.Drug_Usage, drug.UsageName);
            drug.ItemGradeCode = DictCode(EmDictType.MedItem_Grade, drug.ItemGradeName);
            return RetOK("验证通过");
        }

        /// <summary>
        /// Looks up a common-dictionary entry of the given type by its display value and returns
        /// its code, or null if there is none.
        /// </summary>
        string DictCode(EmDictType type, string name)
        {
            if (name.IsEmpty()) return null;
            return DB.Query<Dict_Common>(s => s.DictType == (int)type && s.DictValue == name).ToEntity()?.DictCode;
        }

        /// <summary>
        /// 导入西药：验证通过后作为有效的西药新增
        /// </summary>
        public ApiResult ImpAddWest(Med_Drug drug)
        {
            var ret = ImpAddWestVerify(drug);
            // ApiResult is tested as a bool here, so a failed check returns its message unchanged
            // and nothing is written.
            if (!ret) return ret;
            drug.StoType = (int)EmStoType.西药;
            drug.IsValid = true;
            // A pinyin code the caller supplied is kept; only an empty one is built from the drug
            // name.
            if (drug.DrugNamePY.IsEmpty()) drug.DrugNamePY = DataCacheCom.GetWordCodePY(drug.DrugName);
            this.RetSaveOK(drug, true);
            // The insert comes after the check has filled in the codes and the factory id, so the
            // stored row carries them.
            DB.Insert(drug);
            return RetOK("导入成功");
        }
    }
}
