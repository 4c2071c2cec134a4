using EvtaVia.Com;
using EvtaVia.Win;
using System.Collections.Generic;

using static His.Com.Nurs.NursFee;

namespace His.Nurs.DaBLL
{
    /// <summary>
    /// Client wrapper for nursing fee calls. Methods carrying a WebApi attribute go to the route it
    /// names instead of "Nurs/NursFee".
    /// </summary>
    internal class NursFeeBLL : BLLBase
    {
        protected override string ControllerName {
            get { return "Nurs/NursFee"; }
        }

        /// <summary>
        /// 获取住院主表信息
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        [WebApi("api/Ipt/IptMain/GetIptMain")]
        public His.DBModel.Ipt_Main GetIptMain(string iptMainId)
        {
            // Returns the model directly instead of an ApiResult, so the caller gets no success
            // flag or message to inspect.
            return GetModel<His.DBModel.Ipt_Main>(new His.Com.ArgId(iptMainId));
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi( "api/Ipt/IptMain/GetList")]
        public EvtaVia.ApiResultList<His.DBModel.Ipt_Main> GetIptMain(His.Com.Ipt.IptMain.ArgSearch arg)
        {
            // This overload shares the name GetIptMain with the id version; the WebApi attribute
            // sends it to the list route.
            return base.GetResultList<His.DBModel.Ipt_Main>(arg);
        }

        /// <summary>
        /// 获取医嘱
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [WebApi( "api/Doc/IptOrder/GetOrders")]
        public EvtaVia.ApiResultList<His.DBModel.Ipt_Order> GetOrders(His.Com.Doc.IptOrder.ArgGetOrder arg)
        {
            return base.GetResultList<His.DBModel.Ipt_Order>(arg);
        }

        /// <summary>
        /// 护士费用查询
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResultList<His.DBModel.Ipt_NursFee> GetNursFee(ArgNursFee arg)
        {
            // Lists nursing fee entries, while GetFeeDetail lists fee detail rows (Ipt_Fee).
            return base.GetResultList<His.DBModel.Ipt_NursFee>(arg);
        }

        /// <summary>
        /// 费用明细列表
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResultList<His.DBModel.Ipt_Fee> GetFeeDetail(ArgFeeDetail arg)
        {
            return base.GetResultList<His.DBModel.Ipt_Fee>(arg);
        }

        /// <summary>
        /// 取消护士记账
        /// </summary>
        /// <param name="id"></param>
        public EvtaVia.ApiResult Cancel(string id)
        {
            // Cancel and CancelRedo send identical id payloads, so swapping the two calls would
            // quietly run the opposite action.
            return base.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 恢复（取消护士记账）
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult CancelRedo(string id)
        {
            return base.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeAdd(ArgFeeAdd arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 批量添加
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeAddBat(List<ArgFeeAdd> args)
        {
            // Sends the whole list in one request, so the server receives every item together
            // rather than one call per fee.
            return base.GetResult(args);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeEdit(His.DBModel.Ipt_NursFee model)
        {
            // Sends the entire model, so any field left unset on the client is sent unset as well.
            return base.GetResult(model);
        }

        /// <summary>
        /// 取消添加(都不记账)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeDel(string id)
        {
            return base.GetResult(new His.Com.ArgId(id));
        }

        /// <summary>
        /// 停止记账
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeStop(ArgFeeCreate arg)
        {
            // FeeStop, FeeStopCancel and FeeCreate all take ArgFeeCreate; only the method name
            // tells them apart.
            return base.GetResult(arg);
        }

        /// <summary>
        /// 取消停止记账
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeStopCancel(ArgFeeCreate arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeCreate(ArgFeeCreate arg)
        {
            return base.GetResult(arg);
        }

        /// <summary>
        /// 生成停止记账
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        public EvtaVia.ApiResult FeeCreateStop(string iptMainId)
        {
            // Takes an inpatient main id, so it acts on one admission rather than on a single fee
            // row.
            return base.GetResult(new His.Com.ArgId(iptMainId));
        }

        /// <summary>
        /// 获取集束费用
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public RetPrintData GetFeeGroup(ArgFeeGroup arg)
        {
            return base.GetModel<RetPrintData>(arg);
        }

        /// <summary>
        /// 获取清单页数据
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public RetPrintData GetFeeData(ArgFeeData arg)
        {
            return base.GetModel<RetPrintData>(arg);
        }

        /// <summary>
        /// 取消出科
        /// </summary>
        /// <param name="iptMainId"></param>
        /// <returns></returns>
        [WebApi("api/Nurs/NursCore/OutWardCancel")]
        public EvtaVia.ApiResult OutWardCancel(string iptMainId)
        {
            // Shares its WebApi route with NursCoreBLL.OutWardCancel, so a fee screen can undo a
            // discharge without creating a second wrapper.
            return base.GetResult(new His.Com.Nurs.NursCore.ArgOutWard {
                IptMainId = iptMainId,
            });
        }
    }
}
