/*
 * Pushes stock, purchase and sales records to the MI service through MIHttp.MIPost, using one
 * transaction code per method. The batch methods for 3502 to 3506 read pending rows from
 * UploadStockBLL and convert each row with MI3500_UploadTool.ResetTraceCode. Each converted row is
 * posted wrapped as ipt_data, and its outcome is written back through the same BLL object before
 * the next row is sent. The methods for 3507, 3512 and 3513 post one caller-supplied payload and
 * record no status. Every method reports through ApiResult, and the batch summaries are also
 * written through WriteLog.
 */
using System;
using System.Text;
using EvtaVia;
using His.Com.MI;
using His.Com.MI.Model;
using static His.Com.MI.UploadStock;
using His.MI.DaBLL;


namespace His.MI.MIEvents
{
    /// <summary>
    /// 上传有关库存和采购入库业务
    /// </summary>
    class UploadStockAction : MIActionBase
    {

        #region 属性

        /// <summary>
        /// 获取MIBLL对象
        /// </summary>
        private UploadStockBLL BLLObj { get; } = new UploadStockBLL();

        #endregion

        #region 构造函数

        /// <summary>
        /// Each new instance adds its own handler to MIHttp.OnPostBefore, so the handler is
        /// attached once per constructed object.
        /// </summary>
        public UploadStockAction()
        {
            MIHttp.OnPostBefore += MIHttp_OnPostBefore;
        }

