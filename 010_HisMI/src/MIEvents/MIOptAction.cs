/*
 * Handles outpatient medical-insurance work with the insurance centre. Execute sends a numeric
 * action type to card reading, registration, pre-analysis, registration saving, registration
 * cancel or fee cancel, while Charge and Refund implement the settlement interface used by the
 * payment flow. Centre requests go through MIHttp.MIPost with an interface code, and local records
 * are read and written through the shared MIOptBLL instance. Charge makes sure a centre
 * registration exists, uploads fee detail, optionally analyses, trial-settles, and leaves the real
 * settlement, local saves and invoice fetch to the payment form's save callback. Refund cancels a
 * stored settlement the same way. When a local save fails after the centre has accepted, Call_2601
 * reverses the centre transaction and the local record is marked.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.Com.Charge;
using static His.Com.MI.MIAnalyze;
using static His.Com.MI.MIOpt;
using static His.Com.MI.MISettleInvo;
using His.Com.MI.Model;
using His.Com.Win;
using His.Com.Win.MI;
using His.Com.Win.Settle;
using His.DBModel;
using His.MI.DaBLL;
using His.MI.FormCom;
using His.MI.FormView;
using His.MI.Lib.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.MI.MIEvents
{
    /// <summary>
    /// 门诊医保操作类
    /// </summary>
    public class MIOptAction : MIActionBase, ISettleOpt
    {
        /// <summary>
        /// Data-access object shared by every method here; it loads prepared request bodies and
        /// settlement or refund data, and persists registration and settlement records.
        /// </summary>
        protected MIOptBLL BLLObj { get; } = new MIOptBLL();

        /// <summary>
        /// Reads RegId from ActionArgs rather than from a passed dictionary, so it only works after
        /// Execute has stored the arguments.
        /// </summary>
        string GetRegId()
        {
            return this.ActionArgs.Data.GetValue("RegId");
        }

        /// <summary>
        /// 执行的入口函数，根据 Type 分发对应的操作
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public override ApiResult Execute(ComActionArgs arg)
        {
            // Stored before dispatch because RegisterCancel(DictExtend) gets its id back from
            // ActionArgs instead of from data.
            this.ActionArgs = arg;
            DictExtend data = arg.Data;
            // arg.Type is cast straight to the enum; a value outside the handled cases falls
            // through to the error result at the end.
            EmMIOptAction eType = (EmMIOptAction)arg.Type;
            switch (eType)
            {
                case EmMIOptAction.医保读卡:
                    // Reads the card with the same arguments Refund uses; Register and Charge pass
                    // true as the second argument instead.
                    return ReadCard(1, false);
                case EmMIOptAction.挂号:
                    {
                        return Register(data);
                    }
                case EmMIOptAction.事前分析:
                    {
                        return BeforeAnalyze(data);
                    }
                case EmMIOptAction.登记保存:
                    {
                        return RegisterSave(data);
                    }
                case EmMIOptAction.挂号撤销:
                    {
                        return RegisterCancel(data);
                    }
                case EmMIOptAction.费用撤销:
                    {
                        return FeeCancel(data);
                    }
            }
            return ApiResult.RetErr("错误的执行类型");
        }

        /// <summary>
        /// 挂号保存医保数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected ApiResult RegisterSave(DictExtend data)
        {
            // data.Tag must already hold an MI_Register; if it holds something else, the as-cast
            // yields null and that null is what reaches SaveRegister.
            MI_Register mReg = data.Tag as MI_Register;
            ApiResult ret = BLLObj.SaveRegister(mReg);
            return ret;
        }

        /// <summary>
        /// 挂号，读卡、挂号[2201]
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected ApiResult Register(DictExtend data)
        {
            string regId = data.GetValue("RegId");
            var mReg = BLLObj.GetRegister(regId).data;
            // A stored registration that already has a centre visit id (mdtrt_id) is returned
            // unchanged, so repeated calls for the same RegId do not register twice at the centre.
            if (mReg != null && mReg.mdtrt_id.IsNotEmpty())
            {
                return ApiResult.RetOK("")
                    .SetTagObj(nameof(MI_Register), mReg);
            }
            // Card data may come from the caller under the MICardRet tag; only when none is
            // present is the card read here, and isNewRead records that so Charge can skip a
            // second read.
            var micard = data?.GetTagDict<MICardRet>(nameof(MICardRet));
            bool isNewRead = false;

            if (micard == null)
            {
                var retCard = ReadCard(1, true);
                if (!retCard)
                {
                    return retCard;
                }
                isNewRead = true;
                micard = retCard.data;
            }

            var psninfo = micard.PsnInfo;
            // Personal fields are copied from the card only for a brand-new record; an existing
            // record without mdtrt_id keeps its stored identity but still takes the card's area,
            // certificate, insurance type, medical type and settlement way below.
            if (mReg == null)
            {
                mReg = new MI_Register();
                mReg.RegId = regId;
                mReg.age = psninfo.baseinfo.age;
                mReg.brdy = psninfo.baseinfo.brdy;
                mReg.gend = psninfo.baseinfo.gend;
                mReg.naty = psninfo.baseinfo.naty;
                mReg.psn_cert_type = psninfo.baseinfo.psn_cert_type;
                mReg.psn_name = psninfo.baseinfo.psn_name;
                mReg.psn_no = psninfo.baseinfo.psn_no;
                mReg.certno = psninfo.baseinfo.certno;
            }

            mReg.insuplc_admdvs = micard.insuplc_admdvs;
            mReg.mdtrt_cert_no = micard.mdtrt_cert_no;
            mReg.mdtrt_cert_type = micard.mdtrt_cert_type;

            mReg.insutype = micard.insutype;
            mReg.med_type = micard.med_type;
            mReg.psn_setlway = micard.psn_setlway;
            //获取组装的挂号数据[2201_ipt_data]
            var retGetOpt = BLLObj.Get2201(regId);
            // Get2201 builds the request body from HIS data for this RegId; a failed lookup and a
            // successful lookup with no data are reported as two different errors.
            if (!retGetOpt)
            {
                return ApiResult.RetErr("挂号医保数据获取失败," + retGetOpt.msg);
            }
            var optData = retGetOpt.data;
            if (optData == null)
            {
                return ApiResult.RetErr("未获取到挂号医保数据");
            }

            //独立的字段，这样确保字段一致性
            optData.psn_no = mReg.psn_no;
            optData.insutype = mReg.insutype;
            optData.mdtrt_cert_type = mReg.mdtrt_cert_type;
            optData.mdtrt_cert_no = mReg.mdtrt_cert_no;

            //挂号申请
            var ret2201 = MIHttp.MIPost<MI2201_opt>("2201", new { data = optData }, mReg.insuplc_admdvs);
            if (!ret2201.OK)
            {
                return ApiResult.RetErr(ret2201.err_msg);
            }

            mReg.mdtrt_id = ret2201.output.data.mdtrt_id;

            //保存挂号信息
            var retSave = BLLObj.SaveRegister(mReg);

            // If the local save fails, the visit just opened at the centre is cancelled with 2202
            // using the new mdtrt_id; the caller gets the save error, extended with the cancel
            // error when that also fails, and no registration is returned.
            if (!retSave)
            {
                //数据库保存失败，必须要挂号撤销
                var retCancel = MIHttp.MIPost("2202", new
                {
                    data = new MI2202_ipt_data()
                    {
                        mdtrt_id = mReg.mdtrt_id,
                        psn_no = mReg.psn_no,
                        ipt_otp_no = ret2201.output.data.ipt_otp_no
                    }
                });
                if (!retCancel.OK)
                {
                    return ApiResult.RetErr(retSave.msg + "\r\n医保退号失败，" + retCancel.err_msg);
                }

                return retSave;
            }

            // For a new record the Id only exists after saving and is taken from the save result's
            // extended values.
            if (mReg.Id.IsEmpty())
            {
                //保存后取有的Id
                mReg.Id = retSave.GetExtendVal("Id");
            }

            // IsNewRead travels as the bool's text and is read back as a bool by the out-parameter
            // overload.
            return ApiResult.RetOK("").SetTagObj(nameof(MI_Register), mReg).SetExtendVal("IsNewRead",
                    $"{isNewRead}");//是否为新读取
        }

        /// <summary>
        /// 获取挂号医保数据，如果没有则读卡并进行挂号
        /// </summary>
        /// <param name="regId"></param>
        /// <param name="mReg">返回的医保挂号数据</param>
        /// <param name="isRead">是否为新读卡数据</param>
        /// <returns></returns>
        protected ApiResult Register(string regId, out MI_Register mReg, out bool isRead)
        {
            // No card tag is put in this fresh dictionary, so Register reads the card itself
            // whenever the stored record lacks a visit id.
            DictExtend extendData = new DictExtend();
            extendData.SetValue("RegId", regId);
            var ret = Register(extendData);
            mReg = ret?.GetTagObj<MI_Register>(nameof(MI_Register));
            // isRead tells Charge whether the card was read during this call; when it is false,
            // Charge reads the card again to check the holder.
            isRead = ret.GetExtendVal<bool>("IsNewRead");
            return ret;
        }

       
        /// <summary>
        /// 挂号撤销处理
        /// </summary>
        /// <param name="regId"></param>
        /// <returns></returns>
        protected ApiResult RegisterCancel(string regId)
        {
            var ret = BLLObj.Get2202(regId);
            if (!ret) return ret;

            // Any entry in the extended data triggers the 2205 fee cancel first, and the same
            // dictionary supplies the insurance area for that call.
            if (ret.ExtendData?.Count>0)
            {//需要先取消费用明细数据，撤销失败不影响退号
                MIHttp.MIPost("2205", new
                {
                    data = new MI2205_ipt_data()
                    {
                        psn_no = ret.data.psn_no,
                        mdtrt_id = ret.data.mdtrt_id,
                        chrg_bchno = "0000"//撤销费用批次号固定 【7010版本新增】
                    }
                }, ret.GetExtendVal("insuplc_admdvs"));
            }

            var input = ret.data;
            // Without mdtrt_id there is no centre visit to cancel, so the local record is left
            // unchanged.
            if (input == null || input.mdtrt_id.IsEmpty())
            { //未读卡
                return ApiResult.RetErr("未查询到有效的医保登记记录");
            }

            //再取消就诊【7010支持全退】
            var retFinally = MIHttp.MIPost("2202", new { data = input });
            if (!retFinally.OK)
            {
                return ApiResult.RetErr("医保退号失败，" + retFinally.err_msg);
            }

            //数据保存
            BLLObj.SetRegister(new ArgSetRegister()
            {
                RegId = regId,
                IsCancel = true
            });

            return ApiResult.RetOK("退号成功");
        }

        /// <summary>
        /// 挂号撤销
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected ApiResult RegisterCancel(DictExtend data)
        {
            // The data argument is not used; the id comes from the ActionArgs stored by Execute.
            string regId = GetRegId();
            return RegisterCancel(regId);
        }

        /// <summary>
        /// 费用总明细上传撤销
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected ApiResult FeeCancel(DictExtend data)
        {
            return FeeCancel(data.GetValue("psn_no"), data.GetValue("mdtrt_id"), data.GetValue("insuplc_admdvs"));
        }

        protected ApiResult FeeCancel(string psn_no, string mdtrt_id, string insuplc_admdvs)
        {
            // Posted for the given visit with the fixed batch number; both outcomes carry the
            // centre's msg text.
            var ret2205 = MIHttp.MIPost("2205", new
            {
                data = new MI2205_ipt_data()
                {
                    psn_no = psn_no,
                    mdtrt_id = mdtrt_id,
                    chrg_bchno = "0000"//撤销费用批次号固定 【7010版本新增】
                }
            }, insuplc_admdvs);
            if (!ret2205.OK)
            {
                return ApiResult.RetErr("[2205]撤销费用失败," + ret2205.msg);
            }
            return ApiResult.RetOK("[2205]撤销费用成功，" + ret2205.msg);
        }

        /// <summary>
        /// 事中分析，[3102]
        /// </summary>
        /// <param name="regId"></param>
        /// <param name="chargeNo"></param>
        /// <param name="isBreak"></param>
        protected void CourseAnalyze(string regId, string chargeNo, string insuplc_admdvs, out bool isBreak)
        {
            // isBreak stays false when the option is off or the analysis data cannot be loaded, so
            // Charge continues in both cases; only the overload given the loaded data can set it.
            isBreak = false;
            if (!ConfigServer.MI.AnalyzeCourse_Opt) return;
            var ret = BLLObj.GetAnalyzeCourse(new ArgCourseAnalyze()
            {
                RegId = regId,
                ChargeNo = chargeNo
            });

            if (!ret)
            {
                isBreak = false;
                return;
            }

            // Delegates to the CourseAnalyze overload that takes the loaded data, which decides
            // isBreak.
            CourseAnalyze(ret.data, insuplc_admdvs, out isBreak);
        }

        /// <summary>
        /// 事前分析
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected ApiResult BeforeAnalyze(DictExtend data)
        {
            // Register runs first so the pre-analysis has a centre visit; any registration
            // failure, including a failed card read, is returned unchanged.
            var retReset = Register(data);
            if (!retReset)
                return retReset;

            var mReg = retReset.GetTagObj<MI_Register>(nameof(MI_Register));

            var ret = BLLObj.GetAnalyzeBefore(new ArgBeforeAnalyze() { RegId = mReg.RegId });
            if (!ret)
            {
                return ret;
            }

            // The registration's insurance area routes the analysis request.
            return BeforeAnalyze(ret.data, mReg.insuplc_admdvs);
        }

        public virtual ApiResult Charge(SettleOpt.ArgCharge arg)
        {
            string regId = arg.RegMain.Id;
            // chargeNo is reused as the centre charge batch number in 2206 and 2207 and as the
            // invoice number in 2207.
            string chargeNo = arg.SettleNo;
            string settleType = arg.SettleTypeId;
            decimal fomAmount = arg.FeeAmount;
            SettleOpt settleOpt = null;
            // False for every early return; it is set to true only just before the payment form
            // opens.
            arg.CB_IgnorePrompt = false;
            //读卡并进行挂号
            var result = Register(regId, out MI_Register mReg, out bool isRead);
            if (!result)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, result.msg);
            }
            //免费用情况
            if (fomAmount == 0M)
            {
                var ret = arg.SaveHandle(new SettleSaveArg());
                if (!ret)
                {
                    return ApiResult.RetErr<SettleOpt>(settleOpt, ret.msg);
                }

                return ret;
            }

            // When Register reused a stored registration, no card was read in this call, so it is
            // read now and compared by psn_no with the registered person.
            if (!isRead)
            {//判断读取的数据是否为挂号的数据
                var retCard = ReadCard(1, true);
                if (!retCard)
                {
                    return retCard;
                }

                MICardRet micard = retCard.data;
                if (micard.PsnInfo.baseinfo.psn_no != mReg.psn_no)
                {
                    return ApiResult.RetErr<SettleOpt>(settleOpt, "非本人医保信息，psn_no 不一致");
                }
                // The change check is taken before the fields are overwritten; only a change in
                // medical type, settlement way or insurance type is saved, while certificate and
                // area updates stay in memory for this charge.
                bool isChanged = mReg.med_type != micard.med_type
                    || mReg.psn_setlway != micard.psn_setlway
                    || mReg.insutype != micard.insutype;
                mReg.insuplc_admdvs = micard.insuplc_admdvs;//险种不发生变化
                mReg.insutype = micard.insutype;
                mReg.mdtrt_cert_no = micard.mdtrt_cert_no;
                mReg.mdtrt_cert_type = micard.mdtrt_cert_type;
                mReg.psn_cert_type = micard.psn_cert_type;
                mReg.certno = micard.certno;
                mReg.med_type = micard.med_type;
                mReg.psn_setlway = micard.psn_setlway;

                if (isChanged)
                    { //医疗类别、结算方式或险种发生变化，存储数据库
                    var retSave = BLLObj.SaveRegister(mReg);
                        if (!retSave)
                        {
                            return ApiResult.RetErr<SettleOpt>(settleOpt, retSave.msg);
                        }
                    }
            }

            ArgSettleData argData = new ArgSettleData()
            {
                RegId = regId,
                ChargeNo = chargeNo
            };
            ApiResult<RetSettleData> retSettleData;
            // Registration charges and order charges load settlement data from different queries;
            // both supply mdtrtinfo, diseinfo and feedetail for the centre calls below.
            if (arg.SettleBizType == EmSettleBizType.挂号收费)
            {
                retSettleData = BLLObj.GetSettleReg(argData);
            }
            else
            {
                retSettleData = BLLObj.GetSettleOrder(argData);
            }

            if (!retSettleData)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, retSettleData.msg);
            }

            // Visit and diagnosis info go to the centre before any fee upload, and a failure stops
            // the charge.
            var ret_2203 = MIHttp.MIPost("2203A", new
            {
                mdtrtinfo = retSettleData.data.mdtrtinfo,
                diseinfo = retSettleData.data.diseinfo
            }, mReg.insuplc_admdvs);

            if (!ret_2203.OK)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, ret_2203.err_msg);
            }


            //费用撤销，撤销失败并不返回错误信息
            MIHttp.MIPost("2205", new
            {
                data = new MI2205_ipt_data()
                {
                    psn_no = mReg.psn_no,
                    mdtrt_id = mReg.mdtrt_id,
                    chrg_bchno = "0000"//撤销费用批次号固定 【7010版本新增】
                }
            }, mReg.insuplc_admdvs);//不属于严格校验，不返回

            //费用明细批量上传
            var ret_2204 = MIHttp.MIPost<MI2204_opt>("2204", new
            {
                feedetail = retSettleData.data.feedetail
            }, mReg.insuplc_admdvs);
            // The 2204 result is kept for later: its items are summed for the 2206 total, passed
            // to SettleSave, and shown in the fee-detail window.
            if (!ret_2204.OK)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, ret_2204.err_msg);
            }

            //事中分析
            CourseAnalyze(regId, chargeNo, mReg.insuplc_admdvs, out bool isBreak);

            // A break ends the charge with an error after the fee detail has already been
            // uploaded.
            if (isBreak)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, "事中分析退出");
            }

            //[2206试算]
            var ipt_2206_data = new MI2206_ipt_data()
            {
                psn_no = mReg.psn_no,
                mdtrt_cert_no = mReg.mdtrt_cert_no,
                mdtrt_cert_type = mReg.mdtrt_cert_type,
                psn_setlway = mReg.psn_setlway,
                med_type = mReg.med_type,
                insutype = mReg.insutype,
                mdtrt_id = mReg.mdtrt_id,
                medfee_sumamt = ret_2204.output.result.Sum(s => s.det_item_fee_sumamt),
                chrg_bchno = chargeNo,
                pub_hosp_rfom_flag = "0",
                acct_used_flag = "1"//默认联动医保个账                
            };
            // medfee_sumamt is the sum of det_item_fee_sumamt over the 2204 result; for example,
            // items of 30.00 and 12.50 give 42.50, so the trial covers exactly what was uploaded.
            var ret_2206 = MIHttp.MIPost<MI2206_opt>("2206", new { data = ipt_2206_data }, mReg.insuplc_admdvs);
            if (!ret_2206.OK)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, ret_2206.err_msg);
            }

            // The trial's fund total and personal-account payment become the insurance lines that
            // the payment form starts with.
            var fund_Pay = ret_2206.output.setlinfo.fund_pay_sumamt;
            var acct_Pay = ret_2206.output.setlinfo.acct_pay;

            var pays = new List<PayFee>();
            //医保统筹金应始终被第一个支付，不允许删除，并且必须设定为不允许删除
            pays.Add(new PayFee()
            {
                PayCode = PayFee.医保统筹,
                PayName = PayFee.GetPayName(PayFee.医保统筹),
                Amount = fund_Pay,
                RealAmount = fund_Pay,
                CollectAmount = fund_Pay,
                NoRemove = true,
            });

            // The account line is only added when the account pays something, and unlike the fund
            // line it can be removed; removing it switches acct_used_flag to 0 in 2207.
            if (acct_Pay > 0)
            {
                var payFee = new PayFee()
                {
                    PayCode = PayFee.医保个人账户,
                    PayName = PayFee.GetPayName(PayFee.医保个人账户),
                    Amount = acct_Pay,
                    RealAmount = acct_Pay,
                    CollectAmount = acct_Pay,
                    NoRemove = false,
                };

                // A mutual-aid part changes only the label and remark, not the amount; acct_pay 50
                // with acct_mulaid_pay 20 shows one 50 line with the (共济) suffix and remark
                // 共济账户：20.
                if (ret_2206.output.setlinfo.acct_mulaid_pay > 0)
                {//兼容共济账户的使用付账金额
                    payFee.PayName += "(共济)";
                    payFee.Remark = $"共济账户：{ret_2206.output.setlinfo.acct_mulaid_pay}";
                }

                pays.Add(payFee);
            }

            // The form receives arg, and the save callback below performs the real settlement.
            arg.CB_IgnorePrompt = true;
            var frm = new FrmPayOptCharge(arg);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.PayList.AddRange(pays);
            frm.Text = "门诊医保结算";
            frm.OnSettleSave = (argSave) =>
            {
                // Verification saves go straight to HIS with no centre call; only the final save
                // settles at the centre.
                if (argSave.IsVerify)
                {
                    return arg.SaveHandle(argSave);
                }
                // The 2207 body reuses the trial's amounts and the registration's identity; extra
                // fields come from exp_content_2207 when present, with the trace counts falling
                // back to 0.
                var ipt_2207_data = new MI2207A_ipt_data()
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
                    invono = chargeNo,
                    fulamt_ownpay_amt = ret_2206.output.setlinfo.fulamt_ownpay_amt, //异常补录必传【7010】
                    overlmt_selfpay = ret_2206.output.setlinfo.overlmt_selfpay, //异常补录必传【7010】
                    preselfpay_amt = ret_2206.output.setlinfo.preselfpay_amt, //异常补录必传【7010】
                    inscp_scp_amt = ret_2206.output.setlinfo.inscp_scp_amt, //异常补录必传【7010】
                    pub_hosp_rfom_flag = retSettleData.data.exp_content_2207?.GetValue("pub_hosp_rfom_flag"),
                    exp_content = retSettleData.data.exp_content_2207?.GetValue("exp_content"),
                    minpacunt_drug_trac_cnt = retSettleData.data.exp_content_2207?.GetValue<int>("minpacunt_drug_trac_cnt") ?? 0,//异常补录必传【7010】
                    mcs_trac_cnt = retSettleData.data.exp_content_2207?.GetValue<int>("mcs_trac_cnt") ?? 0,//异常补录必传【7010】
                };

                if (!frm.PayList.Exists(s => s.PayCode == PayFee.医保个人账户))
                {//没有账户支付，2207 acct_used_flag 属性设为 0
                    ipt_2207_data.acct_used_flag = "0";
                }

                BaseOutput<MI2207_opt> ret_2207 = null;
                // Up to three attempts, each needing a password except the first one for
                // certificate type 05; a failed attempt shows the centre's message and prompts
                // again, and cancelling the password dialog aborts at once.
                for (int i = 0; i < 3; i++)
                {
                    string pwd;
                    if (ipt_2207_data.mdtrt_cert_type == "05" && i == 0)
                    {//人脸识别且第一次无需输入
                        pwd = String.Empty;
                    }
                    else
                    {
                        FrmMIPwdInput frmMIPwdInput = new FrmMIPwdInput();
                        frmMIPwdInput.StartPosition = FormStartPosition.CenterScreen;
                        if (frmMIPwdInput.ShowDialog() != DialogResult.OK)
                        {
                            return ApiResult.RetErr("密码录入取消了，结算失败");
                        }
                        pwd = frmMIPwdInput.InputPwd;
                    }
                    // The callback sets per-request fields: the insurance area, and a signtype
                    // chosen by the test flag and then by certificate type (05, 01 or any other).
                    ret_2207 = MIHttp.MIPost<MI2207_opt>("2207", new { data = ipt_2207_data }, iptArg =>
                    {
                        iptArg.insuplc_admdvs = mReg.insuplc_admdvs;
                        if (ConfigMI.Settings.IsTest)
                        {
                            iptArg.signtype = "MOCK1";//测试环境固定此参数
                        }
                        else
                        {
                            //医保人脸识别结算，此参数必传；基金划出方确认标志：默认 RFID 读卡确认；PRCSSC 密码确认；FACE_SETL 人脸确认 ；MOCK1 通用CA测试签名方式
                            if (ipt_2207_data.mdtrt_cert_type == "05")
                            {
                                iptArg.signtype = "FACE_SETL";
                            }
                            else if (ipt_2207_data.mdtrt_cert_type == "01")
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

                        // An empty password, which only occurs on the first attempt with
                        // certificate type 05, sends the fixed uncheck value instead of an
                        // encrypted one.
                        if (pwd.IsEmpty())
                        { //cainfo
                            //当signtype = PRCSSC 时此参数必传（实际：通用把此参数无需传入)
                            //cainfo 的值通过使用 RSA 算法加密 密码：接口传过来的 token 拼接后的字符串生成的结果
                            iptArg.cainfo = "uncheck";
                        }
                        else
                        {
                            iptArg.cainfo = RSA.RsaEncryptWithPublic(pwd + token, ca_public_key);
                        }
                    });
                    if (ret_2207.OK)
                    {
                        break;
                    }
                    else
                    {
                        MessageBox.Show(ret_2207.err_msg);
                    }
                }
                // Reached still failing only after all three attempts have failed.
                if (!ret_2207.OK)
                {
                    //用户输入错误次数过多
                    return ApiResult.RetErr($"密码错误次数过多，结算失败");
                }

                //医保结算保存接口调用
                var retSave = BLLObj.SettleSave(new ArgSaveSettle()
                {
                    RegId = regId,
                    ChargeNo = chargeNo,
                    SettleData = ret_2207.output,
                    insuplc_admdvs = mReg.insuplc_admdvs,
                    FeeDetails = ret_2204.output,

                });

                // Read before the success check, so the reversal mark below can refer to the
                // record SettleSave created.
                string miSettleId = retSave.GetExtendVal("MI_Settle.Id");
                if (!retSave)
                {
                    // The centre now holds a completed settlement, so a local failure reverses it
                    // with Call_2601 using medins_setl_id; the local record is marked reversed
                    // only after the reversal succeeds.
                    if (!Call_2601("2207", mReg.psn_no, ret_2207.output.setlinfo.medins_setl_id, mReg.insuplc_admdvs))
                    {
                        return ApiResult.RetErr("保存结算数据失败，冲正失败");
                    }

                    BLLObj.SettleSaveCancel(miSettleId);//冲正标记

                    return ApiResult.RetErr("保存结算数据失败，结算已冲正。【" + retSave?.msg + "】");
                }

                //HIS 调用保存处理
                var retSave2 = arg.SaveHandle(argSave);
                // A HIS save failure is handled like the insurance save failure above: reverse at
                // the centre, then mark the insurance record.
                if (!retSave2)
                {
                    if (!Call_2601("2207", mReg.psn_no, ret_2207.output.setlinfo.medins_setl_id, mReg.insuplc_admdvs))
                    {
                        return ApiResult.RetErr("医保结算失败，冲正失败");
                    }
                    BLLObj.SettleSaveCancel(miSettleId);//冲正标记

                    return ApiResult.RetErr("医保结算失败，结算已冲正");
                }

                var hisSettleId = retSave2.GetExtendVal("Chr_OptSettle.Id");
                // Links the insurance settlement to the HIS settlement id, confirming the record
                // SettleSave created.
                BLLObj.SettleSaveAck(miSettleId, hisSettleId);

                // Invoice fetch and invoice save failures only show a message; the settlement
                // stands and retSave2 is returned either way.
                var o9221 = MIHttp.MIPost<MI9221_opt>("9221",
                    new { data = new MI9221_ipt_data { mdtrt_id = mReg.mdtrt_id, psn_no = mReg.psn_no, setl_id = ret_2207.output.setlinfo.setl_id } });

                if (!o9221.OK)
                {
                    MessageBox.Show("发票获取失败，结算后需手动获取\r\n" + o9221.err_msg);
                }
                else
                {
                    //保存发票
                    var ret_9221 = BLLObj.SaveInvo(new ArgSave()
                    {
                        HisSettleId = hisSettleId,
                        RegType = 1,
                        RegId = regId,
                        SettleId = miSettleId,
                        OutputData = o9221.output,
                    });

                    if (!ret_9221)
                    {
                        MessageBox.Show("发票保存失败，结算后清手动获取\r\n" + ret_9221.msg);
                    }
                }

                return retSave2;
            };
            // The fee window shows the 2204 result alone, or, when arg supplies HIS fee rows, a
            // table joining each HIS Id to the centre's feedetl_sn.
            frm.MI_ShowFeeDetails = () =>
            {//医保专有查看费用明细
                FrmSettleFee frmSettleFee = new FrmSettleFee();
                if (arg.FeeDetails == null)
                {
                    frmSettleFee.FeeDetails = ret_2204.output.result;
                }
                else
                {
                    var feedatatable = ReflectionHelper.ListToTableMerge(null, arg.FeeDetails, ret_2204.output.result,
                   (m1, m2) => m1.Id == m2.feedetl_sn
                   );
                    frmSettleFee.FeeDetails = feedatatable;
                }
                frmSettleFee.MinimizeBox = false;
                frmSettleFee.ShowDialog();
            };

            // Cancelling the form returns an error; otherwise the form's SettleResult is returned.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, "取消了支付");
            }

            return frm.SettleResult;
        }

        public virtual ApiResult Refund(SettleOpt.ArgRefund arg)
        {
            SettleOpt settleOpt = null;
            string feeMainId = arg.SettleModel.Id;
            // Registration refunds differ twice: a missing settlement still cancels the visit, and
            // a successful refund also cancels it afterwards.
            bool isRegRefund = arg.SettleBizType == EmSettleBizType.挂号退费;
            string regId = arg.SettleModel.RegId;

            // The card is read on every refund, and its insurance area routes the 2208 call and
            // any reversal.
            var retCard = ReadCard(1, false);
            if (!retCard)
            {
                return retCard;
            }

            MICardRet micard = retCard.data;
            string insuplc_admdvs = micard.insuplc_admdvs;//险种不发生变化

            var retRefundData = BLLObj.GetRefundData(new ArgRefundData()
            {
                IsRegRefund = isRegRefund,
                FeeMainId = feeMainId,
                RegId = regId
            });

            // Without stored settlement data, a registration refund cancels the centre visit and
            // saves in HIS with no payment list; other refunds stop with an error.
            if (!retRefundData)
            {
                if (isRegRefund)
                {
                    //挂号撤销处理
                    var retRegCancel = RegisterCancel(regId);
                    if (!retRegCancel)
                    {
                        return ApiResult.RetErr<SettleOpt>(settleOpt, retRegCancel.msg);
                    }

                    //直接保存费用费用信息
                    var retSave1 = arg.SaveHandle(new SettleSaveArg()
                    {
                        PayList = null,
                        IsVerify = false
                    });
                    return retSave1;
                }
                else
                    return ApiResult.RetErr<SettleOpt>(settleOpt, "获取结算数据失败, " + retRefundData.msg);
            }

            // The card holder must be the person on the stored settlement.
            if (micard.PsnBaseInfo.psn_no != retRefundData.data.RefundData.psn_no)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, "结算人员与读卡人员不一致，psn_no 不一致");
            }

            var frm = new FrmPayOptRefund(arg);
            //医保需要处理自己的业务逻辑
            frm.OnSettleSave = (argSave) =>
            {
                if (argSave.IsVerify)
                {
                    return arg.SaveHandle(argSave);
                }

                // The stored refund body is sent as is; its psn_no also feeds a possible reversal.
                var ipt_2208_data = retRefundData.data.RefundData;

                //调用医保接口，进行撤销结算服务
                var retRefund2208 = MIHttp.MIPost<MI2208_opt>("2208", new { data = ipt_2208_data }, insuplc_admdvs);
                if (!retRefund2208.OK)
                {
                    return ApiResult.RetErr("医保撤销结算失败，" + retRefund2208.err_msg);
                }

                //医保撤销信息保存
                var retRefundSave = BLLObj.SettleRefund(new ArgSettleRefund()
                {
                    SettleId = retRefundData.data.SettleId,
                    RegId = regId,
                    SettleData = retRefund2208.output,

                });
                // If saving the centre cancellation fails, the cancellation itself is reversed
                // through Call_2601 with 2208 as the reversed code; no local refund record exists
                // yet to mark.
                if (!retRefundSave)
                {
                    if (!Call_2601("2208", ipt_2208_data.psn_no, retRefund2208.output.setlinfo.medins_setl_id, insuplc_admdvs))
                    {
                        return ApiResult.RetErr("医保撤销结算失败，结算保存失败后冲正失败");
                    }

                    return ApiResult.RetErr("医保撤销结算失败(保存医保结算数据)，结算已冲正\r\n" + retRefundSave.msg);
                }
                string refundId = retRefundSave.ExtendData.GetValue("Id");

                //his调用刷新收费状态
                var retRefundSave2 = arg.SaveHandle(argSave);
                // A HIS failure reverses the cancellation and, once that succeeds, marks the
                // refund record created above.
                if (!retRefundSave2)
                {
                    if (!Call_2601("2208", ipt_2208_data.psn_no, retRefund2208.output.setlinfo.medins_setl_id, insuplc_admdvs))
                    {
                        return ApiResult.RetErr("医保撤销结算失败，并且冲正失败");
                    }
                    BLLObj.SettleRefundCancel(refundId);

                    return ApiResult.RetErr("医保撤销结算失败，结算已冲正\r\n" + retRefundSave2.msg);
                }
                //撤销确认
                BLLObj.SettleRefundAck(refundId, feeMainId);
                // A registration refunded has its visit cancelled at the centre too, as one
                // without a settlement has above.
                if (isRegRefund)
                {
                    var retRegCancel = RegisterCancel(regId);
                    // A failed visit cancel only warns, because the settlement refund is already
                    // complete.
                    if (!retRegCancel) MessageBox.Show("医保退号失败，请稍后手动处理\r\n" + retRegCancel.msg);
                }
                return retRefundSave2;
            };

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr<SettleOpt>(settleOpt, "取消了支付");
            }

            // A form closed with OK yields a fixed success message with a null SettleOpt.
            return ApiResult.RetOK<SettleOpt>(settleOpt, "撤销结算成功");
        }

    }
}
