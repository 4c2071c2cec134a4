/*
 * Shared enums for patient and pricing data: filter modes for marital status and sex, a price-cut
 * mode, age units, data types, report types and sex.
 */
using System.Linq.Expressions;

namespace EvtaVia.Com
{
    public enum EmMaritalMode	// 婚姻过滤类型
    {
        全部 = 0,
        未婚 = 1,
        已婚 = 2,
    }

    public enum EmPriceCutMode	// 价格计算类型
    {
        无 = 0,
        折扣 = 1,
        优惠 = 2,
        定价 = 3,
    }
    public enum EmAgeUnit	// 岁月日
    {
        岁 = 0,
        月 = 1,
        天 = 2,
    }
    public enum EmDataType	// 数据类型
    {
        /// <summary>
        /// The @ prefix lets C# keywords serve as member names.
        /// </summary>
        @string = 0,
        @int = 1,
        @decimal = 2,
        @bool = 3,
        datetime = 4,
        timespan = 5,
    }
    public enum EmReportType	// 报表类型
    {
        默认 = 0,
        打印预览 = 1,
    }

    public enum EmSex	// 性别
    {
        未知 = 0,
        男 = 1,
        女 = 2,
    }
    public enum EmSexMode   //性别过滤类型
    {
        全部 = 0,
        男 = 1,
        女 = 2,
    }
}
