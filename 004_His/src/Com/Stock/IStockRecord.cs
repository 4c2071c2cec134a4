/*
 * Declares one method that receives a callback over ArgStoRecord and an integer showType.
 */
using System;

namespace His.Com.Stock
{
    /// <summary>
    /// 库存记录
    /// </summary>
    public interface IStockRecord
    {
        void ShowRecord(Action<ArgStoRecord> OnSearchBefore, int showType);
    }
}
