/*
 * Lists, validates and looks up print configurations, where each row is either shared or local to
 * one client. Shared rows are stored with ClientId "0" and local rows with the current ClientId.
 * SetQuery filters the paged list, and VerifyModel checks required fields and uniqueness before a
 * save. GetPrintConfig and GetPrintConfigs resolve which rows a client actually uses, with its own
 * local row taking precedence over the shared one.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvtaVia.Com.Da.Sys
{
    public class PrintConfigBLL : BLLCrudBase<Sys_PrintConfig>
    {

        protected override void SetQuery(QueryCondition<Sys_PrintConfig> query, ArgPageData arg)
        {
            // An exact match on the FormName passed as an extra argument narrows the list, and the
            // free-text search below is added on top with AND.
            string formName = arg.GetExpandValue("FormName");
            if (formName.IsNotEmpty())
            {
                query.WhereAnd(s => s.FormName == formName);
            }
            if (!arg.SearchVal.IsEmpty())
            {
                string likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.FormName, likeStr) || s.WEx_Like(s.Caption, likeStr) || s.WEx_Like(s.TemplateFile, likeStr));
            }
            // When HasInvalid is set, neither filter below applies, so other clients' local rows
            // and rows not in use are listed too.
            if (!arg.HasInvalid)
            {//如果没有无效数据，则实际列表只查询本机和全局数据
                query.WhereAnd(s => s.IsLocal == false || s.ClientId == ClientId);
                query.WhereAnd(s =>  s.IsUse == true);
            }
            query.OrderBy(s => s.FormName).OrderBy(s => s.PrintIndex);
        }

        protected override ApiResult<string> VerifyModel(Sys_PrintConfig model, bool isAdd)
        {
            if(model.FormName.IsEmpty())
            {
                return RetErr<string>(nameof(model.FormName), "窗体名称不能为空");
            }
            if (model.Caption.IsEmpty())
            {
                return RetErr<string>(nameof(model.Caption), "标题不能为空");
            }
            if (model.TemplateFile.IsEmpty())
            {
                return RetErr<string>(nameof(model.TemplateFile), "模板文件不能为空");
            }
            // Uniqueness is per scope, which is ClientId plus FormName plus PrintIndex. For
            // example, a shared row and this client's local row for form "A" at index 1 may both
            // exist, but two shared ones may not. Excluding the model's own Id lets an update keep
            // its values.
            string clientId = model.IsLocal ? ClientId : "0";
            if (DB.QueryExist<Sys_PrintConfig>(s=>s.Id!=model.Id && s.ClientId==clientId && s.FormName==model.FormName && s.PrintIndex==model.PrintIndex))
            {
                return RetErr<string>(nameof(model.FormName), "已包含当前窗体与序号的配置");
            }
            // ClientId is overwritten after the duplicate check, which already compared the
            // ClientId that is stored.
            if (model.IsLocal ){
                model.ClientId = ClientId;
            }
            else
            {
                model.ClientId = "0";
            }
            if(isAdd)
            {
                // Only an add gets a new Id here, and it is returned as the result data.
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "更新成功");
        }

        public ApiResult<Sys_PrintConfig> GetPrintConfig(string formName,int printIndex)
        {
            List<Sys_PrintConfig> m = DB.Query<Sys_PrintConfig>(s => s.FormName == formName && s.PrintIndex== printIndex).ToList();
            // This client's local row is taken first, else the shared row, else null.
            return RetOK(m==null?null: m.Find(s => s.IsLocal && s.ClientId == ClientId) ?? m.Find(s => s.IsLocal == false),"");
        }

        public ApiResultList<Sys_PrintConfig> GetPrintConfigs(string formName)
        {
            List<Sys_PrintConfig> m = DB.Query<Sys_PrintConfig>(s => s.FormName == formName).ToList();
            if (m == null)
            {
                return RetOK(m, 0, "");
            }
            // Local rows that belong to other clients are dropped here, so each group below holds
            // at most the shared rows and this client's rows.
            m = m.FindAll(s=>s.IsLocal==false ||(s.IsLocal && s.ClientId ==ClientId));
            List<Sys_PrintConfig> ms = new List<Sys_PrintConfig>();
            // The result has one row per PrintIndex. For example, if index 1 has a shared and a
            // local row and index 2 has only a shared row, the result is the local row for 1 and
            // the shared row for 2.
            var gList = m.GroupBy(s => s.PrintIndex);
            foreach(var g in gList)
            {
                if(g.Count()==1)
                {
                    ms.Add(g.First());
                }
                else
                {
                    // With several rows at one PrintIndex this client's local row wins over the
                    // shared one.
                    ms.Add(g.FirstOrDefault(s=>s.IsLocal) ?? g.First());
                }
            }
            // The count returned is the number of distinct PrintIndex values kept, not the number
            // of rows read.
            return RetOK(ms,ms.Count,"");
        }
    }
}
