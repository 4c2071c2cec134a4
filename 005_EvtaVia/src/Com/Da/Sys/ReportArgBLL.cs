/*
 * Manages report argument rows: paging them by MainId in OrderNo order, validating them, and
 * changing their order. Every successful add, update, delete or reorder goes through Reload, which
 * refreshes DBCache<Sys_ReportArg>, so later cached reads see the change.
 */
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    public class ReportArgBLL : BLLCrudBase<ReportArg.ArgSearch, Sys_ReportArg>
    {
        public override ApiResult<string> Add(Sys_ReportArg model) => Reload(base.Add(model));
        public override ApiResult<string> Update(Sys_ReportArg model) => Reload(base.Update(model));
        public override ApiResult Del(Sys_ReportArg model) => Reload(base.Del(model));

        /// <summary>
        /// 写入成功后重载缓存（读取走 DataCacheCom 缓存）
        /// </summary>
        static T Reload<T>(T ret) where T : ApiResult
        {
            // The result is tested as a boolean, so a failed write leaves the cache as it was.
            if (ret) DBCache<Sys_ReportArg>.LoadToCache();
            return ret;
        }

        protected override void SetQuery(QueryCondition<Sys_ReportArg> query, ReportArg.ArgSearch arg)
        {
            if (arg.MainId.IsNotEmpty())
            {
                query.WhereAnd(s => s.MainId == arg.MainId);
            }
            query.OrderBy(s => s.OrderNo);
        }

        protected override ApiResult<string> VerifyModel(Sys_ReportArg model, bool isAdd)
        {
            if (model.FormName.IsEmpty())
            {
                return RetErr<string>(nameof(model.FormName), "窗体名称不能为空");
            }
            if (model.MainId.IsEmpty())
            {
                return RetErr<string>(nameof(model.FormName), "窗体ID不能为空");
            }
            if (model.ArgName.IsEmpty())
            {
                return RetErr<string>(nameof(model.ArgName), "参数名称不能为空");
            }
            // A control type must be positive and also have a name, so either one missing fails
            // the check.
            if (model.ControlType<=0 || model.ControlTypeName.IsEmpty())
            {
                return RetErr<string>(nameof(model.ControlType), "控件类型不能为空");
            }
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "更新成功");
        }

        public ApiResult SwapOrderNo(ArgSwapSortNo arg)
        {
            if(arg.SrcId.IsEmpty()|| arg.TarId.IsEmpty())
            {
                return RetOK("参数错误");
            }
            // One partial entity is reused for both updates. The source takes the target's number
            // and the target takes the source's; for example, source 3 and target 5 become 5 and
            // 3. The update results are not checked before the reload.
            Sys_ReportArg dm = new Sys_ReportArg();
            dm.Id = arg.SrcId;
            dm.OrderNo = arg.TarSortNo;
            DB.Update(dm);
            dm.Id = arg.TarId;
            dm.OrderNo = arg.SrcSortNo;
            DB.Update(dm);
            return Reload(RetOK("交换位置成功"));
        }

        public ApiResult SetSortNo(ArgSetSortNo arg)
        {
            ExecResult r = DB.Update(new Sys_ReportArg() {Id=arg.Id, OrderNo = arg.SortNo });
            // Success and a cache reload happen only when exactly one row was updated. Otherwise
            // the method returns an error.
            if(r.RowCount==1)
            {
                return Reload(RetOK($"设置顺序成功，{arg.SortNo}"));
            }
            return RetErr("修改失败");
        }
    }
}
