/*
 * Drives inpatient medical-insurance transactions: each operation loads prepared data through
 * MIIptBLL, posts it with MIHttp.MIPost under a numeric transaction code, and records the reply
 * locally through the same BLL object. Execute dispatches the action-type operations and first
 * stores its arguments, because GetIptMainId reads the inpatient id from them. Charge and Refund
 * come from ISettleIpt, get their own arguments, and pass ids explicitly to the string overloads
 * of IptFee and IptOut. When the insurer has accepted a transaction but a later local save fails,
 * Call_2601 is asked for a reversal, and the error text says whether that reversal also failed.
 * Charge runs a fixed sequence: fee upload, discharge if needed, pre-settlement, a payment form,
 * then the final settlement with password retries.
 */
using EvtaVia;
using EvtaVia.Extend;
using His.Com;
using His.Com.Charge;
using static His.Com.MI.MIIpt;
using His.Com.MI.Model;
using His.Com.Win;
using His.Com.Win.MI;
using His.Com.Win.Settle;
using His.DBModel;
using His.MI.FormCom;
using His.MI.FormView;
using His.MI.Lib;
using His.MI.Lib.Tools;
using His.MI.DaBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.MI.MIEvents
{
    public class MIIptAction :   MIActionBase, IComAction, ISettleIpt
    {
        public override ApiResult Execute(ComActionArgs arg)
        {  
            // Must be set before the switch: the handlers get the inpatient id through
            // GetIptMainId, which reads ActionArgs rather than the data parameter.
            this.ActionArgs = arg;
            DictExtend data = arg.Data;
            switch ((EmMIIptAction)arg.Type)
            {
                case EmMIIptAction.入院登记: return IptRegister(data);
                case EmMIIptAction.入院办理: return IptNew(data);
                case EmMIIptAction.入院撤销: return IptNewCancel(data); 
                case EmMIIptAction.费用上传: return IptFee(data);
                case EmMIIptAction.费用撤销: return IptFeeCancel(data);
                case EmMIIptAction.出院办理: return IptOut(data);
                case EmMIIptAction.出院撤销: return IptOutCancel(data);
                case EmMIIptAction.入院信息变更: return IptEdit(data);
                case EmMIIptAction.冲正: return SettleCancel(data);
                case EmMIIptAction.查询费用明细: return ViewFeeDetails(data);
            }
            // Any type value not listed in the switch ends here as an error result.
            return ApiResult.RetErr("错误的执行类型");
        }

        /// <summary>
        /// One BLL instance per action object, used by every operation and callback below.
        /// </summary>
        MIIptBLL BLLObj { get; } = new MIIptBLL();

        /// <summary>
        /// Only valid once Execute has stored ActionArgs; Charge and Refund never call this.
        /// </summary>
        private string GetIptMainId()
        {
            return this.ActionArgs.Data.GetValue("IptMainId");
        }

        /// <summary>
        /// Builds a registration record from the card read plus the IptNo from the arguments, and
        /// only saves it locally; no MIPost call is made here.
        /// </summary>
        private ApiResult IptRegister(DictExtend data)
        {
            string iptNO = data.GetValue("IptNo");
            var rRead = ReadCard(2, false);
            if (!rRead) { return rRead; }
            MICardRet rReadData = rRead.data;

            var man = new MI_Ipt_Register()
            {
                psn_no = rReadData.PsnBaseInfo.psn_no,
                mdtrt_cert_type = rReadData.mdtrt_cert_type,
                mdtrt_cert_no = rReadData.mdtrt_cert_no,
                med_type = rReadData.med_type,
                insutype = rReadData.insutype,
                insuplc_admdvs = rReadData.insuplc_admdvs,
                certno = rReadData.certno,
                psn_name = rReadData.psn_name,
                gend = rReadData.PsnBaseInfo.gend,
                naty = rReadData.PsnBaseInfo.naty,
                brdy = rReadData.PsnBaseInfo.brdy,
                age = rReadData.PsnBaseInfo.age,

                IptNo = iptNO
            };
            var rSave = BLLObj.SaveRegister(man);
            if (!rSave)
            {
                return rSave;
            }

            // The saved id comes back in the extend data under "MIRegisterId"; it is copied onto
            // the record, and the record is attached as the tag so the caller receives it
            // complete.
            man.Id = rSave.GetExtendVal("MIRegisterId"); 
            rSave.SetTagObj("MI_Ipt_Register", man);
            return rSave;
        }

        private ApiResult IptNew(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rData = BLLObj.GetIptNew(iptMainId);
            if (!rData) { return rData; }
            // Unlike the other operations, the area code here comes from mdtrtinfo rather than
            // from exp_content.
            string insuplc_admdvs = rData.data.mdtrtinfo.insuplcadmdvs;

            var postRet = MIHttp.MIPost<MI2401_opt>("2401", rData.data, insuplc_admdvs);
            if (!postRet.OK)
            {
                return ApiResult.RetErr(postRet.err_msg);
            }

            // The returned mdtrt_id and the message id of the post are stored. That same message
            // id is what the reversal below uses if this save fails.
            var rSaveNew = BLLObj.SaveIptNew(new ArgIptNew()
            {
                IptMainId = iptMainId,
                mdtrt_id = postRet.output.result.mdtrt_id,
                msg_id = postRet.Ipt_MsgId
            });

            if (!rSaveNew)
            {
                //医保住院登记成功，但本地数据保存失败，调用冲正
                if (!Call_2601("2401", rData.data.mdtrtinfo.psn_no, postRet.Ipt_MsgId, rData.data.mdtrtinfo.insuplcadmdvs))
                {
                    return ApiResult.RetErr("保存入院数据失败，医保冲正失败，请稍后手动处理");
                }

                return ApiResult.RetErr("保存入院数据失败，" + rSaveNew.msg + "，医保已冲正");
            }
            return rSaveNew;
        }

        private ApiResult IptNewCancel(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rData = BLLObj.GetIptNewCancel(iptMainId);
            if (!rData) { return rData; }

            // The BLL hands the area code back in exp_content; it is read out and cleared before
            // the payload is wrapped in BaseData and posted.
            string insuplc_admdvs = rData.data.exp_content;
            rData.data.exp_content = null;

            var postRet = MIHttp.MIPost("2404", new BaseData<MI2404_ipt_data>(rData.data), insuplc_admdvs);
            if (!postRet.OK)
            {
                return ApiResult.RetErr(postRet.err_msg);
            }
            // The local cancel is recorded only after the insurer accepted; if it fails, that
            // result is returned as is and no reversal is attempted.
            var rSave = BLLObj.SaveIptNewCancel(iptMainId);
            if (!rSave)
            {
                return rSave;
            }

            return ApiResult.RetOK("入院撤销完成");
        }

        private ApiResult IptEdit(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rData = BLLObj.GetIptEdit(iptMainId);
            if (!rData) { return rData; }
            // Same convention as for cancelling an admission: the area code is taken from
            // exp_content, which is then emptied before posting.
            string insuplc_admdvs = rData.data.adminfo.exp_content;
            rData.data.adminfo.exp_content = null;

            var postRet = MIHttp.MIPost("2403", rData.data, insuplc_admdvs);
            if (!postRet.OK)
            {
                return ApiResult.RetErr(postRet.err_msg);
            }

            var rSave = BLLObj.SaveIptEdit(iptMainId);
            
            return ApiResult.RetOK("更新入院信息成功");
        }
        /// <summary>
        /// Reads the same "IptMainId" key directly from data, then delegates to the string overload
        /// that Charge also uses.
        /// </summary>
        private ApiResult IptFee(DictExtend data)
        {
            string iptMainId = data.GetValue("IptMainId");
            return IptFee(iptMainId);
        }

        /// <summary>
        /// Batch size for fee uploads, kept as a field so dr can shrink it while it works through a
        /// list.
        /// </summary>
        private int onceCount = 50;

        /// <summary>
        /// If GetIptFee returns null data, nothing is posted and an OK result is returned.
        /// Otherwise positive amounts are uploaded in one pass and negative amounts in a second,
        /// each through dr.
        /// </summary>
        private ApiResult IptFee(string iptMainId)
        {
            var rGet = BLLObj.GetIptFee(iptMainId);
            string insuplc_admdvs = rGet.GetExtendVal("insuplc_admdvs");
            var list = rGet.data;
            if (rGet.data == null) { return ApiResult.RetOK("没有要上传的费用"); }

            // Reset on every call, since dr only ever lowers the value.
            this.onceCount = 50;

            // Items with an amount of exactly zero fall into neither list and are not posted,
            // though the closing message counts the whole list.
            List<MI2301_ipt_feedetail> fee1 = list.FindAll(s => s.det_item_fee_sumamt > 0);
            var ret1 = dr(fee1, iptMainId, insuplc_admdvs);
            if (!ret1)
            {
                return ret1;
            }

            List<MI2301_ipt_feedetail> fee2 = list.FindAll(s => s.det_item_fee_sumamt < 0);
            var ret2 = dr(fee2, iptMainId, insuplc_admdvs);
            if (!ret2)
            {
                return ret2;
            }

            return ApiResult.RetOK($"上传费用明细完成，共计上传: {list.Count} 条");
        }

        /// <summary>
        /// Posts the front of the list in batches of onceCount and saves each batch's reply before
        /// removing it. For example, 120 fees go out as 50, 50 and then 20, leaving onceCount at
        /// 20. A second call in the same IptFee then uses batches of at most 20.
        /// </summary>
        ApiResult dr(List<MI2301_ipt_feedetail> fees, string iptMainId, string insuplc_admdvs)
        {
            while (fees.Count > 0)
            {
                // Clamps the batch size to what remains, so Take and RemoveRange never reach past
                // the end of the list.
                if (this.onceCount > fees.Count) { this.onceCount = fees.Count; }
                var vs = fees.Take(this.onceCount);
                var postRet = MIHttp.MIPost<MI2301_opt>("2301", new FeeDetailData<IEnumerable<MI2301_ipt_feedetail>>(vs), insuplc_admdvs);
                if (!postRet.OK)
                {
                    return ApiResult.RetErr("上传住院费用明细失败\r\n" + postRet.err_msg);
                }
                var saveArg = new ArgSaveIptFee { IptMainId = iptMainId, OptDatas = postRet.output.result.ToList() };
                // A batch accepted by the insurer but not stored locally stops the upload.
                var rSaveFee = BLLObj.SaveIptFee(saveArg);
                if (!rSaveFee)
                {
                    return ApiResult.RetErr("保存住院费用明细失败\r\n" + rSaveFee.msg);
                }

                // Removal happens only after both the post and the save have succeeded, so on an
                // early return the failed batch is still at the front. The caller's list is
                // emptied in place.
                fees.RemoveRange(0, this.onceCount);
            }
            return ApiResult.RetOK("");
        }

        private ApiResult IptFeeCancel(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rGet = BLLObj.GetIptFeeCancel(iptMainId);
            if (!rGet) { return rGet; }
            // This post passes an empty string for the area code, unlike the other operations.
            var postRet = MIHttp.MIPost("2302", new BaseData<MI2302_ipt_data>(rGet.data), string.Empty);
            if (!postRet.OK)
            {
                Log.Error("撤销住院费用明细失败，也可能没有上传费用");
                return ApiResult.RetErr("撤销住院费用个明细失败，\r\n" + postRet.err_msg);
            }
            var rSave = BLLObj.SaveIptFeeCancel(iptMainId);
            // The number of local rows cancelled is read from the save result's "RowCount" and
            // shown in the message.
            int cnt = rSave.GetExtendVal<int>("RowCount");
            return ApiResult.RetOK($"撤销费用明细完成，共计撤销记录: {cnt} 条");
        }

        private ApiResult IptOut(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            return IptOut(iptMainId); 
        }

        /// <summary>
        /// Also called by Charge when the stay is not yet marked as discharged. The area code is
        /// taken from dscginfo.exp_content and cleared, as in the other operations.
        /// </summary>
        private ApiResult IptOut(string iptMainId)
        {
            var rGet = BLLObj.GetIptOut(iptMainId);
            if (!rGet) { return rGet; }
            string insuplc_admdvs = rGet.data.dscginfo.exp_content;
            rGet.data.dscginfo.exp_content = null;
            var postRet = MIHttp.MIPost("2402", rGet.data, insuplc_admdvs);
            if (!postRet.OK)
            {
                return ApiResult.RetErr("出院办理调用失败\r\n" + postRet.err_msg);
            }
            BLLObj.SaveIptOut(iptMainId);
            return ApiResult.RetOK("医保出院办理成功"); 
        }

        private ApiResult IptOutCancel(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rGet = BLLObj.GetIptOutCancel(iptMainId);
            if (!rGet) { return rGet; }
            // Same exp_content convention: the area code is read out, then the field is cleared
            // before posting.
            string insuplc_admdvs = rGet.data.exp_content;
            rGet.data.exp_content = null;
            var postRet = MIHttp.MIPost("2405", new BaseData<MI2405_ipt_data>(rGet.data), insuplc_admdvs);
            if (!postRet.OK)
            {
                return ApiResult.RetErr("出院撤销调用失败\r\n" + postRet.err_msg);
            }
            BLLObj.SaveIptOutCancel(iptMainId);
            return ApiResult.RetOK("医保出院撤销成功");
        }

        private ApiResult SettleCancel(DictExtend data)
        {
            string settleId = data.GetValue("SettleId");
            var rRetBack = BLLObj.GetSettleCancel(settleId);
            if (!rRetBack) { return rRetBack; }
            // OKCancel with Button2 as the default makes Cancel the default button, so pressing
            // Enter does not start a reversal.
            bool isOK = MessageBox.Show("确实要进行【医保冲正】吗? 操作代码：" + rRetBack.data.oinfno + "，请谨慎操作！！！", "冲正确认2", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK;
            if (!isOK) { return ApiResult.RetErr("取消了(" + rRetBack.data.oinfno + ")冲正"); }

            // Only the original transaction number, message id and person number are sent, all
            // taken from the stored record that GetSettleCancel returned.
            var rData = new MI2601_ipt_data
            {
                
                oinfno = rRetBack.data.oinfno,
                omsgid = rRetBack.data.omsgid,
                psn_no = rRetBack.data.psn_no,
            };
            // This is the static MIHttp.Call_2601 taking a full data object, not the helper used
            // for the automatic reversals elsewhere in this class.
            var ret2601 = MIHttp.Call_2601(rData, rRetBack.data.insuplc_admdvs);
            if (ret2601.OK) { return ApiResult.RetOK("交易冲正成功"); }
            return ApiResult.RetErr("交易(" + rRetBack.data.oinfno + ")冲正失败，" + ret2601.err_msg);
        }

        private ApiResult ViewFeeDetails(DictExtend data)
        {
            string iptMainId = GetIptMainId();
            var rData = BLLObj.GetFeeDetails(iptMainId);
            // A null result or one with zero detail rows returns an error before any form is
            // opened.
            if (rData == null || rData.DetailData.RowCount == 0)
            {
                return ApiResult.RetErr("没有查询到费用明细");
            }

            // Any non-empty "ViewSettle" value enables the pre-settlement button on the form.
            bool isViewSettle = data.GetValue("ViewSettle").IsNotEmpty();

            FrmSettleFee frm = new FrmSettleFee();
            frm.FeeDetails = rData.DetailData.ToDataTable();
            frm.RemarkData = rData.Args;
            frm.MinimizeBox = false;
            if (isViewSettle)
            {
                // Runs only when the form calls it. It reloads the settlement data, requires the
                // discharge mark, and posts a pre-settlement request.
                frm.OnSettlePre = () =>
                {
                    var ret3 = BLLObj.GetSettle(iptMainId);
                    if (!ret3) { return ret3; }
                    var ipt303 = ret3.data.Data;
                    // A fresh id from the BLL fills invono here, whereas Charge fills it with the
                    // real settle number.
                    ipt303.invono = this.BLLObj.NewId();

                    if (!ret3.data.MI_OutMark)
                    {
                        return ApiResult.RetErr("该患者非出院状态");
                        
                    }
                    var rPre = MIHttp.MIPost<MI2303_opt>("2303", new BaseData<MI2303_ipt_data>(ipt303), ipt303.insuplc_admdvs);
                    if (!rPre.OK)
                    {
                        return ApiResult.RetErr("住院预结算失败\r\n" + rPre.err_msg);
                    }

                    // The pre-settlement output reaches the form through ExtendData.Tag.
                    var rRet = ApiResult.RetOK("");
                    rRet.ExtendData = new DictExtend();
                    rRet.ExtendData.Tag = rPre.output;
                    return rRet;
                };
            }
            frm.ShowDialog();
            // Returns OK whatever the user did in the form.
            return ApiResult.RetOK("");
        }

        /// <summary>
        /// Every early exit returns a null SettleIpt with an error. Payment is done in
        /// FrmPayIptCharge, and the insurer settlement itself happens only inside OnSettleSave.
        /// </summary>
        public ApiResult Charge(SettleIpt.ArgCharge arg)
        {
            var rRead = ReadCard(2, true);
            if (!rRead) { return rRead; }
            MICardRet rReadData = rRead.data;
            SettleIpt rData = null;
            string iptMainId  =arg.IptMain.Id;
            decimal feeAmount = arg.FeeAmount;
            decimal depositSum = arg.DepositSum;
            string settleNo = arg.SettleNo;
            
            decimal feeAmount_med = 0;
            decimal feeAmount_acc = 0;

            // Uploads any fees still pending for this stay before the settlement data is read.
            var rFee = IptFee(iptMainId);
            if (!rFee)
            {
                return ApiResult.RetErr<SettleIpt>(rData, rFee.msg);
            }
            var ret3 = BLLObj.GetSettle(iptMainId);
            if (!ret3)
            {
                return ApiResult.RetErr<SettleIpt>(rData, ret3.msg);
            }
            var ipt303 = ret3.data.Data;

            // Refuses to settle when the card just read belongs to a different person from the one
            // in the settlement data.
            if (rReadData.PsnBaseInfo.psn_no != ipt303.psn_no)
            {
                return ApiResult.RetErr<SettleIpt>(rData, "登记人员与结算凭证信息(psn_no)不一致");
            }

            // If the stay is not yet marked as discharged in the BLL data, discharge is posted
            // first through IptOut.
            bool isPreout = ret3.data.MI_OutMark;
            if (!isPreout)
            {
                var rPreOut = IptOut(iptMainId);
                if (!rPreOut)
                {
                    return ApiResult.RetErr<SettleIpt>(rData, "住院预出院失败\r\n" + rPreOut.msg);
                }
            }

            // Card-dependent fields are overwritten from this read, and invono is set to the
            // settle number that is later passed to 2304.
            ipt303.mdtrt_cert_type = rReadData.mdtrt_cert_type;
            ipt303.mdtrt_cert_no = rReadData.mdtrt_cert_no;
            ipt303.psn_setlway = rReadData.psn_setlway;
            ipt303.insutype = rReadData.insutype;
            ipt303.mdtrtarea_admvs = this.mdtrtarea_admvs;
            ipt303.invono = settleNo;

            var ret2303 = MIHttp.MIPost<MI2303_opt>("2303", new BaseData<MI2303_ipt_data>(ipt303), ipt303.insuplc_admdvs);
            if (!ret2303.OK)
            {
                return ApiResult.RetErr<SettleIpt>(rData, "住院预结算失败\r\n" + ret2303.err_msg);
            }
            
            // The fund and personal-account amounts from the pre-settlement become fixed,
            // non-removable pay rows.
            feeAmount_med = ret2303.output.setlinfo.fund_pay_sumamt;
            feeAmount_acc = ret2303.output.setlinfo.acct_pay;

            
            FrmPayIptCharge frm = new FrmPayIptCharge(arg);
            frm.Text = "住院医保结算";
            frm.PayList.Add(new PayFee() { PayCode = PayFee.医保统筹, PayName = PayFee.GetPayName(PayFee.医保统筹), Amount = feeAmount_med, RealAmount = feeAmount_med, NoRemove = true });
            frm.PayList.Add(new PayFee() { PayCode = PayFee.医保个人账户, PayName = PayFee.GetPayName(PayFee.医保个人账户), Amount = feeAmount_acc, RealAmount = feeAmount_acc, NoRemove = true });
            // The deposit row is the smaller of the deposit and the remainder. With fee 1000, fund
            // 600 and account 100, the remainder is 300: a deposit of 500 gives a row of 300, and
            // a deposit of 200 gives a row of 200. If the remainder is zero or below, no deposit
            // row is added.
            decimal money = feeAmount - feeAmount_med - feeAmount_acc;
            decimal money1;
            if (depositSum > money)
            {
                money1 = money;
            }
            else
            {
                money1 = depositSum;
            }
            if (money1 > 0)
            {
                frm.PayList.Add(new PayFee() { PayCode = PayFee.住院押金, PayName = PayFee.GetPayName(PayFee.住院押金), Amount = money1, RealAmount = money1, NoRemove = true });
            }
            
            // Called by the form on save. Verification calls go straight to the caller's handler;
            // otherwise the insurer settlement is posted, then saved in the BLL, then in the
            // caller's handler, and finally both ids are acknowledged.
            frm.OnSettleSave = (argSave) =>
            {
                if (argSave.IsVerify)
                {
                    return arg.SaveHandle(argSave);
                }

                // Amounts come from the pre-settlement reply, and card fields come from the read
                // at the start of Charge.
                var ipt2304_data = new MI2304_ipt_data()
                {
                    psn_no = rReadData.PsnBaseInfo.psn_no,
                    mdtrt_cert_type = rReadData.mdtrt_cert_type,
                    mdtrt_cert_no = rReadData.mdtrt_cert_no,
                    insuplc_admdvs = ipt303.insuplc_admdvs,
                    insutype = rReadData.insutype,
                    medfee_sumamt = ret2303.output.setlinfo.medfee_sumamt,
                    psn_setlway = rReadData.psn_setlway,
                    mdtrt_id = ipt303.mdtrt_id,
                    mdtrtarea_admvs = ipt303.mdtrtarea_admvs,
                    acct_used_flag = "1",
                    invono = settleNo,
                    mid_setl_flag = ipt303.mid_setl_flag,
                    exp_content = null,
                    fulamt_ownpay_amt = ret2303.output.setlinfo.fulamt_ownpay_amt,
                    overlmt_selfpay = ret2303.output.setlinfo.overlmt_selfpay,
                    preselfpay_amt = ret2303.output.setlinfo.preselfpay_amt,
                    inscp_scp_amt = ret2303.output.setlinfo.inscp_scp_amt,

                };

                BaseOutput<MI2304_opt> postRet = null;
                for (int i = 0; i < 3; i++)//密码输入最大3次
                {
                    // A cancelled password dialog ends the settlement with no post made in that
                    // round.
                    var frmPwdInput = new FrmMIPwdInput();
                    var ret = frmPwdInput.ShowDialog();
                    if (ret != DialogResult.OK) { return ApiResult.RetErr("取消密码录入，结算失败"); }
                    string pwd = frmPwdInput.InputPwd;

                    // This overload lets the callback adjust the request: the area code is
                    // replaced with the one from the card.
                    postRet = MIHttp.MIPost<MI2304_opt>("2304", new BaseData<MI2304_ipt_data>(ipt2304_data), iptArg =>
                    {
                        iptArg.insuplc_admdvs = rReadData.insuplc_admdvs;
                        // In test mode the sign type is fixed. Otherwise it depends on the
                        // certificate type, with values other than "05" and "01" getting the last
                        // branch.
                        if (ConfigMI.Settings.IsTest) { iptArg.signtype = "MOCK1"; }
                        else
                        {
                            if (ipt2304_data.mdtrt_cert_type == "05")
                            {
                                iptArg.signtype = "FACE_SETL";
                            }
                            else if (ipt2304_data.mdtrt_cert_type == "01")
                            {
                                iptArg.signtype = "RFID";
                            }
                            else
                            {
                                iptArg.signtype = "PRCSSC";
                            }
                        }

                        string token = ConfigMI.Settings.token;
                        string ca_public_key = ConfigMI.Settings.ca_public_key;
                        // An empty password sends "uncheck". Otherwise the password joined with
                        // the configured token is encrypted with the configured public key.
                        if (StringExtend.IsEmpty(pwd))
                        {
                            iptArg.cainfo = "uncheck";
                        }
                        else
                        {
                            iptArg.cainfo = RSA.RsaEncryptWithPublic(pwd + token, ca_public_key);
                        }
                    });
                    // A successful post ends the retries; any failure shows its message and opens
                    // a new password dialog.
                    if (postRet.OK) { break; }
                    MessageBox.Show(postRet.err_msg);
                }
                // Reached when all three posts failed.
                if (!postRet.OK) { return ApiResult.RetErr("密码错误次数过多，结算失败"); }

                var rSave = BLLObj.SaveSettle(new ArgSaveSettle
                {
                    IptMainId = iptMainId,
                    SettleNo = settleNo, 
                    SettleData = postRet.output
                });
                // The insurer has already settled, so a failed local save triggers a reversal
                // keyed on the settlement's medins_setl_id.
                if (!rSave)
                {
                    if (!Call_2601("2304", ipt303.psn_no, postRet.output.setlinfo.medins_setl_id, ipt303.insuplc_admdvs))
                    {
                        Log.Error("保存结算数据失败后，冲着也失败，需要手动冲正");
                        return ApiResult.RetErr("保存结算数据失败，冲正失败，请联系技术维护人员手动冲账");
                    }

                    return ApiResult.RetErr("保存医保结算数据失败，医保已冲正\r\n" + rSave.msg);
                }
        
                // The caller's own settlement save runs only after the insurer settlement has been
                // stored; its failure also triggers a reversal.
                var rSaveHIS = arg.SaveHandle(argSave);
                if (!rSaveHIS)
                {
                    //HIS结算失败，医保冲账
                    if (!Call_2601("2304", ipt303.psn_no, postRet.output.setlinfo.medins_setl_id, ipt303.insuplc_admdvs))
                    {
                        Log.Error("HIS结算失败后，医保冲正失败，需要手动冲正");
                        return ApiResult.RetErr("HIS结算失败，医保冲正失败，请联系技术维护人员手动冲账");
                    }

                    return ApiResult.RetErr("HIS结算失败(医保已冲正)\r\n" + rSaveHIS.msg);
                }

                //到医保回执
                string hisSettleId = rSaveHIS.ExtendData.GetValue("SettleId");
                string miSettleId = rSave.ExtendData.GetValue("MISettleId");
                BLLObj.SaveSettleAck(new ArgSettleAck
                {
                    His_SettleId = hisSettleId,
                    MI_SettleId = miSettleId
                });

                return rSaveHIS;
            };

            // The result depends only on how the form closed; the settlement outcome itself is
            // what OnSettleSave returned to the form.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr<SettleIpt>(rData, "取消了支付");
            }

            return ApiResult.RetOK<SettleIpt>(rData, "医保住院结算成功");
        }

        /// <summary>
        /// Loads the stored settlement to undo, checks it against the card, and leaves the insurer
        /// refund to the form's save callback.
        /// </summary>
        public ApiResult Refund(SettleIpt.ArgRefund arg)
        {
            var rRead = ReadCard(2, false);
            if (!rRead) { return rRead; }
            MICardRet rReadData = rRead.data;
            SettleIpt rData = null;
            string settleId = arg.SettleMain.Id;
            string iptMainId = arg.SettleMain.IptMainId;

            var retBack = BLLObj.GetSettleBack(settleId);
            if (!retBack)
            {
                return ApiResult.RetErr<SettleIpt>(rData, "获取撤销结算数据失败，" + retBack.msg);
            }
            //核对调入卡结算人员是否和当前退款操作人员一致
            if (rReadData.PsnBaseInfo.psn_no != retBack.data.psn_no) { return ApiResult.RetErr<SettleIpt>(rData, "结算人员与读卡人员（psn_no）不一致"); }

            FrmPayIptRefund frm = new FrmPayIptRefund(arg);
            // Verification calls go straight to the caller's handler. Otherwise the refund is
            // posted, saved in the BLL, saved by the caller, and then acknowledged.
            frm.OnSettleSave = (argSave) =>
            {
                if (argSave.IsVerify)
                {
                    return arg.SaveHandle(argSave);
                }
                retBack.data.exp_content = null;
                var pmi2305_ipt_data = new BaseData<MI2305_ipt_data>(retBack.data);
                // The area code comes from the card read, and exp_content is cleared just before
                // posting.
                var ret4 = MIHttp.MIPost<MI2305_opt>("2305", pmi2305_ipt_data, rReadData.insuplc_admdvs);
                if (!ret4.OK)
                {
                    return ApiResult.RetErr<SettleIpt>(rData, "撤销医保结算失败，" + ret4.err_msg);
                }

                var rSave = BLLObj.SaveSettleBack(new ArgSettleBack
                {
                    His_SrcSettleId = settleId,
                    IptMainId = iptMainId,
                    SettleData = ret4.output
                });

                // The insurer has already refunded, so a failed local save triggers a reversal
                // using this post's message id.
                if (!rSave)
                {
                    if (!Call_2601("2305", rReadData.PsnBaseInfo.psn_no, ret4.Ipt_MsgId, rReadData.insuplc_admdvs))
                    {
                        Log.Error("保存医保撤销结算数据出错，医保冲正失败，需要手动冲正");
                        return ApiResult.RetErr<SettleIpt>(rData, "保存医保撤销结算数据出错，医保冲正失败，请联系技术维护人员手动冲账");
                    }

                    return ApiResult.RetErr<SettleIpt>(rData, "保存医保撤销结算数据出错(医保已冲正)\r\n" + rSave.msg);
                }

                // The caller's save failing triggers the same reversal as the BLL save failing
                // above.
                var rSaveHis = arg.SaveHandle(argSave);
                if (!rSaveHis)
                {
                    if (!Call_2601("2305", rReadData.PsnBaseInfo.psn_no, ret4.Ipt_MsgId, rReadData.insuplc_admdvs))
                    {
                        Log.Error("HIS撤销结算失败后，医保冲正失败，需要手动冲正");
                        return ApiResult.RetErr<SettleIpt>(rData, "HIS结算失败，医保冲正失败，请联系技术维护人员手动冲账");
                    }

                    return ApiResult.RetErr<SettleIpt>(rData, "HIS撤销结算失败(医保已冲正)\r\n" + rSaveHis.msg);
                }

                //到医保回执
                string minded_setl_id = rSave.ExtendData.GetValue("MINewSettleId");
                string fivemed_setl_id = rSaveHis.ExtendData.GetValue("SettleId");
                BLLObj.SaveSettleBackAck(new ArgSettleBackAck
                {
                    His_NewSettleId = fivemed_setl_id,
                    MI_NewSettleId = minded_setl_id
                });

                return ApiResult.RetOK<SettleIpt>(rData, "");
            };

            // As in Charge, the returned result reflects only whether the form closed with OK.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr<SettleIpt>(rData, "取消支付");
            }

            return ApiResult.RetOK<SettleIpt>(rData, "");
        }

    }
}
