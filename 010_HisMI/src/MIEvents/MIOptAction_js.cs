/*
 * Bills an outpatient visit through the medical-insurance service and then shows a payment form
 * that finishes the settlement. Charge confirms the insurance registration first, and reads the
 * card again when the visit was not freshly read. It then loads the visit, diagnosis and fee data
 * from the business layer and posts them through MIHttp. It turns the pre-settlement amounts into
 * payment lines for FrmPayOptCharge. The final 2207 settlement, the local save and the
 * confirmation all run inside the form's OnSettleSave callback. Whenever a step after a successful
 * 2207 fails, that callback calls Call_2601 to reverse the settlement.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using static EvtaVia.LogHelper;
using His.Com;
using His.Com.Charge;
using His.Com.MI;
using His.Com.MI.Model;
using static His.Com.MI.MIOpt;
using His.Com.Win;
using His.Com.Win.Settle;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.FormView;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace His.MI.MIEvents
{
   /// <summary>
   /// Outpatient variant of MIOptAction that overrides only the charge step.
   /// </summary>
   internal class MIOptAction_js : MIOptAction
    {

        /// <summary>
        /// Returns the form's SettleResult when the user confirms payment, and an error result at
        /// the first failing step. A zero fee amount bypasses insurance altogether.
        /// </summary>
        public override ApiResult Charge(SettleOpt.ArgCharge arg)
        {
            var regId = arg.RegMain.Id;
            var chargeNo = arg.SettleNo;
            var settleTypeId = arg.SettleTypeId;
            var Amount = arg.FeeAmount;


            // Stays null and is only passed as the data of error results.
            SettleOpt rData = null;
            // Reset here and set to true only just before the payment form opens, so the earlier
            // exits run with it false.
            arg.CB_IgnorePrompt = false;
            MI_Register mReg;
            // Supplies the MI_Register row in mReg; isRead reports whether registration already
            // read the card.
            var retReg = Register(regId, out mReg, out var isRead);
            if (!retReg)
            {
                return ApiResult.RetErr(rData, retReg.msg);
            }
            // A zero amount has nothing to settle with insurance, so the caller's save handler
            // runs directly and no MI request is sent.
            if (Amount == 0M)
            {
                var api = arg.SaveHandle(new SettleSaveArg());
                if (!api)
                {
                    return ApiResult.RetErr(rData, api.msg);
                }
                return api;
            }

            // When registration reused an existing visit instead of a fresh read, the card is read
            // again to confirm the same person and pick up current certificate data.
            if (!isRead)//门诊的需要先读卡
            {
                var retCard = ReadCard(1, true, null);
                if (!retCard)
                {
                    return retCard;
                }
                var retData = retCard.data;
                // A card that belongs to someone else stops the charge before anything is
                // uploaded; both the person number and the certificate number must match the
                // registration.
                if (retData.PsnInfo.baseinfo.psn_no != mReg.psn_no)
                {
                    return ApiResult.RetErr(rData, "非本人医保信息，psn_no 不一致");
                }
                if (retData.PsnInfo.baseinfo.certno != mReg.certno)
                {
                    return ApiResult.RetErr(rData, "非本人医保信息，certno 不一致");
                }
                // Must be computed before the fields below are overwritten; otherwise the
                // comparison would always see equal values.
                var needSave = mReg.med_type != retData.med_type
                    || mReg.psn_setlway != retData.psn_setlway
                    || mReg.insutype != retData.insutype;
                // All of these fields are refreshed in memory and used by the later requests, but
                // the row is saved only when medical type, settlement way or insurance type
                // changed.
                mReg.insuplc_admdvs = retData.insuplc_admdvs;
                mReg.insutype = retData.insutype;
                mReg.mdtrt_cert_no = retData.mdtrt_cert_no;
                mReg.mdtrt_cert_type = retData.mdtrt_cert_type;
                mReg.psn_cert_type = retData.psn_cert_type;
                mReg.certno = retData.certno;
                mReg.med_type = retData.med_type;
                mReg.psn_setlway = retData.psn_setlway;

                if (needSave)
                {
                    var retSave = BLLObj.SaveRegister(mReg);
                    if (!retSave)
                    {
                        return ApiResult.RetErr(rData, retSave.msg);
                    }
                }
            }

            var argData = new ArgSettleData()
            {
                RegId = regId,
                ChargeNo = chargeNo,
            };

            ApiResult<RetSettleData> retSettleData;
            // Registration fees and order fees take their settlement data from different queries;
            // every other biz type goes to GetSettleOrder.
            if (arg.SettleBizType == Com.Charge.EmSettleBizType.挂号收费)
            {
                retSettleData = BLLObj.GetSettleReg(argData);
            }
            else
            {
                retSettleData = BLLObj.GetSettleOrder(argData);
            }
            if (!retSettleData)
            {
                return ApiResult.RetErr(rData, retSettleData.msg);
            }

            // The visit and diagnosis data go first, and a failure here ends the charge before any
            // fee details are uploaded.
            var retParam = MIHttp.MIPost(
                "2203A",
                new
                {
                    mdtrtinfo = retSettleData.data.mdtrtinfo,
                    diseinfo = retSettleData.data.diseinfo
                },
                mReg.insuplc_admdvs
                );
            if (!retParam.OK)
            {
                return ApiResult.RetErr(rData, retParam.err_msg);
            }
            MIHttp.MIPost("2205", new
            {
                data = new MI2205_ipt_data
                {
                    psn_no = mReg.psn_no,
                    mdtrt_id = mReg.mdtrt_id,
                    chrg_bchno = "0000",
                }
            }, mReg.insuplc_admdvs);
            //明细上传
            var retFee = MIHttp.MIPost<MI2204_opt>("2204",
                new
                {
                    feedetail = retSettleData.data.feedetail
                },
                 mReg.insuplc_admdvs
                );
            // The 2204 result is kept, because its fee lines provide the settlement total, the
            // saved FeeDetails and the fee-detail view.
            if (!retFee.OK)
            {
                return ApiResult.RetErr(rData,retFee.err_msg);
            }
            // Returns through the out flag; when it is set, the charge stops before settlement is
            // requested.
            CourseAnalyze(regId, chargeNo, mReg.insuplc_admdvs, out bool isCourseExit);
            if (isCourseExit)
            {
                return ApiResult.RetErr(rData, "事中分析退出");
            }
            //结算发起
            var argMI2206 = new MI2206_ipt_data()
            {
                psn_no = mReg.psn_no,
                mdtrt_cert_no = mReg.mdtrt_cert_no_SET(),
                mdtrt_cert_type = mReg.mdtrt_cert_type,
                psn_setlway = mReg.psn_setlway,//FastValue
                med_type = mReg.med_type,//FastValue
                insutype = mReg.insutype,
                mdtrt_id = mReg.mdtrt_id,
                medfee_sumamt = retFee.output.result.Sum(s => s.det_item_fee_sumamt),
                chrg_bchno = chargeNo,
                pub_hosp_rfom_flag = "0",//默认为否
                acct_used_flag = "1",//使用医保账户
                exp_content = retSettleData.data.exp_content_2206.GetValue("exp_content"),
            };


            // medfee_sumamt in this request is the sum of det_item_fee_sumamt over the 2204 result
            // lines; for example, lines of 12.50 and 7.50 give 20.00.
            var ret_2206 = MIHttp.MIPost<MI2206_opt>(
                "2206",
                new
                {
                    data = argMI2206
                },
                mReg.insuplc_admdvs
                );
            if (!ret_2206.OK)
            {
                return ApiResult.RetErr(rData, ret_2206.err_msg);
            }


            // hi_wallet_pay is read from the extension content but is not placed on any payment
            // line.
            var fund_pay_sumamt = ret_2206.output.setlinfo.fund_pay_sumamt;//医保统筹支付金额
            var acct_pay = ret_2206.output.setlinfo.acct_pay;//医保账户支付金额
            var hi_wallet_pay = ret_2206.output.setlinfo.exp_content_val<decimal>("hi_wallet_pay");//健康钱包支付

            // The pooled-fund line is always added and cannot be removed in the form; the account
            // line below is added only for a positive acct_pay and can be removed.
            List<PayFee> pays = new List<PayFee>();
            pays.Add(new PayFee
            {
                PayCode = PayFee.医保统筹,
                PayName = PayFee.GetPayName(PayFee.医保统筹),
                Amount = fund_pay_sumamt,
                RealAmount = fund_pay_sumamt,
				CollectAmount = fund_pay_sumamt,
                NoRemove = true
            });


            if (acct_pay > 0)//直接使用账户支付
            {
                var payFee02 = new PayFee
                {
                    PayCode = PayFee.医保个人账户,
                    PayName = PayFee.GetPayName(PayFee.医保个人账户),
                    Amount = acct_pay,
                    RealAmount = acct_pay,
					CollectAmount = acct_pay,
                    NoRemove = false//支持删除
                };
                // A positive mutual-aid amount only relabels the account line and records the
                // amount in Remark; the line's Amount stays acct_pay.
                if (ret_2206.output.setlinfo.acct_mulaid_pay > 0)
                {//共济账户
                    payFee02.PayName += "(共济)";
                    payFee02.Remark = $"共济账户：{ret_2206.output.setlinfo.acct_mulaid_pay}";
                }
                pays.Add(payFee02);
            }

            // Set now, so prompts in the save handler are skipped while the form drives the save.
            arg.CB_IgnorePrompt = true;
            var form1 = new FrmPayOptCharge(arg);
            form1.StartPosition = FormStartPosition.CenterScreen;
            form1.PayList.AddRange(pays);
            form1.Text = "门诊医保结算";
            // Runs when the form saves. A verify-only save goes straight to the caller's handler;
            // any other save performs the 2207 settlement, the local save and the confirmation, in
            // that order.
            form1.OnSettleSave = (argSave) =>
            {
                if (argSave.IsVerify)
                {
                    return arg.SaveHandle(argSave);
                }
                // The amount fields come from the 2206 response, so the final request repeats the
                // figures shown in the form; absent 2207 extension data gives null strings and
                // zero counts.
                var arg2207 = new MI2207A_ipt_data()
                {
                    psn_no = mReg.psn_no,
                    mdtrt_cert_type = mReg.mdtrt_cert_type,
                    mdtrt_cert_no = mReg.mdtrt_cert_no,
                    med_type = mReg.med_type,
                    medfee_sumamt = ret_2206.output.setlinfo.medfee_sumamt,
                    psn_setlway = mReg.psn_setlway,
                    mdtrt_id = mReg.mdtrt_id,
                    chrg_bchno = chargeNo,
                    insutype = mReg.insutype,
                    acct_used_flag = "1",
                    invono = chargeNo,//发票号
                    fulamt_ownpay_amt = ret_2206.output.setlinfo.fulamt_ownpay_amt,
                    overlmt_selfpay = ret_2206.output.setlinfo.overlmt_selfpay,
                    preselfpay_amt = ret_2206.output.setlinfo.preselfpay_amt,
                    inscp_scp_amt = ret_2206.output.setlinfo.inscp_scp_amt,
                    pub_hosp_rfom_flag = retSettleData.data.exp_content_2207?.GetValue("pub_hosp_rfom_flag"),
					exp_content = retSettleData.data.exp_content_2207?.GetValue("exp_content"),
                    minpacunt_drug_trac_cnt = retSettleData.data.exp_content_2207?.GetValue<int>("minpacunt_drug_trac_cnt")??0,
                    mcs_trac_cnt = retSettleData.data.exp_content_2207?.GetValue<int>("mcs_trac_cnt") ?? 0
                };
                // If the user removed the personal-account line, the settlement is sent with
                // acct_used_flag "0"; with the line kept it stays "1".
                if (!form1.PayList.Any(e => e.PayCode == PayFee.医保个人账户))
                {
                    arg2207.acct_used_flag = "0";
                }
                BaseOutput<MI2207_opt> ret_2207 = null;

                // This overload sets insuplc_admdvs through a callback on the input argument,
                // unlike the earlier posts, which take it as a parameter.
                ret_2207 = MIHttp.MIPost<MI2207_opt>(
                "2207",
                new
                {
                    data = arg2207
                },
                    iptArg => { iptArg.insuplc_admdvs = mReg.insuplc_admdvs; }
                );



                if (!ret_2207.OK)
                {
                    // An HttpStatus of 0 leaves the outcome unknown, so the request is reversed by
                    // its message id; any other failure just returns the error.
                    if (ret_2207.HttpStatus == 0)
                    { //需要冲正门诊发票
                        var ret_2601 = Call_2601("2207", mReg.psn_no, ret_2207.Ipt_MsgId, mReg.insuplc_admdvs);
                        if (!ret_2601)
                        {
                            return ApiResult.RetErr("保存结算数据失败，冲正失败");
                        }
                    }
                    return ApiResult.RetErr(rData, ret_2207.err_msg);
                }

                var argSettleData = new ArgSaveSettle
                {
                    RegId = regId,
                    ChargeNo = chargeNo,
                    SettleData = ret_2207.output,
                    insuplc_admdvs = mReg.insuplc_admdvs,
                    FeeDetails = retFee.output
                };

                // The settlement id is read before success is checked, so the cancel path below
                // can still use it.
                var retSettle = BLLObj.SettleSave(argSettleData);

                var settleId = retSettle.GetExtendVal("MI_Settle.Id");

                // A failed local save reverses the 2207 settlement by medins_setl_id, and the
                // local record is cancelled only when that reversal succeeds.
                if (!retSettle)
                {//取消医保结算
                    var ret_2601 = Call_2601("2207", mReg.psn_no, ret_2207.output.setlinfo.medins_setl_id, mReg.insuplc_admdvs);
                    if (!ret_2601)
                    {
                        return ApiResult.RetErr("保存结算数据失败，冲正失败");
                    }
                    else
                    {
                        BLLObj.SettleSaveCancel(settleId);
                        return ApiResult.RetErr("保存结算数据失败，结算已冲正。【" + retSettle?.msg + "】");
                    }
                }

                // Passes the MI settlement id to the caller's save handler, which returns the
                // charge record key used for confirmation.
                argSave.ExtData.SetValue("MI_Settle.Id", settleId);
                // Failure here is handled as above: the MI settlement is reversed, then the local
                // MI record is cancelled.
                var retSave = arg.SaveHandle(argSave);
                if (!retSave)
                {
                    var ret_2601 = Call_2601("2207", mReg.psn_no, ret_2207.output.setlinfo.medins_setl_id, mReg.insuplc_admdvs);
                    if (!ret_2601)
                    {
                        return ApiResult.RetErr("医保结算失败，冲正失败");
                    }
                    else
                    {
                        BLLObj.SettleSaveCancel(settleId);
                        return ApiResult.RetErr("医保结算失败，结算已冲正");
                    }
                }
                string optSettleKey = retSave.GetExtendVal("Chr_OptSettle.Id");

                var retSettleAck = BLLObj.SettleSaveAck(settleId, optSettleKey);//确认结算
                // A failed confirmation only shows a message; the save result is still returned as
                // success.
                if (!retSettleAck)
                {
                    MessageBox.Show("结算确认失败，请拍照联系管理员处理，确定后可继续完成。\r\n" + retSettleAck.msg);
                }
                return retSave;
            };
            // Without caller fee rows, the raw 2204 lines are shown; otherwise the local rows and
            // the 2204 lines are merged into one table, matching Id to feedetl_sn.
            form1.MI_ShowFeeDetails = () =>
            {
                var frm = new FrmSettleFee();
                var feeDetails = arg.FeeDetails;
                if (feeDetails == null || feeDetails.Count == 0)
                {
                    frm.FeeDetails = retFee.output.result;
                }
                else
                {
                    var tab = ReflectionHelper.ListToTableMerge<Chr_OptFee_Tmp, MI2204_opt_result>(null, feeDetails, retFee.output.result, (m1, m2) =>
                     {
                         return m1.Id == m2.feedetl_sn;
                     });
                    frm.FeeDetails = tab;
                }

                frm.MinimizeBox = false;
                frm.ShowDialog();
            };
            // Closing the form without OK returns a cancelled-payment error.
            if (form1.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr(rData, "取消了支付");
            }
            return form1.SettleResult;

        }
    }
}
