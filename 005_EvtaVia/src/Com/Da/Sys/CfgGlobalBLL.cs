/*
 * Keeps global settings, one row per class and property, through the CRUD base, and reads all
 * settings of the named classes as a property-to-value map. VerifyModel keeps each class and
 * property pair unique on both add and edit, because the check leaves out the row's own Id. A new
 * row gets a fresh Id.
 */
using System.Collections.Generic;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>全局配置 (class + property = value)</summary>
    public class CfgGlobalBLL : BLLCrudBase<Cfg_Global>
    {
        protected override void SetQuery(QueryCondition<Cfg_Global> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.ClassName, likeStr) || s.WEx_Like(s.ClassCaption, likeStr) || s.WEx_Like(s.PropertyName, likeStr) || s.WEx_Like(s.PropertyCaption, likeStr));
            }
            // Rows are sorted by assembly, then class, then property.
            query.OrderBy(s => s.AssemblyName).OrderBy(s => s.ClassName).OrderBy(s => s.PropertyName);
        }

        protected override ApiResult<string> VerifyModel(Cfg_Global model, bool isAdd)
        {
            if (model.ClassName.IsEmpty()) return RetErr<string>(nameof(model.ClassName), "类名不能为空");
            if (model.PropertyName.IsEmpty()) return RetErr<string>(nameof(model.PropertyName), "属性名不能为空");
            if (DB.QueryExist<Cfg_Global>(s => s.Id != model.Id && s.ClassName == model.ClassName && s.PropertyName == model.PropertyName)) return RetErr<string>(nameof(model.PropertyName), "属性已存在");
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "保存成功");
        }

        /// <summary>
        /// The settings of the classes named (ValueList), PropertyName to PropertyValue in
        /// ExtendData (FrmTest reads class License so); none stored is an error.
        /// </summary>
        public ApiResult GetClassData(ArgArr arg)
        {
            // A null argument or list becomes an empty list, which finds no rows and returns the
            // error.
            var names = arg?.ValueList ?? new List<string>();
            var rows = DB.Query<Cfg_Global>(s => names.Contains(s.ClassName)).ToList();
            if (rows.Count == 0) return RetErr("没有配置：" + string.Join(",", names));
            var ret = RetOK();
            // The map is keyed by PropertyName alone, without the class name.
            ret.ExtendData = new DictExtend(rows, nameof(Cfg_Global.PropertyName), nameof(Cfg_Global.PropertyValue));
            return ret;
        }
    }
}
