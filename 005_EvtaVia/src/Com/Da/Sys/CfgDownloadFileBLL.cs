/*
 * Lists the files clients can download through the CRUD base, searching caption and file name and
 * sorting by SortNo. VerifyModel requires a file name and gives a new row a fresh Id, which is
 * returned as the result data.
 */
using EvtaVia.DBModel;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>客户端下载文件</summary>
    public class CfgDownloadFileBLL : BLLCrudBase<Cfg_DownloadFile>
    {
        protected override void SetQuery(QueryCondition<Cfg_DownloadFile> query, ArgPageData arg)
        {
            if (arg.SearchVal.IsNotEmpty())
            {
                var likeStr = arg.SearchValLike;
                query.WhereAnd(s => s.WEx_Like(s.FileCaption, likeStr) || s.WEx_Like(s.FileName, likeStr));
            }
            query.OrderBy(s => s.SortNo);
        }

        protected override ApiResult<string> VerifyModel(Cfg_DownloadFile model, bool isAdd)
        {
            if (model.FileName.IsEmpty()) return RetErr<string>(nameof(model.FileName), "文件名不能为空");
            if (isAdd)
            {
                model.Id = NewId();
                return RetOK(model.Id, "新增成功");
            }
            return RetOK(string.Empty, "保存成功");
        }
    }
}