        private void MIHttp_OnPostBefore(BaseInput obj)
        {
            if (obj.infno == "3503")
            {
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Writes to the console in every case. The LogHelper log is written only when onlyConsole
        /// is false, so per-record failures are persisted there while empty-data notices and
        /// summaries appear only on the console.
        /// </summary>
        void WriteLog(string log, bool onlyConsole = false)
        {
            if (!onlyConsole)
                LogHelper.LogObj.Info(log);
            Console.WriteLine(log);
        }

        /// <summary>
        /// Uploads every pending 3502 row that BLLObj selects for argQuery, one post per row. It
        /// returns an error result when there is nothing to send or when no row succeeded, and an
        /// OK result when at least one row succeeded.
        /// </summary>
        public ApiResult Upload3502(ArgUploadData argQuery = null)
        {
            var stb = new StringBuilder();
            string msg;
            // Null and empty results are treated alike: nothing is posted and no status is
            // written.
            var data = BLLObj.GetUpload3502(argQuery);
            if (data == null || data.Count == 0)
            {
                msg = "商品变更【3502】数据为空";
                this.WriteLog(msg, true);
                return ApiResult.RetErr(msg);
            }

            int successCount = 0;
            foreach (MI3502_ipt_invinfo_ex info in data)
            {
                // The _ex row carries RecordId for the status update. Only the object returned by
                // ResetTraceCode, typed as MI3502_ipt_invinfo, is sent.
                var item = MI3500_UploadTool.ResetTraceCode<MI3502_ipt_invinfo>(info);
                var ret = MIHttp.MIPost("3502",  new {ipt_data = item});
                var status = new ArgStatus();
                status.RecordId = info.RecordId;
                status.StatusRemark = ret.err_msg;
                // Status 1 marks success and 2 marks failure. StatusRemark takes err_msg in both
                // cases.
                status.Status = 1; 
                if (!ret.OK)
                {
                    status.Status = 2;
                    msg = "商品变更【3502】失败，" + ret.err_msg;
                    WriteLog(msg);
                    stb.AppendLine(msg);
                }
                else
                    successCount++;

                // A row whose result has infcode -9999 keeps whatever status it already had. Every
                // other result, success or failure, is written before the next row is posted.
                if (ret.infcode != -9999)
                    BLLObj.SetStatus(status); // 连接出错时不更新状态
            }
            // Example: with 5 rows and 3 successes, the message reads "共计：5 个，成功：3 个" followed by
            // the two failure lines. Trim drops the trailing line break left by AppendLine, or the
            // empty tail when nothing failed.
            msg = string.Format("商品变更【3502】上传完成，共计：{0} 个，成功：{1} 个\r\n{2}", data.Count, successCount, stb).Trim();
            WriteLog(msg, true);
            // Partial success counts as OK. Only 0 successes out of N rows returns RetErr, and
            // that result still carries the full summary.
            if (successCount == 0) return ApiResult.RetErr(msg);
            return ApiResult.RetOK(msg);
        }

        /// <summary>
        /// Follows the same read, post, status and summary sequence as Upload3502, but uses code
        /// 3503 and the MI3503_ipt_purcinfo payload.
        /// </summary>
        public ApiResult Upload3503(ArgUploadData argQuery = null)
        {
            var stb = new StringBuilder();
            string msg;
            var data = BLLObj.GetUpload3503(argQuery);
            if (data == null || data.Count == 0)
            {
                msg = "商品采购【3503】数据为空";
                this.WriteLog(msg, true);
                return ApiResult.RetErr(msg);
            }

            int successCount = 0;
            foreach (MI3503_ipt_purcinfo_ex info in data)
            {
                var item = MI3500_UploadTool.ResetTraceCode<MI3503_ipt_purcinfo>(info);
                var ret = MIHttp.MIPost("3503", new { ipt_data = item });
                var status = new ArgStatus();
                status.RecordId = info.RecordId;
                status.StatusRemark = ret.err_msg;
                status.Status = 1;
                if (!ret.OK)
                {
                    status.Status = 2;
                    msg = "商品采购【3503】失败，" + ret.err_msg;
                    WriteLog(msg);
                    stb.AppendLine(msg);
                }
                else
                    successCount++;

                if (ret.infcode != -9999)
                    BLLObj.SetStatus(status); // 连接出错时不更新状态
            }
            msg = string.Format("商品采购【3503】上传完成，共计：{0} 个，成功：{1} 个\r\n{2}", data.Count, successCount, stb).Trim();
            WriteLog(msg, true);
            if (successCount == 0) return ApiResult.RetErr(msg);

            return ApiResult.RetOK(msg);
        }

        /// <summary>
        /// Follows the same per-row sequence for code 3504 with the MI3504_ipt_purcinfo payload.
        /// Its summary text starts with "采购退货" rather than the failure-message prefix.
        /// </summary>
        public ApiResult Upload3504(ArgUploadData argQuery = null)
        {
            var stb = new StringBuilder();
            string msg;
            var data = BLLObj.GetUpload3504(argQuery);
            if (data == null || data.Count == 0)
            {
                msg = "商品采购退货【3504】数据为空";
                this.WriteLog(msg, true);
                return ApiResult.RetErr(msg);
            }

            int successCount = 0;
            foreach (MI3504_ipt_purcinfo_ex info in data)
            {
                var item = MI3500_UploadTool.ResetTraceCode<MI3504_ipt_purcinfo>(info);
                var ret = MIHttp.MIPost("3504", new { ipt_data = item });
                var status = new ArgStatus();
                status.RecordId = info.RecordId;
                status.StatusRemark = ret.err_msg;
                status.Status = 1;
                if (!ret.OK)
                {
                    status.Status = 2;
                    msg = "商品采购退货【3504】失败，" + ret.err_msg;
                    WriteLog(msg);
                    stb.AppendLine(msg);
                }
                else
                    successCount++;

                if (ret.infcode != -9999)
                    BLLObj.SetStatus(status); // 连接出错时不更新状态
            }
            msg = string.Format("采购退货【3504】上传完成，共计：{0} 个，成功：{1} 个\r\n{2}", data.Count, successCount, stb).Trim();
            WriteLog(msg, true);
            if (successCount == 0) return ApiResult.RetErr(msg);

            return ApiResult.RetOK(msg);
        }

        /// <summary>
        /// Follows the same per-row sequence for code 3505 with the MI3505_ipt_selinfo payload,
        /// including the rule that infcode -9999 skips the status write.
        /// </summary>
        public ApiResult Upload3505(ArgUploadData argQuery = null)
        {
            var stb = new StringBuilder();
            string msg;
            var data = BLLObj.GetUpload3505(argQuery);
            if (data == null || data.Count == 0)
            {
                msg = "商品销售【3505】数据为空";
                this.WriteLog(msg, true);
                return ApiResult.RetErr(msg);
            }

            int successCount = 0;
            foreach (MI3505_ipt_selinfo_ex info in data)
            {
                var item = MI3500_UploadTool.ResetTraceCode<MI3505_ipt_selinfo>(info);
                var ret = MIHttp.MIPost("3505", new { ipt_data = item });
                var status = new ArgStatus();
                status.RecordId = info.RecordId;
                status.StatusRemark = ret.err_msg;
                status.Status = 1;
                if (!ret.OK)
                {
                    status.Status = 2;
                    msg = "商品销售【3505】失败，" + ret.err_msg;
                    WriteLog(msg);
                    stb.AppendLine(msg);
                }
                else
                    successCount++;

                if (ret.infcode != -9999)
                    BLLObj.SetStatus(status); // 连接出错时不更新状态
            }
            msg = string.Format("商品销售【3505】上传完成，共计：{0} 个，成功：{1} 个\r\n{2}", data.Count, successCount, stb).Trim();
            WriteLog(msg, true);
            if (successCount == 0) return ApiResult.RetErr(msg);
            return ApiResult.RetOK(msg);
        }

        /// <summary>
        /// Follows the same per-row sequence for code 3506 with the MI3506_ipt_selinfo payload. It
        /// returns RetErr only when the data is empty or no row succeeds.
        /// </summary>
        public ApiResult Upload3506(ArgUploadData argQuery = null)
        {
            var stb = new StringBuilder();
            string msg;
            var data = BLLObj.GetUpload3506(argQuery);
            if (data == null || data.Count == 0)
            {
                msg = "商品销售退货【3506】数据为空";
                this.WriteLog(msg, true);
                return ApiResult.RetErr(msg);
            }

            int successCount = 0;
            foreach (MI3506_ipt_selinfo_ex info in data)
            {
                var item = MI3500_UploadTool.ResetTraceCode<MI3506_ipt_selinfo>(info);
                var ret = MIHttp.MIPost("3506", new { ipt_data = item });
                var status = new ArgStatus();
                status.RecordId = info.RecordId;
                status.StatusRemark = ret.err_msg;
                status.Status = 1;
                if (!ret.OK)
                {
                    status.Status = 2;
                    msg = "商品销售退货【3506】失败，" + ret.err_msg;
                    WriteLog(msg);
                    stb.AppendLine(msg);
                }
                else
                    successCount++;

                if (ret.infcode != -9999)
                    BLLObj.SetStatus(status); // 连接出错时不更新状态
            }
            msg = string.Format("商品销售退货【3506】上传完成，共计：{0} 个，成功：{1} 个\r\n{2}", data.Count, successCount, stb).Trim();
            WriteLog(msg, true);
            if (successCount == 0) return ApiResult.RetErr(msg);
            return ApiResult.RetOK(msg);
        }

        /// <summary>
        /// Posts the given payload once under code 3507. No BLL status is written. On failure, the
        /// service's err_msg is returned unchanged.
        /// </summary>
        public ApiResult Upload3507(MI3507_ipt_data data)
        {
            var ret = MIHttp.MIPost("3507", new { ipt_data = data});
            if (!ret.OK)
                return ApiResult.RetErr(ret.err_msg);
            return ApiResult.RetOK("移除商品成功");
        }

        /// <summary>
        /// Posts once under code 3512 and writes no status. On success it returns the same fixed
        /// message text as Upload3507.
        /// </summary>
        public ApiResult Upload3512(MI3512_ipt_data data)
        {
            var ret = MIHttp.MIPost("3512", new { ipt_data = data });
            if (!ret.OK)
                return ApiResult.RetErr(ret.err_msg);
            return ApiResult.RetOK("移除商品成功");
        }

        /// <summary>
        /// Posts once under code 3513 and writes no status. It returns the same fixed success text
        /// as Upload3507 and Upload3512, so callers cannot tell these three apart by that message.
        /// </summary>
        public ApiResult Upload3513(MI3513_ipt_data data)
        {
            var ret = MIHttp.MIPost("3513", new { ipt_data = data });
            if (!ret.OK)
                return ApiResult.RetErr(ret.err_msg);
            return ApiResult.RetOK("移除商品成功");
        }

        #endregion
    }
}
