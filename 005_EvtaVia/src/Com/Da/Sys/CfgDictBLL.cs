/*
 * Manages per-hospital dictionary settings through the CRUD base, keyed by HosId, CfgType and
 * CfgId. It also lists the setting types and reloads a hospital's server-side settings. Search,
 * save and reload all fall back to the current HosId when no hospital is given.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>系统字典配置 (key HosId + CfgType + CfgId)</summary>
    public class CfgDictBLL : BLLCrudBase<CfgDict.ArgSearch, Cfg_Dict>
    {
        protected override void SetQuery(QueryCondition<Cfg_Dict> query, CfgDict.ArgSearch arg)
        {
            // When the argument names no hospital the current one is used; if that is empty too,
            // no hospital filter is added.
            var hosId = arg.HosId.IsEmpty() ? HosId : arg.HosId;
            if (hosId.IsNotEmpty()) query.WhereAnd(s => s.HosId == hosId);
            if (arg.CfgType > 0) query.WhereAnd(s => s.CfgType == arg.CfgType);
            // A null IsClient lists client and non-client settings alike.
            if (arg.IsClient.HasValue) query.WhereAnd(s => s.IsClient == arg.IsClient.Value);
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.CfgId, likeStr) || s.WEx_Like(s.CfgCaption, likeStr) || s.WEx_Like(s.CfgValue, likeStr));
            }
            query.OrderBy(s => s.CfgType).OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Cfg_Dict model, bool isAdd)
        {
            // An empty HosId is filled in before the checks, so a row is refused only when the
            // current HosId is also empty.
            if (model.HosId.IsEmpty()) model.HosId = HosId;
            if (model.HosId.IsEmpty()) return RetErr<string>(nameof(model.HosId), "医院不能为空");
            if (model.CfgType <= 0) return RetErr<string>(nameof(model.CfgType), "配置类型错误");
            if (model.CfgId.IsEmpty()) return RetErr<string>(nameof(model.CfgId), "配置项不能为空");
            // The three-part key is checked for duplicates only on add.
            if (isAdd && DB.QueryExist<Cfg_Dict>(s => s.HosId == model.HosId && s.CfgType == model.CfgType && s.CfgId == model.CfgId)) return RetErr<string>(nameof(model.CfgId), "配置项已存在");
            return RetOK(model.CfgId, isAdd ? "新增成功" : "保存成功");
        }

        public ApiResultList<Cfg_DictType> GetCfgDictType()
        {
            // Loads the types with Id above 0, then sorts them by Id in memory.
            var ls = DB.Query<Cfg_DictType>(s => s.Id > 0).ToList().OrderBy(s => s.Id).ToList();
            return RetOK(ls, ls.Count);
        }

        /// <summary>
        /// The server settings (IsServer) of a hospital, read again from the table.
        /// </summary>
        public ApiResultList<Cfg_Dict> ReloadConfig(string hosId)
        {
            if (hosId.IsEmpty()) hosId = HosId;
            var ls = DB.Query<Cfg_Dict>(s => s.HosId == hosId && s.IsServer == true).ToList();
            return RetOK(ls, ls.Count);
        }
    }
}
