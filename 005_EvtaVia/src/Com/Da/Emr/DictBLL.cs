/*
 * CRUD for record dictionary types and their entries, both through the base class's SetQuery and
 * VerifyModel hooks. An entry's DataType holds a type's TypeCode; that is how DictBLL links to the
 * types and fills a missing DataTypeName. Codes are unique among types, and for entries they are
 * unique within one DataType.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using EvtaVia.Com.Da.BaseInfo;
using His.Com.Emr.Dict;
using His.DBModel;

namespace EvtaVia.Com.Da.Emr
{
    /// <summary>病历字典类型</summary>
    public class DictTypeBLL : BLLCrudBase<ArgQueryDict, Emr_DictType>
    {
        protected override void SetQuery(QueryCondition<Emr_DictType> query, ArgQueryDict arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                // One search text matches code, name or PY column.
                query.WhereAnd(s => s.WEx_Like(s.TypeCode, likeStr) || s.WEx_Like(s.TypeName, likeStr) || s.WEx_Like(s.TypeNamePY, likeStr));
            }
            query.OrderBy(s => s.TypeCode);
        }

        protected override ApiResult<string> VerifyModel(Emr_DictType model, bool isAdd)
        {
            if (model.TypeCode.IsEmpty()) return RetErr<string>(nameof(model.TypeCode), "类型编码不能为空");
            if (model.TypeName.IsEmpty()) return RetErr<string>(nameof(model.TypeName), "类型名称不能为空");
            // TypeCode is unique across all types; the Id test lets an edit keep its own code.
            if (DB.QueryExist<Emr_DictType>(s => s.TypeCode == model.TypeCode && s.Id != model.Id)) return RetErr<string>(nameof(model.TypeCode), "类型编码已存在");
            return this.RetSaveOK(model, isAdd);
        }
    }

    /// <summary>病历字典，DataType 是字典类型编码</summary>
    public class DictBLL : BLLCrudBase<ArgQueryDict, Emr_Dict>
    {
        protected override void SetQuery(QueryCondition<Emr_Dict> query, ArgQueryDict arg)
        {
            // Filters on the exact type code, so only one type's entries are listed.
            if (arg.DataType.IsNotEmpty()) query.WhereAnd(s => s.DataType == arg.DataType);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.DataCode, likeStr) || s.WEx_Like(s.DataValue, likeStr) || s.WEx_Like(s.DataValuePY, likeStr));
            }
            // Entries sort by type first, so each type's codes stay together.
            query.OrderBy(s => s.DataType).OrderBy(s => s.DataCode);
        }

        protected override ApiResult<string> VerifyModel(Emr_Dict model, bool isAdd)
        {
            if (model.DataType.IsEmpty()) return RetErr<string>(nameof(model.DataType), "字典类型不能为空");
            if (model.DataCode.IsEmpty()) return RetErr<string>(nameof(model.DataCode), "字典代码不能为空");
            if (model.DataValue.IsEmpty()) return RetErr<string>(nameof(model.DataValue), "字典值不能为空");
            // The same DataCode may appear under different DataTypes, but only once within a type.
            if (DB.QueryExist<Emr_Dict>(s => s.DataType == model.DataType && s.DataCode == model.DataCode && s.Id != model.Id)) return RetErr<string>(nameof(model.DataCode), "字典代码已存在");
            // A missing DataTypeName is looked up from the type whose TypeCode equals DataType. If
            // no such type exists, the name stays empty and the save goes on.
            if (model.DataTypeName.IsEmpty())
            {
                var type = DB.Query<Emr_DictType>(s => s.TypeCode == model.DataType).ToEntity();
                if (type != null) model.DataTypeName = type.TypeName;
            }
            return this.RetSaveOK(model, isAdd);
        }
    }
}
