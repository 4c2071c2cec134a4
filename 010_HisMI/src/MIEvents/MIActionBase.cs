/*
 * Routes medical-insurance actions to handlers that call the insurance HTTP client with numbered
 * transaction codes, show modal WinForms dialogs, and wrap each outcome in an ApiResult. Execute
 * casts the request type to EmMIAction and passes the request's DictExtend to the matching
 * handler, which reads its inputs by key. Every remote call goes through the lazily created MIHttp
 * client owned by this instance. Results come back as typed data, as tag objects under keys such
 * as "List", "Model", "dataList" or "data", or as an extend object. The reversal retry and the
 * pre- and in-process analysis helpers are not reached from Execute and are left for callers and
 * subclasses.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Tools;
using EvtaVia.Win;
using His.Com;
using His.Com.MI;
using His.Com.MI.Model;
using His.Com.Win.MI;
using His.MI.FormCom;
using His.MI.FormView;
using His.MI.Lib;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace His.MI.MIEvents
{
    public class MIActionBase : IComAction
    {
        /// <summary>
        /// Backing field for MIHttp, created on first access and then reused for the lifetime of
        /// this action object.
        /// </summary>
        private HttpMI _MIHttp;
        protected HttpMI MIHttp
        {
            get
            {
                if (_MIHttp == null)
                {
                    _MIHttp = HttpMI.Create();
                }
                // MustSign is set on every access, not only at creation, so it is true again for
                // each call even if it was cleared in between.
                _MIHttp.MustSign = true;
                return _MIHttp;
            }
        }

        /// <summary>
        /// Captured once, at construction, from the client's shared logger.
        /// </summary>
        protected ILog Log { get; } = HttpMI.Log;

        protected ComActionArgs ActionArgs { get; set; }

        public string mdtrtarea_admvs => ConfigMI.Settings.mdtrtarea_admvs;
        public string fixmedins_code => ConfigMI.Settings.fixmedins_code;


        /// <summary>
        /// Repeats the 2601 reversal until it succeeds or the user declines to retry. The call's
        /// result is tested as a boolean. There is no retry limit, so the loop runs for as long as
        /// the user keeps answering Yes. Any other answer returns false.
        /// </summary>
        public bool Call_2601(string oinfno, string psn_no, string omsgid, string insuplc_admdvs)
        {
            while (true)
            {
                var rData = MIHttp.Call_2601(oinfno, psn_no, omsgid, insuplc_admdvs);
                if (rData)
                {
                    return true;
                }
                else
                {
                    if (MessageBox.Show(oinfno + " 冲正失败，是否重试？取消操作可能导致数据对账失败!", "冲正重试", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Only six action types are handled. Any other value of arg.Type throws
        /// NotImplementedException rather than returning an error result.
        /// </summary>
        public virtual ApiResult Execute(ComActionArgs arg)
        {
            DictExtend data = arg.Data;
            switch ((EmMIAction)arg.Type)
            {
                case EmMIAction.医保读卡:
                    return ReadCard(data);
                case EmMIAction.慢病查询:
                    return QueryCD(data);
                case EmMIAction.医保目录详情查看:
                    return ViewDrugDetail(data);
                case EmMIAction.医保目录查询:
                    return SearchList(data);
                case EmMIAction.医保限价查询:
                    return SearchLmtPrice(data);
                case EmMIAction.追溯码映射信息:
                    return GetDrugInfoByTraceCode(data);
                default:
                    throw new NotImplementedException($"为实现的类型：{arg.Type}");
            }
        }

        /// <summary>
        /// 读卡
        /// <para>返回：<seealso cref="MICardRet"/> 结果</para>
        /// </summary>
        /// <param name="data"></param>
        private ApiResult<MICardRet> ReadCard(DictExtend data)
        {
            // Reads the prefill card data, registration type and register flag from the
            // "ReadData", "RegType" and "IsRegister" keys, then delegates to the dialog overload.
            MICardRet oriData = data.GetTagDict<MICardRet>("ReadData");
            int regType = data.GetValue<int>("RegType");
            bool isRegister = data.GetValue<bool>("IsRegister");
            return ReadCard(regType, isRegister, oriData);
        }

        /// <summary>
        /// Shows the card-reader dialog modally, prefilled with data when given. Any close other
        /// than OK becomes an error result, and on OK the form's RetReadData is returned as the
        /// payload.
        /// </summary>
        protected virtual ApiResult<MICardRet> ReadCard(int regType, bool isRegister, MICardRet data = null)
        {
            FrmMIReader form = new FrmMIReader();
            form.RegType = regType;
            form.IsRegister = isRegister;
            form.SetReadData(data);
            if (form.ShowDialog() != DialogResult.OK)
            {
                return ApiResult.RetErr<MICardRet>("取消读卡");
            }
            var ret = ApiResult.RetOK(form.RetReadData, "OK");
            return ret;
        }


        #region 事中分析

        /// <summary>
        /// 事中分析
        /// </summary>
        /// <param name="rData">医疗就诊信息</param>
        /// <param name="insuplc_admdvs"></param>
        /// <param name="isBreak">出现违规，是否中断操作（true：中断，false:继续）</param>
        protected virtual void CourseAnalyze(MI3102_ipt_data rData, string insuplc_admdvs, out bool isBreak)
        {
            // Starts as false, so only an explicit user refusal below can stop the caller.
            isBreak = false;
            var opt = MIHttp.MIPost<MI3102_opt>("3102", new
            {
                data = rData
            }, insuplc_admdvs);
            // When the 3102 request fails, the user decides whether to continue. The method
            // returns early either way, so no violation list is examined.
            if (!opt.OK)
            {
                const string ConfirmedStr = "事中分析失败：\r\n{0}，是否继续保存？";
                if (MessageBox.Show(string.Format(ConfirmedStr, opt.err_msg), "继续确认"
                    , MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    isBreak = true;
                }
                return;
            }

            // A missing output or result array counts as no violations and leaves isBreak false.
            // For example, two results produce the lines "【1】 …" and "【2】 …" in one confirmation
            // box.
            if (opt.output?.result?.Length > 0)
            {
                StringBuilder content = new StringBuilder();
                int index = 1;
                foreach (var message in opt.output.result)
                {
                    content.AppendLine($"【{index++}】 {message.vola_cont}, 违规金额：{message.vola_amt}");
                }
                if (MessageBox.Show(string.Format("事中分析结果：\r\n{0} 是否继续保存？", content), "继续确认"
                    , MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    isBreak = true;
                }
            }
        }
        #endregion

        #region 事前分析

        /// <summary>
        /// Posts 3101 and, if violations come back, lists them in a confirmation form. A callback
        /// is attached to that form which reports the doctor's disposal back through 3103. A failed
        /// request shows the error and returns an error result.
        /// </summary>
        protected virtual ApiResult BeforeAnalyze(MI3101_ipt_data data, string insuplc_admdvs)
        {
            var opt = MIHttp.MIPost<MI3101_opt>("3101", new
            {
                data = data
            }, insuplc_admdvs);
            var frm = new FrmAnalyzeConfirm();
            if(!opt.OK)
            {
                frm.ShowMessageBox(opt.err_msg??"");
                return ApiResult.RetErr("入参错误");
            }

            if (opt.output?.result?.Length > 0)
            {
                frm.ExecAction = () =>
                {
                    // Uses a fixed warning type of "1". Each violation becomes one warning, and
                    // all of them share the same disposal way and reason. These are read from
                    // frm.InputResult when the callback runs, not when it is built.
                    var rData = new MI3103_ipt_data()
                    {
                        warn_type = "1",
                        warns = new List<MI3103_ipt_warns>(),
                    };
                    foreach (var model in opt.output.result)
                    {
                        var warn = new MI3103_ipt_warns()
                        {
                            warn_rslt_id = model.jr_id,
                            dspo_way = frm.InputResult.dspo_way,
                            dspo_way_rea = frm.InputResult.dspo_way_rea,
                        };
                        rData.warns.Add(warn);
                    }
                    var optR = MIHttp.MIPost("3103", new
                    {
                        data = rData
                    }, insuplc_admdvs);
                    if (optR.OK)
                    {
                        return ApiResult.RetOK("OK");
                    }
                    else
                        return ApiResult.RetErr(optR.err_msg);
                };
                // Builds the numbered violation text. The status, severity and behaviour codes are
                // turned into display text through the ConfigMI dictionaries.
                StringBuilder content = new StringBuilder();
                content.AppendLine("事前分析：");
                var index = 1;
                foreach (var model in opt.output.result)
                {
                    content.AppendLine($"{index++} ID: {model.jr_id}");
                    content.AppendLine("  规则名称：" + model.rule_name);
                    content.AppendLine("  违规内容：" + model.vola_cont);
                    content.AppendLine($"  违规金额：{model.vola_amt}");
                    content.AppendLine("  违规金额计算状态：" + ConfigMI.GetDictValue("VOLA_AMT_STAS", model.vola_amt_stas));
                    content.AppendLine("  严重程度：" + ConfigMI.GetDictValue("RULE_SEV_DEG", model.sev_deg));
                    content.AppendLine("  违规行为分类：" + ConfigMI.GetDictValue("VOLA_BHVR_TYPE", model.vola_bhvr_type));
                }
                frm.MsgContent = content.ToString();
                // Closing the form without OK still returns success, so the caller goes on. After
                // OK, disposal way "1" continues with the reason attached, and any other value
                // returns an error asking for the order to be changed.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return ApiResult.RetOK("违规后取消反馈，继续执行");
                }
                if (frm.InputResult.dspo_way == "1")
                {
                    return ApiResult.RetOK("违规继续执行,原因：" + frm.InputResult.dspo_way_rea);
                }
                else
                    return ApiResult.RetErr("违规返回修改医嘱");
            }
            else
            {
                // An empty or missing result array means no violations were found.
                return ApiResult.RetOK("验证通过");
            }
        }
        #endregion

        #region 慢病成药
        /// <summary>
        /// Queries the person's chronic and special disease records through 5301 and lets the user
        /// pick one. Failure reports opt1.msg rather than err_msg. An empty or null record list is
        /// an error.
        /// </summary>
        public ApiResult QueryCD(string psn_no, string insuplc_admdvs)
        {
            var inData1 = new MI5301_ipt_data()
            {
                psn_no = psn_no,
            };
            var opt1 = MIHttp.MIPost<MI5301_opt>("5301", new
            {
                data = inData1,
            }, insuplc_admdvs);
            if (!opt1.OK)
            {
                return ApiResult.RetErr(opt1.msg);
            }
            else if (opt1.output.feedetail == null || opt1.output.feedetail.Length == 0)
            {
                return ApiResult.RetErr("该人员没有慢特病记录");
            }
            FrmMIReaderOpsp form = new FrmMIReaderOpsp(opt1.output.feedetail);
            if (form.ShowDialog() != DialogResult.OK)
            {
                // Cancelling the picker returns an error result with an empty message.
                return ApiResult.RetErr("");
            }
            var ret = ApiResult.RetOK("");
            // The chosen record travels back in ExtendData.Tag, not in a typed data field.
            ret.ExtendData = new DictExtend();
            ret.ExtendData.Tag = form.CurrSelected;

            return ret;
        }

        /// <summary>
        /// 慢病成药
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public ApiResult QueryCD(DictExtend data)
        {
            // Reuses card data already read and stored under "RetReadData". Note that the dialog
            // overload prefills from a different key, "ReadData".
            MICardRet ret = data.GetTagDict<MICardRet>("RetReadData");
            if (ret == null)
            {
                // Without stored card data the reader dialog is shown. A failed or cancelled read
                // is returned unchanged.
                var rData = ReadCard(data);
                if (!rData)
                {
                    return rData;
                }

                ret = rData.data;
            }
            return QueryCD(ret.PsnBaseInfo.psn_no, ret.insuplc_admdvs);
        }
        #endregion

        #region 查看收费项目详细信息
        public ApiResult ViewDrugDetail(DictExtend dataArg)
        {
            // Catalog code and type are forwarded to the server-side catalog detail route. A
            // failed lookup is returned as is.
            var catalogCode = dataArg.GetValue("CatalogCode");
            var catalogType = dataArg.GetValue<int>("CatalogType");
            var orderData = BLLObj.GetCatalogDetail(new His.Com.MI.MICatalog.ArgCatalogDetail { CatalogType = catalogType, CatalogCode = catalogCode });
            if (!orderData)
            {
                return orderData;
            }
            // The returned table is converted to a DataTable for the grid. The result is OK
            // however the detail form is closed.
            var dtR = orderData.data.ToDataTable();
            var form = new FrmCatalogDetail();
            form.GridData = dtR;
            form.ShowDialog();
            return ApiResult.RetOK("");
        }
        /// <summary>
        /// A nested client whose method is bound by its WebApi attribute to the catalog detail
        /// route. It forwards the argument to GetResult.
        /// </summary>
        private class DaBLL : BLLBase
        {
            [WebApi("api/MI/MICatalogMatch/GetCatalogDetail")]
            public ApiResult<EvtaVia.Tools.MiniTable> GetCatalogDetail(His.Com.MI.MICatalog.ArgCatalogDetail arg)
            {
                return GetResult<MiniTable>(arg);
            }
        }

        private DaBLL BLLObj { get; } = new DaBLL();

        #endregion

        #region 查询接口公用方法
        /// <summary>
        /// 查询药品目录
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns> 
        /// <remarks>
        /// data -> 必选参数: 属于<seealso cref="MI1312_ipt_data"/>输入参数
        /// data -> 医保查询参数: 属于<seealso cref="MI1312_ipt_data"/>输入参数
        /// data -> 返回第一条: 属于<see cref="DictExtend.GetValue{T}(string, T)"/>，名称：ReturnFirst
        ///         如果设置返回第一条则返回: SetTagObj[Model] -> 数据:<seealso cref="MI1312_opt"/> 
        /// data -> 返回列表 : 属于<see cref="DictExtend.GetValue{T}(string, T)"/>，名称：ReturnList
        ///         如果设置返回列表则返回: SetTagObj[List] -> 数据:<seealso cref="List{MI1312_opt}"/> 
        /// </remarks> 
        protected ApiResult SearchList(DictExtend data)
        {
            // Fills in defaults before the 1312 query. An empty region uses the configured
            // treatment area, and a zero page number or size becomes 1 or 200. For example,
            // page_num 0 and page_size 0 are sent as 1 and 200.
            var arg = data.GetObject<MI1312_ipt_data>();
            var returnFirst = data.GetValue<bool>("ReturnFirst");
            var returnList = data.GetValue<bool>("ReturnList");
            if (arg.insu_admdvs.IsEmpty())
            {
                arg.insu_admdvs = ConfigMI.Settings.mdtrtarea_admvs;
            }
            if (arg.page_num == 0)
            {
                arg.page_num = 1;
            }
            if (arg.page_size == 0)
            {
                arg.page_size = 200;//医保参数 客户端要求500，医保端最大限制200（文档：每页显示条数 默认 200）
            }
            var response = MIHttp.MIPost<BaseOutputPage<MI1312_opt>>("1312", new
            {
                data = arg
            });
            if (!response.OK)
            {
                return ApiResult.RetErr("请求目录查询失败，" + response.err_msg);
            }
            var datas = response.output?.data;
            if (datas == null || datas.Count == 0)
            {
                return ApiResult.RetErr("查询列表为空");
            }
            // Sorted by newest update time first, so ReturnFirst yields the most recently updated
            // entry. ReturnList is checked first and wins when both flags are set.
            datas = datas.OrderByDescending(s => s.updt_time).ToList();
            if (returnList)
            {
                var retL = ApiResult.RetOK();
                retL.SetTagObj("List", datas);
                return retL;
            }
            if (returnFirst)
            {
                var retL = ApiResult.RetOK();
                retL.SetTagObj("Model", datas[0]);
                return retL;
            }


            // When a name was given and exactly one returned row has that exact name, it is
            // returned without a dialog. Zero or several matches fall through to the picker.
            if (!arg.hilist_name.IsEmpty())
            {
                var dataR = datas.FindAll(s => s.hilist_name == arg.hilist_name);
                if (dataR?.Count == 1)
                {
                    var retR = ApiResult.RetOK();
                    var model = dataR[0];
                    retR.SetExtendObj(model);
                    return retR;
                }
            }
            FrmQueryHilist form = new FrmQueryHilist();
            form.MinimizeBox = false;
            // The picker receives the search arguments and the page already fetched as its
            // starting state. The row the user selects is returned as the extend object.
            ReflectionHelper.CopyObject(form.MISearchArg, arg);
            form.MISearchResult = response.output;
            if (form.ShowDialog() != DialogResult.OK)// 目录匹配
            {
                return ApiResult.RetErr("取消查询");
            }
            var m = form.Ret_Selected;

            var ret = ApiResult.RetOK();
            ret.SetExtendObj(m);
            return ret;
        }
        /// <summary>
        /// 查询医药价格限制
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private ApiResult SearchLmtPrice(DictExtend data)
        {
            // Same page defaults as SearchList, but with no region default and no sorting, so
            // ReturnFirst gives the first row in server order. Otherwise the whole list is
            // returned under "List".
            var arg = data.GetObject<MI1318_ipt_data>();
            var returnFirst = data.GetValue<bool>("ReturnFirst");
            var returnList = data.GetValue<bool>("ReturnList");
            if (arg.page_num == 0)
            {
                arg.page_num = 1;
            }
            if (arg.page_size == 0)
            {
                arg.page_size = 200;
            }
            var response = MIHttp.MIPost<BaseOutputPage<MI1318_opt>>("1318", new
            {
                data = arg
            });
            if (!response.OK)
            {
                return ApiResult.RetErr("请求目录查询失败，" + response.err_msg);
            }
            var datas = response.output?.data;
            if (datas == null || datas.Count == 0)
            {
                return ApiResult.RetErr("查询列表为空");
            }
            if (returnFirst)
            {
                var ret = ApiResult.RetOK();
                ret.SetTagObj("Model", datas[0]);
                return ret;
            }

            var retR = ApiResult.RetOK();
            retR.SetTagObj("List", datas);
            return retR;
        }

        private ApiResult GetDrugInfoByTraceCode(DictExtend data)
        {
            // Sends the trace codes string as given, with a fixed access token. A request failure
            // and a business failure are reported separately.
            var response = MIHttp.MIPost<MI_ELS_ouput<MI_ELS7009_opt_dataList>>("ELS7009", new MI_ELS7009_ipt() { access_token = "els", trace_codes = data.GetValue("trace_codes") });
            if (!response.OK)
            {
                return ApiResult.RetErr("请求目录查询失败，" + response.err_msg);
            }
            MI_ELS_data<MI_ELS7009_opt_dataList> optData = response.output.data;
            // Only a return code of exactly 1 counts as success. Any other code returns the
            // server's message as the error.
            if (optData.returnCode != 1)
            {
                return ApiResult.RetErr(optData.returnMsg);
            }
            var retR = ApiResult.RetOK(optData.returnMsg);
            // "dataList" is always tagged on success. "data" is added only when the list holds
            // exactly one entry, so callers can read a single match directly.
            retR.SetTagObj("dataList", optData.dataList);
            if (optData.dataList?.Count == 1)
            {
                retR.SetTagObj("data", optData.dataList.FirstOrDefault());
            }
            return retR;
        }
        #endregion
    }
}
