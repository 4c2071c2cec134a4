/*
 * Overrides two hooks of a generic CRUD base for Cfg_Object records. SetQuery turns search
 * arguments into filters and an ordering. VerifyModel checks required fields and name uniqueness
 * before a save, and assigns a new Id on add.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using static His.Com.Sys.CfgObject;
using His.DBModel;
using System.Linq.Expressions;

namespace EvtaVia.Com.Da.Sys
{
    public class CfgObjectBLL : BLLCrudBase<ArgSearch, Cfg_Object>
    {
        /// <summary>把参数的查询条件添加到query查询条件中</summary>
        protected override void SetQuery(QueryCondition<Cfg_Object> query, ArgSearch arg)
        {
            if (arg.Category.IsNotEmpty())
            {
                query.WhereAnd(s => s.Category == arg.Category);
            }
            // A UseScene of zero or less applies no scene filter.
            if (arg.UseScene > 0)
            {
                query.WhereAnd(s => s.UseScene == arg.UseScene);
            }
            // Unless HasInvalid is set, only records with IsUse true are returned.
            if (!arg.HasInvalid)
            {
                query.WhereAnd(s => s.IsUse == true);
            }
            if (arg.SearchVal.IsNotEmpty())
            {
                string likeStr = arg.SearchValLike;
                // The one pattern is matched against any of four text columns.
                query.WhereAnd(s => s.WEx_Like(s.Name, likeStr) || s.WEx_Like(s.AssemblyName, likeStr) || s.WEx_Like(s.TypeName, likeStr) || s.WEx_Like(s.Caption, likeStr));
            }
            // Ordering is applied by Category, AssemblyName and TypeName, in that call order.
            query.OrderBy(s => s.Category).OrderBy(s => s.AssemblyName).OrderBy(s => s.TypeName);
        }

        /// <summary>校验实体在新增和修改时的正确性。这里不允许异常抛出。</summary>
        /// <param name="model">实体对象数据</param>
        /// <param name="isAdd">是否执行新增操作。值为false时，则为修改操作。</param>
        /// <returns></returns>
        protected override ApiResult<string> VerifyModel(Cfg_Object model, bool isAdd)
        {
            if (model.Name.IsEmpty()) return RetErr<string>(nameof(model.Name), "对象名不能为空");
            if (model.AssemblyName.IsEmpty()) return RetErr<string>(nameof(model.AssemblyName), "程序集不能为空");
            if (model.TypeName.IsEmpty()) return RetErr<string>(nameof(model.TypeName), "类型名称不能为空");
            // Excluding the model's own Id lets an edit keep its name; on add, the check runs
            // before a new Id is assigned.
            if (DB.QueryExist<Cfg_Object>(s => s.Id != model.Id && s.Name == model.Name)) return RetErr<string>(nameof(model.Name), "对象名(" + model.Name + ")重复");
            if (isAdd)
            {
                // The Id is assigned only after every check passes, and is returned as the result
                // data.
                model.Id = base.NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "保存成功");
        }
    }
}
