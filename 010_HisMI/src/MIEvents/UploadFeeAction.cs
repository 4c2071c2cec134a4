/*
 * Uploads self-paid outpatient and inpatient settlements to the medical-insurance service in
 * batch, one pending record at a time. Each run asks the business layer for pending records and
 * either sends a cancellation (4204) or the record's data (4205 for outpatients; 4202 and then
 * 4201A fees for inpatients). It writes an upload status back for each record. Failures are logged
 * and recorded with status 2, and the run continues with the next record. Both upload methods
 * always return an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static His.Com.MI.UploadFee;
using static EvtaVia.LogHelper;
using His.DBModel;
using His.MI.DaBLL;
using His.Com.MI.Model;
using His.Com.MI;
using EvtaVia.Extend;

namespace His.MI.MIEvents
{
    /// <summary>
    /// The business object is created with the action and used by both upload methods.
    /// </summary>
    class UploadFeeAction:MIActionBase
    {
        /// <summary>
        /// 自费上传的业务逻辑
        /// </summary>
        private UploadFeeBLL BLLObj
        {
            get;
        } = new UploadFeeBLL();

        public UploadFeeAction()
        {

        }

        /// <summary>
        /// Writes to the console every time; the log is skipped when onlyConsole is true, which
        /// only the empty-queue messages use.
        /// </summary>
        private void WriteLog(string log,bool onlyConsole=false)
        {
            Console.WriteLine(log);
            if (onlyConsole)
                return;
            LogObj.Info(log);
        }

        /// <summary>
        /// Outpatient upload of pending records; UploadType 1 marks the status rows as outpatient.
        /// </summary>
        public EvtaVia.ApiResult UploadOpt()
        {
            var items = BLLObj.GetOptSettle();
            if(items==null||items.Count==0)
            {
                WriteLog("门诊未上传自费数据为空", true);
                return EvtaVia.ApiResult.RetOK("");
            }
            WriteLog($"门诊自费上传数据数量：{items.Count}");
            int sucessCount = 0;
            // Each record starts with status 1 and drops to 2 with the error message when its post
            // fails.
            foreach (var item in items)
            {
                //设置上传状态
                var argSetStatus = new ArgSetStatus()
                {
                    MainId = item.Id,
                    UploadType = 1,
                    Status = 1

                };
                // A negative amount that has a CancelId is treated as a refund: 4204 is sent with
                // CancelId as the medical-institution visit id, and the record is not uploaded
                // again.
                if (item.Amount < 0 && item.CancelId.IsNotEmpty())
                {
                    var reRes = MIHttp.MIPost("4204", new
                    {
                        feedetail = new MI4204_ipt_feedetail
                        {
                            fixmedins_code = fixmedins_code,
                            fixmedins_mdtrt_id = item.CancelId,
                        }
                    });
                   
                    if (!reRes.OK)
                    {
                        argSetStatus.StatusRemark = reRes.err_msg;
                        argSetStatus.Status = 2;
                        WriteLog($"【4204】门诊结算退费失败，" + reRes.err_msg);
                    }
                    else
                        sucessCount++;
                    // An infcode of -9999 skips the status write, so no status is recorded for
                    // this record in this run.
                    if (reRes.infcode == -9999)
                        continue;
                    var retNoStatus = BLLObj.SetStatus(argSetStatus);
                    if (!retNoStatus)
                    {
                        WriteLog("【4204】设置门诊自费退费上传状态失败");
                    }
                    continue;
                }
                // A record whose data cannot be loaded is only logged, and no status is written
                // for it.
                var retData = BLLObj.GetOptData(item.Id);
                if (!retData)
                {
                    WriteLog("未正确获取门诊待上传数据 " + item.Id);
                    continue;
                }
                // Visit, diagnosis and fee details go in a single request.
                var ret_4205 = MIHttp.MIPost("4205", new
                {
                    mdtrtinfo = retData.data.mdtrtinfo,
                    diseinfo = retData.data.diseinfo,
                    feedetail = retData.data.feedetail
                });

                if (!ret_4205.OK)
                {
                    argSetStatus.StatusRemark = ret_4205.err_msg;
                    argSetStatus.Status = 2;

                    WriteLog("【4205】门诊结算上传失败，" + ret_4205.err_msg);
                }
                else
                {
                    sucessCount++;
                }

                // The -9999 check is made after success counting, so a -9999 reply that reports OK
                // is still counted, but no status is written.
                if (ret_4205.infcode == -9999)
                    continue;
                var retS = BLLObj.SetStatus(argSetStatus);
                if (!retS)
                {
                    WriteLog("【4205】门诊自费上传状态失败，" + retS.msg);
                }

            }
            WriteLog($"门诊自费上传完成，成功：{sucessCount}");
            return EvtaVia.ApiResult.RetOK("");
        }

        /// <summary>
        /// Inpatient counterpart, with UploadType 2. Cancellations are marked by CancelRecord, and
        /// SettleNo is sent as the visit id.
        /// </summary>
        public EvtaVia.ApiResult UploadIpt()
        {
            var items = BLLObj.GetIptSettle();
            if (items == null || items.Count == 0)
            {
                WriteLog("住院未上传自费数据为空", true);
                return EvtaVia.ApiResult.RetOK("");
            }
            WriteLog($"住院自费上传数据数量：{items.Count}");
            int sucessCount = 0;
            foreach (var item in items)
            {
                //设置上传状态
                var argSetStatus = new ArgSetStatus()
                {
                    MainId = item.Id,
                    UploadType = 2,
                    Status = 1
                };
                if (item.CancelRecord)
                {
                    var reRes = MIHttp.MIPost("4204", new
                    {
                        feedetail = new MI4204_ipt_feedetail
                        {
                            fixmedins_code = fixmedins_code,
                            fixmedins_mdtrt_id = item.SettleNo,
                        }
                    });
                    if (!reRes.OK)
                    {
                        argSetStatus.StatusRemark = reRes.err_msg;
                        argSetStatus.Status = 2;
                        WriteLog($"【4204】住院算退费失败，{reRes.err_msg}");
                    }
                    else
                        sucessCount++;

                    if (reRes.infcode == -9999)
                        continue;
                    var retNoStatus = BLLObj.SetStatus(argSetStatus);
                    if (!retNoStatus)
                    {
                        WriteLog("【4204】住院自费退费设置状态失败，" + retNoStatus.msg);

                    }
                    continue;
                }

                var retData = BLLObj.GetIptData(item.Id);
                if (!retData)
                {
                    WriteLog("获取住院自费数据失败，" + retData.msg);
                    continue;
                }

                var ret_4202 = MIHttp.MIPost("4202", new
                {
                    ownPayPatnMdtrtD = retData.data.ownPayPatnMdtrtD,
                    ownPayPatnDiagListD = retData.data.ownPayPatnDiagListD
                });
                // The -9999 skip applies only to a failed 4202; after a successful one the status
                // is always written.
                if (!ret_4202.OK)
                {
                    argSetStatus.StatusRemark = ret_4202.err_msg;
                    argSetStatus.Status = 2;

                    WriteLog("【4202】住院就诊信息与诊断失败，" + ret_4202.err_msg);
                    if (ret_4202.infcode == -9999)
                        continue;

                    BLLObj.SetStatus(argSetStatus);
                }
                else
                {
                    sucessCount++;
                    #region 上传费用
                    // Fee upload failures are only logged, so the record is still saved with
                    // status 1 after a successful 4202.
                    UploadIpt_Fee(retData.data.fMIOwnpayPatnFeeListDDTO);
                    #endregion
                    BLLObj.SetStatus(argSetStatus);
                }


            }
            WriteLog($"住院自费上传完成，成功：{sucessCount}");

            return EvtaVia.ApiResult.RetOK("");
        }

        /// <summary>
        /// 上传费用明细
        /// </summary>
        /// <param name="fees"></param>
        private void UploadIpt_Fee(List<MI4201A_opt_fMIOwnpayPatnFeeListDDTO> fees)
        {
            // Sends the fees 50 at a time and removes each batch from the caller's list, which
            // ends up empty. For example, 120 fees go out as 50, 50 and 20: the last batch is
            // reduced to the 20 that remain.
            var batchCount = 50;
            while (fees.Count > 0)
            {
                if (batchCount > fees.Count)
                    batchCount = fees.Count;
                var vs = fees.Take(batchCount);
                var ret = MIHttp.MIPost("4201A", new
                {
                    fMIOwnpayPatnFeeListDDTO = vs
                });
                if (!ret.OK)
                {
                    WriteLog($"上传费用失败，{ret.err_msg}");
                }
                fees.RemoveRange(0, batchCount);
            }
        }
    }
}
