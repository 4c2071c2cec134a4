/*
 * Keeps per-organization data rows (code, name, machine id, token and configuration text) through
 * the CRUD base. It adds readers that return the stored token or configuration values as extend
 * values of the result. The private Get turns an id argument into a row or null, and each reader
 * reports a missing row and missing values with separate messages. The license reader always
 * returns an error list.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.Com.BaseInfo;
using His.DBModel;

namespace EvtaVia.Com.Da.BaseInfo
{
    /// <summary>机构资料（客户、机器码、Token、配置、授权信息）</summary>
    public class OrgDataBLL : BLLCrudBase<OrgData.ArgSearch, Com_Org_Data>
    {
        protected override void SetQuery(QueryCondition<Com_Org_Data> query, OrgData.ArgSearch arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.OrgName, likeStr) || s.WEx_Like(s.OrgCode, likeStr) || s.WEx_Like(s.MachineId, likeStr));
            }
            if (arg.OrgCode.IsNotEmpty()) query.WhereAnd(s => s.OrgCode == arg.OrgCode);
            // OrgId filters on the row's own Id, so it narrows the list to at most one row.
            if (arg.OrgId.IsNotEmpty()) query.WhereAnd(s => s.Id == arg.OrgId);
            query.OrderBy(s => s.OrgCode);
        }

        protected override ApiResult<string> VerifyModel(Com_Org_Data model, bool isAdd)
        {
            if (model.OrgCode.IsEmpty()) return RetErr<string>(nameof(model.OrgCode), "机构代码不能为空");
            if (model.OrgName.IsEmpty()) return RetErr<string>(nameof(model.OrgName), "机构名称不能为空");
            return this.RetSaveOK(model, isAdd);
        }

        /// <summary>
        /// The new row's Id also goes back as ExtendData "Id".
        /// </summary>
        public override ApiResult<string> Add(Com_Org_Data model)
        {
            var ret = base.Add(model);
            // Only a successful result gets the extend value, and it is the data the base Add
            // returned.
            if (ret) ret.SetExtendVal("Id", ret.data);
            return ret;
        }

        Com_Org_Data Get(ArgId arg)
        {
            var id = arg?.Id;
            // A null argument or an empty Id gives null without a query, and the callers report
            // that as a missing organization.
            return id.IsEmpty() ? null : DB.Query<Com_Org_Data>(s => s.Id == id).ToEntity();
        }

        /// <summary>
        /// 机构的 Token 文件内容（RsaToken、TokenKey）
        /// </summary>
        public ApiResult GetOrgToken(ArgId arg)
        {
            var m = Get(arg);
            if (m == null) return RetErr("机构不存在");
            // Both values must be present; having one without the other is reported as not
            // generated.
            if (m.RsaToken.IsEmpty() || m.TokenKey.IsEmpty()) return RetErr("机构的 Token 未生成");
            return RetOK("获取成功").SetExtendVal("RsaToken", m.RsaToken).SetExtendVal("TokenKey", m.TokenKey);
        }

        /// <summary>
        /// 机构的配置数据（ConfData）
        /// </summary>
        public ApiResult GetOrgConf(ArgId arg)
        {
            var m = Get(arg);
            if (m == null) return RetErr("机构不存在");
            if (m.ConfData.IsEmpty()) return RetErr("机构的配置数据未生成");
            return RetOK("获取成功").SetExtendVal("ConfData", m.ConfData);
        }

        /// <summary>
        /// 授权信息：这里没有授权码生成与校验，总是拒绝，不给出任何授权。
        /// </summary>
        public ApiResultList<Cfg_Global> GetOrgLicense(ArgId arg)
        {
            return ApiResult.RetErrList<Cfg_Global>("授权不可用：服务端没有授权服务");
        }
    }
}
