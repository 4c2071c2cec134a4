/*
 * CRUD for record elements and for element templates, which hold an element's stored texts; both
 * use the base SetQuery and VerifyModel hooks. ElementBLL filters by category, exact code and the
 * IsOpt and IsIpt flags. GetElement fetches an element by its code. ElementTplBLL links to
 * elements only through EleCode.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Com.Da.BaseInfo;
using His.Com;
using His.DBModel;
using ArgSearch = His.Com.Emr.Element.ArgSearch;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>病历元素</summary>
    public class ElementBLL : BLLCrudBase<ArgSearch, Emr_Element>
    {
        protected override void SetQuery(QueryCondition<Emr_Element> query, ArgSearch arg)
        {
            if (arg.Category.IsNotEmpty()) query.WhereAnd(s => s.CategoryCode == arg.Category);
            if (arg.EleCode.IsNotEmpty()) query.WhereAnd(s => s.Code == arg.EleCode);
            // A null flag leaves that filter off; true or false each narrow the list.
            if (arg.IsOpt.HasValue) query.WhereAnd(s => s.IsOpt == arg.IsOpt.Value);
            if (arg.IsIpt.HasValue) query.WhereAnd(s => s.IsIpt == arg.IsIpt.Value);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.Code, likeStr) || s.WEx_Like(s.Name, likeStr) || s.WEx_Like(s.NamePY, likeStr));
            }
            query.OrderBy(s => s.Code);
        }

        protected override ApiResult<string> VerifyModel(Emr_Element model, bool isAdd)
        {
            if (model.Code.IsEmpty()) return RetErr<string>(nameof(model.Code), "元素编码不能为空");
            if (model.Name.IsEmpty()) return RetErr<string>(nameof(model.Name), "元素名称不能为空");
            if (model.CategoryCode.IsEmpty()) return RetErr<string>(nameof(model.CategoryCode), "元素类型不能为空");
            // Element codes are unique across all elements, which lets GetElement find one by
            // code; the Id test lets an edit keep its own code.
            if (DB.QueryExist<Emr_Element>(s => s.Code == model.Code && s.Id != model.Id)) return RetErr<string>(nameof(model.Code), "元素编码已存在");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// 按元素编码取元素
        /// </summary>
        public ApiResult<Emr_Element> GetElement(ArgId arg)
        {
            // Here ArgId.Id carries the element code, not a row id.
            var ele = DB.Query<Emr_Element>(s => s.Code == arg.Id).ToEntity();
            if (ele == null) return RetErr<Emr_Element>("元素不存在");
            return RetOK(ele);
        }
    }

    /// <summary>元素模板（元素的常用文本）</summary>
    public class ElementTplBLL : BLLCrudBase<His.Com.Emr.ElementTpl.ArgSearch, Emr_Element_Tpl>
    {
        protected override void SetQuery(QueryCondition<Emr_Element_Tpl> query, His.Com.Emr.ElementTpl.ArgSearch arg)
        {
            // Filters on EleCode, so templates follow their element's code rather than its row id.
            if (arg.ElementCode.IsNotEmpty()) query.WhereAnd(s => s.EleCode == arg.ElementCode);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.TplCaption, likeStr) || s.WEx_Like(s.TplDetail, likeStr));
            }
            // Sorting by EleCode keeps each element's templates together, ordered by caption.
            query.OrderBy(s => s.EleCode).OrderBy(s => s.TplCaption);
        }

        protected override ApiResult<string> VerifyModel(Emr_Element_Tpl model, bool isAdd)
        {
            if (model.EleCode.IsEmpty()) return RetErr<string>(nameof(model.EleCode), "元素编码不能为空");
            if (model.TplCaption.IsEmpty()) return RetErr<string>(nameof(model.TplCaption), "模板标题不能为空");
            // There is no uniqueness check, so one element may have many templates, even with the
            // same caption.
            return this.RetSaveOK(model, isAdd);
        }
    }
}
