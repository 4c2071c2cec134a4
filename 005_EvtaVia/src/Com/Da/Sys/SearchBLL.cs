/*
 * Stores and reads each user's saved search schemes (Sys_ADRecord) and their ordered condition
 * rows (Sys_ADRecord_Detail) for one form and grid, and hands grid column lookups to GridViewBLL.
 * A scheme belongs to CurrUserId and is found by FormName and DgvName, and its LastUseTime decides
 * which one counts as the default. Saving replaces all of a scheme's details inside one
 * transaction: it deletes the old rows, inserts the new list with sequential OrderNo, and on any
 * failure rolls back and rethrows.
 */
using System;
using System.Linq;
using System.Transactions;
using EvtaVia.Com.Da.Sys;
using EvtaVia.DBModel;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using His.Com;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// 搜索 BLL
    /// </summary>
    public class SearchBLL : BLLBase
    {
        #region Grid 列


        /// <summary>
        /// 获取列配置
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Sys_GridColumn> GetColumns(GridViewM.ArgSearch arg)
        {
            return CreateBLL<GridViewBLL>().GetList(arg);
        }
        #endregion




        #region 方案

        /// <summary>
        /// 获取缺省记录
        /// </summary>
        /// <returns></returns>
        public ApiResult<Sys_ADRecord> GetDefRecord(ArgRecordSearch arg)
        {
            var q = DB.CreateQuery<Sys_ADRecord>();
            q.WhereAnd(s => s.FormName == arg.FormName && s.DgvName == arg.DgvName);
            q.WhereAnd(s => s.UserId == CurrUserId);
            q.OrderBy(s => s.LastUseTime, EmQueryOrder.Desc);
            // The default is the current user's most recently used scheme for this form and grid,
            // read with ToEntity from a query sorted newest first.
            var m = DB.Query<Sys_ADRecord>(q).ToEntity();

            return RetOK(m);
        }
        /// <summary>
        /// 保存缺省记录
        /// </summary>
        /// <returns></returns>
        public ApiResult SaveDefRecord(ArgSaveRecord arg)
        {
            try
            {
                DB.TransStart();
                // A new entity holding only Id and LastUseTime is updated, which moves the
                // scheme's use time forward so GetDefRecord returns it next.
                var mOld = new Sys_ADRecord();
                mOld.Id = arg.RecordId;
                mOld.LastUseTime = DateTime.Now;
                DB.Update(mOld);

                // Details are replaced, not merged, and here OrderNo starts at 1: three details
                // get 1, 2, 3.
                DB.Delete<Sys_ADRecord_Detail>(s => s.RecordId == arg.RecordId);
                for (int i = 0; i < arg.Details.Count; i++)
                {
                    var m = arg.Details[i];
                    m.OrderNo = i + 1;
                    DB.Insert(m);
                }
                DB.TransCommit();
                return ApiResult.RetOK("保存缺省记录成功");
            }
            catch (Exception ex)
            {
                DB.TransRollback();
                throw ex;
            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <returns></returns>
        public ApiResult<string> SaveRecord(ArgSaveRecord arg)
        {
            try
            {
                DB.TransStart();
                var record = arg.Record;
                var list = arg.Details;
                // An empty Id means a new scheme, which gets a new id and the caller's user id;
                // otherwise the existing row is updated with a fresh LastUseTime.
                if (record.Id.IsEmpty())
                {
                    // 新增
                    record.Id = GuidHelper.NewId();
                    record.UserId = CurrUserId;
                    DB.Insert(record);
                }
                else
                {
                    // 修改
                    record.LastUseTime = DateTime.Now;
                    DB.Update(record);
                }
                // Old details are cleared only after the scheme row is settled, so the new rows
                // can point at record.Id; for a new scheme this delete matches nothing.
                DB.Delete<Sys_ADRecord_Detail>(s => s.RecordId == record.Id);
                for (int i = 0; i < list.Count; i++)
                {
                    var m = list[i];
                    m.RecordId = record.Id;
                    // Here OrderNo is zero-based: three details get 0, 1, 2.
                    m.OrderNo = i;
                    DB.Insert(m);
                }
                DB.TransCommit();
                return ApiResult.RetOK<string>("", "保存成功");
            }
            catch (Exception ex)
            {
                // Rollback undoes the scheme row and any detail rows already inserted, then the
                // exception is passed on to the caller.
                DB.TransRollback();
                throw ex;
            }

        }

        /// <summary>
        /// 获取方案明细
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_ADRecord_Detail> GetRecordDetail(ArgMainId arg)
        {
            var recordId = arg.MainId;
            // An empty MainId returns null rather than an empty list.
            if (recordId.IsEmpty())
                return null;
            var q = DB.CreateQuery<Sys_ADRecord_Detail>();
            q.WhereAnd(s => s.RecordId == recordId);
            q.OrderBy(s => s.OrderNo);
            var ls = DB.Query<Sys_ADRecord_Detail>(q).ToList();

            return RetOK(ls, q.Total);
        }

        /// <summary>
        /// 获取方案列表
        /// </summary>
        /// <returns></returns>
        public ApiResultList<Sys_ADRecord> GetRecordList(ArgRecordSearch arg)
        {
            var q = DB.CreateQuery<Sys_ADRecord>();
            q.WhereAnd(s => s.FormName == arg.FormName && s.DgvName == arg.DgvName);
            q.WhereAnd(s => s.UserId == CurrUserId);

            if (arg.SearchVal.IsNotEmpty())
            {
                // The optional search matches the caption or caption code with a like test, within
                // the user, form and grid filter.
                q.WhereAnd(s => s.Caption.WEx_Like(arg.SearchValLike) ||
                            s.CaptionCode.WEx_Like(arg.SearchValLike));
            }

            q.OrderBy(s => s.LastUseTime, EmQueryOrder.Desc);
            var ls = DB.Query<Sys_ADRecord>(q).ToList();

            return RetOK(ls, q.Total);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ApiResult DelRecord(Sys_ADRecord record)
        {
            // Deletes the scheme row, then every detail row whose RecordId points to it.
            DB.Delete<Sys_ADRecord>(s => s.Id == record.Id);
            DB.Delete<Sys_ADRecord_Detail>(s => s.RecordId == record.Id);
            return ApiResult.RetOK("删除成功");

        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ApiResult<string> UpdateRecord(Sys_ADRecord record)
        {
            DB.Update(record);
            return ApiResult.RetOK<string>("", "更新成功");
        }

        #endregion

    }
}
