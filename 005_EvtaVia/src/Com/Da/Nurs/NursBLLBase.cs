using System;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using His.Com.Ipt;
using His.DBModel;

namespace EvtaVia.Com.Da.Nurs
{
    /// <summary>
    /// What the nurse station's business classes share: the add columns of a new row, the
    /// inpatient, and fee rows (Ipt_Fee) with the patient's fee sum.
    /// </summary>
    public class NursBLLBase : BLLBase
    {
        /// <summary>
        /// Sets the add columns the model has (HosId when empty, AddTime, AddUserId, AddUserName,
        /// AddHost).
        /// </summary>
        protected T Stamp<T>(T model) where T : EntityBase
        {
            var map = EntityMapping.Get(model.GetType());
            void Set(string name, object val)
            {
                map.GetColumn(name)?.SetValue(model, val);
            }
            if ((model.GetPropertyValue("HosId") as string).IsEmpty()) Set("HosId", HosId ?? CurrUser?.OrgId);
            Set("AddTime", GetNowTime());
            Set("AddUserId", CurrUserId);
            Set("AddUserName", CurrUserName);
            Set("AddHost", LoginHost);
            return model;
        }

        protected Ipt_Main GetIptMain(string id)
        {
            return DB.Query<Ipt_Main>(s => s.Id == id).ToEntity();
        }

        /// <summary>
        /// A fee row of the patient (not inserted): count times price, who made it now.
        /// </summary>
        protected Ipt_Fee NewFee(Ipt_Main pat, int feeSource, int orderType, DateTime feeTime, decimal count, decimal price)
        {
            return Stamp(new Ipt_Fee
            {
                Id = NewId(),
                FeeSource = feeSource,
                OrderType = orderType,
                FeeTime = feeTime,
                IptMainId = pat.Id,
                IptNo = pat.IptNo,
                PatName = pat.PatName,
                SexName = pat.SexName,
                Age = pat.Age,
                AgeUnit = pat.AgeUnit,
                WardId = pat.WardId,
                WardName = pat.WardName,
                DeptId = pat.DeptId,
                DeptName = pat.DeptName,
                BedId = pat.BedId,
                BedName = pat.BedName,
                SellCount = count,
                SellPrice = price,
                SellAmount = Math.Round(count * price, 2),
                CreateUserId = CurrUserId,
                CreateUserName = CurrUserName,
            });
        }

        /// <summary>
        /// Inserts the fee and adds its amount to the patient's fee sum.
        /// </summary>
        protected void AddFee(Ipt_Fee fee)
        {
            DB.Insert(fee);
            AddFeeSum(fee.IptMainId, fee.SellAmount);
        }

        protected void AddFeeSum(string iptMainId, decimal amount)
        {
            DB.ExecSql("UPDATE Ipt_Main SET FeeSum = FeeSum + {0} WHERE Id = {1}", amount, iptMainId);
        }

        /// <summary>
        /// 冲正：a reversing row (negative count) for the fee, the fee marked cancelled. Null when
        /// it may be reversed, else why not.
        /// </summary>
        protected string CancelFee(Ipt_Fee fee)
        {
            if (fee == null) return "费用记录不存在";
            if (fee.CancelRecord) return "冲正记录不能再冲正";
            if (fee.CancelMark) return "该费用已冲正";
            if (fee.SettleMark) return "该费用已结算";
            var back = (Ipt_Fee)fee.Clone();
            back.SetAllFieldChanged();
            back.Id = NewId();
            back.SellCount = -fee.SellCount;
            back.SellAmount = -fee.SellAmount;
            back.CancelRecord = true;
            back.CancelId = fee.Id;
            back.ExecMark = false;
            back.MI_Upload = false;
            Stamp(back);
            AddFee(back);
            DB.Update(new Ipt_Fee { Id = fee.Id, CancelMark = true, CancelId = back.Id, CancelTime = GetNowTime(), CancelUserId = CurrUserId, CancelUserName = CurrUserName });
            if (fee.OrderSplitId.IsNotEmpty())
            {
                DB.Update(new Ipt_OrderSplit { Id = fee.OrderSplitId, CancelFeeMark = true, CancelFeeTime = GetNowTime(), CancelFeeUserId = CurrUserId, CancelFeeUserName = CurrUserName });
            }
            return null;
        }

        /// <summary>
        /// Undoes 冲正: the reversing row goes, the fee is valid again. fee may be either row.
        /// </summary>
        protected string CancelFeeRedo(Ipt_Fee fee)
        {
            if (fee == null) return "费用记录不存在";
            if (fee.CancelRecord) fee = DB.Query<Ipt_Fee>(s => s.Id == fee.CancelId).ToEntity();
            if (fee == null || !fee.CancelMark) return "该费用未冲正";
            var back = DB.Query<Ipt_Fee>(s => s.Id == fee.CancelId).ToEntity();
            if (back != null)
            {
                if (back.SettleMark) return "冲正记录已结算";
                DB.Delete(back);
                AddFeeSum(back.IptMainId, -back.SellAmount);
            }
            DB.ExecSql("UPDATE Ipt_Fee SET CancelMark = 0, CancelId = NULL, CancelTime = NULL, CancelUserId = NULL, CancelUserName = NULL WHERE Id = {0}", fee.Id);
            if (fee.OrderSplitId.IsNotEmpty())
            {
                DB.ExecSql("UPDATE Ipt_OrderSplit SET CancelFeeMark = 0, CancelFeeTime = NULL, CancelFeeUserId = NULL, CancelFeeUserName = NULL WHERE Id = {0}", fee.OrderSplitId);
            }
            return null;
        }

        /// <summary>
        /// The patient may be charged: there and in the ward (在床).
        /// </summary>
        protected string VerifyInWard(Ipt_Main pat)
        {
            if (pat == null) return "患者不存在";
            if (pat.IptStatus != (int)EmIptStatus.在床) return $"患者状态：{pat.IptStatusName}，不在病区";
            return null;
        }
    }
}
