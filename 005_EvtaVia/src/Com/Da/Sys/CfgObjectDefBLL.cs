/*
 * Lists and checks object property definitions through the CRUD base. The search matches the
 * object name exactly and the caption or property name by pattern, sorted by object then property.
 * VerifyModel requires both names and gives a new row a fresh Id, which is returned as the result
 * data.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>对象属性定义</summary>
    public class CfgObjectDefBLL : BLLCrudBase<CfgObjectDef.ArgSearch, Cfg_Object_Def>
    {
        protected override void SetQuery(QueryCondition<Cfg_Object_Def> query, CfgObjectDef.ArgSearch arg)
        {
            if (arg.ObjName.IsNotEmpty()) query.WhereAnd(s => s.ObjName == arg.ObjName);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.Caption, likeStr) || s.WEx_Like(s.PropertyName, likeStr));
            }
            query.OrderBy(s => s.ObjName).OrderBy(s => s.PropertyName);
        }

        protected override ApiResult<string> VerifyModel(Cfg_Object_Def model, bool isAdd)
        {
            if (model.ObjName.IsEmpty()) return RetErr<string>(nameof(model.ObjName), "对象名不能为空");
            if (model.PropertyName.IsEmpty()) return RetErr<string>(nameof(model.PropertyName), "属性名不能为空");
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "保存成功");
        }
    }
}
