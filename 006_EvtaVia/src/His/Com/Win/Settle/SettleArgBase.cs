using His.Com.Charge;
using His.DBModel;
using System;
using System.Collections.Generic;
using EvtaVia;
namespace His.Com.Win.Settle
{
    /// <summary>
    /// 结算参数基类
    /// </summary>
    public class SettleArgBase
    {

        /// <summary>
        /// 设置结算方式模型（根据结算方式ID从数据库中读取到主表）
        /// </summary>
        public void ResetSettleType()
        {
            // A SettleType the caller already set is kept and wins over SettleTypeId. The lookup
            // runs only when no model is present, so SettleTypeId must resolve to a settle type.
            if (SettleType == null)
            {
                SettleType = QueryHelper.M.GetSettleType(SettleTypeId);
            }
            // Afterwards SettleTypeId always equals the model's id. For example, SettleTypeId "A"
            // with a preset model whose id is "B" ends as "B".
            if (SettleTypeId != SettleType.SettleTypeId)
            {
                SettleTypeId = SettleType.SettleTypeId;
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        public string SettleTypeId { get; set; }

        /// <summary>
        /// 结算方式模型（主数据）
        /// </summary>
        public Chr_SettleType SettleType { get; set; }

        /// <summary>
        /// 结算业务类型
        /// </summary>
        public EmSettleBizType SettleBizType { get; set; }

        /// <summary>
        /// 结算费用金额
        /// </summary>
        public decimal FeeAmount { get; set; }
        /// <summary>
        /// 结算保存收费处理方法
        /// </summary>
        public Func<SettleSaveArg, ApiResult> SaveHandle { get; set; }

        /// <summary>
        /// 配置（没有配置时默认不验证）：结算时提示结算类型与结算方式不一致对重大财务错误进行提示
        /// </summary>
        public bool CB_IgnorePrompt { get; set; } = true;

        /// <summary>
        /// 扩展数据
        /// </summary>
        public DictExtend ExtData { get; set; }
    }

    /// <summary>
    /// 结算保存收费处理参数
    /// </summary>
    public class SettleSaveArg
    {
        /// <summary>
        /// ExtData starts as an empty dictionary, so handlers can add entries without a null check.
        /// PayList is not initialised and stays null until it is assigned.
        /// </summary>
        public SettleSaveArg()
        {
            ExtData = new DictExtend();
        }
        /// <summary>
        /// 收款列表
        /// </summary>
        public List<PayFee> PayList { get; set; }

        /// <summary>
        /// 是否验收
        /// </summary>
        public bool IsVerify { get; set; }

        /// <summary>
        /// 扩展数据
        /// </summary>
        public DictExtend ExtData { get; set; }
    }
}
