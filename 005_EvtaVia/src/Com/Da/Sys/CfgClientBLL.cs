/*
 * Keeps the register of client machines through the CRUD base and lets a machine fetch its
 * settings. VerifyModel keeps Id unique on add and keeps ClientSN unique among other rows.
 * GetConfg finds the row by ClientSN and returns its hospital's client-side dictionary entries
 * keyed by CfgId.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>客户端登记: one row per client machine (ClientSN)</summary>
    public class CfgClientBLL : BLLCrudBase<CfgClient.ArgSearch, Cfg_Client>
    {
        protected override void SetQuery(QueryCondition<Cfg_Client> query, CfgClient.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.ClientName, likeStr) || s.WEx_Like(s.ClientSN, likeStr) || s.WEx_Like(s.Id, likeStr));
            }
            // Rows are sorted by SortNo, then by Id so rows with equal SortNo keep a fixed order.
            query.OrderBy(s => s.SortNo).OrderBy(s => s.Id);
        }

        protected override ApiResult<string> VerifyModel(Cfg_Client model, bool isAdd)
        {
            if (model.Id.IsEmpty()) return RetErr<string>(nameof(model.Id), "客户端编号不能为空");
            if (model.ClientName.IsEmpty()) return RetErr<string>(nameof(model.ClientName), "客户端名称不能为空");
            // The Id is entered by the user rather than generated, so duplicates are checked only
            // on add.
            if (isAdd && DB.QueryExist<Cfg_Client>(s => s.Id == model.Id)) return RetErr<string>(nameof(model.Id), "客户端编号已存在");
            // Any number of rows may leave ClientSN empty. A set value must not belong to another
            // Id, which still lets a row be saved again with its own ClientSN.
            if (model.ClientSN.IsNotEmpty() && DB.QueryExist<Cfg_Client>(s => s.ClientSN == model.ClientSN && s.Id != model.Id)) return RetErr<string>(nameof(model.ClientSN), "机器编号已登记");
            return RetOK(model.Id, isAdd ? "新增成功" : "保存成功");
        }

        /// <summary>
        /// The client registered with this machine number, and the client settings (Cfg_Dict
        /// IsClient) of its hospital by CfgId.
        /// </summary>
        public ApiResult<CfgClient.RetConfig> GetConfg(CfgClient.ArgConfig arg)
        {
            var m = DB.Query<Cfg_Client>(s => s.ClientSN == arg.ClientSN).ToEntity();
            if (m == null) return RetErr<CfgClient.RetConfig>("客户端未登记: " + arg.ClientSN);
            // The settings come from the client row's hospital, and DictExtend maps each CfgId to
            // its CfgValue.
            var ds = DB.Query<Cfg_Dict>(s => s.HosId == m.HosId && s.IsClient == true).ToList();
            return RetOK(new CfgClient.RetConfig { ClientId = m.Id, ClientConf = new DictExtend(ds, nameof(Cfg_Dict.CfgId), nameof(Cfg_Dict.CfgValue)) });
        }
    }
}
