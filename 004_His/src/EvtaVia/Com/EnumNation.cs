using EvtaVia.Com.Enums;
using System.ComponentModel;

namespace EvtaVia.Com
{
    /// <summary>
    /// 名族
    /// </summary>
    public enum EnumNation
    {
        /// <summary>
        /// 汉族
        /// </summary>
        [Description("汉族")]
        汉族 = 1,

        /// <summary>
        /// 蒙古族
        /// </summary>
        [Description("蒙古族")]
        蒙古族 = 2,

        /// <summary>
        /// 回族
        /// </summary>
        [Description("回族")]
        回族 = 3,

        /// <summary>
        /// 藏族
        /// </summary>
        [Description("藏族")]
        藏族 = 4,

        /// <summary>
        /// 维吾尔族
        /// </summary>
        [Description("维吾尔族")]
        维吾尔族 = 5,

        /// <summary>
        /// 苗族
        /// </summary>
        [Description("苗族")]
        苗族 = 6,

        /// <summary>
        /// 彝族
        /// </summary>
        [Description("彝族")]
        彝族 = 7,

        /// <summary>
        /// 壮族
        /// </summary>
        [Description("壮族")]
        壮族 = 8,

        /// <summary>
        /// 布依族
        /// </summary>
        [Description("布依族")]
        布依族 = 9,

        /// <summary>
        /// 朝鲜族
        /// </summary>
        [Description("朝鲜族")]
        朝鲜族 = 10,

        /// <summary>
        /// 满族
        /// </summary>
        [Description("满族")]
        满族 = 11,

        /// <summary>
        /// 侗族
        /// </summary>
        [Description("侗族")]
        侗族 = 12,

        /// <summary>
        /// 瑶族
        /// </summary>
        [Description("瑶族")]
        瑶族 = 13,

        /// <summary>
        /// 白族
        /// </summary>
        [Description("白族")]
        白族 = 14,

        /// <summary>
        /// 土家族
        /// </summary>
        [Description("土家族")]
        土家族 = 15,

        /// <summary>
        /// 哈尼族
        /// </summary>
        [Description("哈尼族")]
        哈尼族 = 16,

        /// <summary>
        /// 哈萨克族
        /// </summary>
        [Description("哈萨克族")]
        哈萨克族 = 17,

        /// <summary>
        /// 傣族
        /// </summary>
        [Description("傣族")]
        傣族 = 18,

        /// <summary>
        /// 黎族
        /// </summary>
        [Description("黎族")]
        黎族 = 19,

        /// <summary>
        /// 傈僳族
        /// </summary>
        [Description("傈僳族")]
        傈僳族 = 20,

        /// <summary>
        /// 佤族
        /// </summary>
        [Description("佤族")]
        佤族 = 21,

        /// <summary>
        /// 畲族
        /// </summary>
        [Description("畲族")]
        畲族 = 22,

        /// <summary>
        /// 高山族
        /// </summary>
        [Description("高山族")]
        高山族 = 23,

        /// <summary>
        /// 拉祜族
        /// </summary>
        [Description("拉祜族")]
        拉祜族 = 24,

        /// <summary>
        /// 水族
        /// </summary>
        [Description("水族")]
        水族 = 25,

        /// <summary>
        /// 东乡族
        /// </summary>
        [Description("东乡族")]
        东乡族 = 26,

        /// <summary>
        /// 纳西族
        /// </summary>
        [Description("纳西族")]
        纳西族 = 27,

        /// <summary>
        /// 景颇族
        /// </summary>
        [Description("景颇族")]
        景颇族 = 28,

        /// <summary>
        /// 柯尔克孜族
        /// </summary>
        [Description("柯尔克孜族")]
        柯尔克孜族 = 29,

        /// <summary>
        /// 土族
        /// </summary>
        [Description("土族")]
        土族 = 30,

        /// <summary>
        /// 达斡尔族
        /// </summary>
        [Description("达斡尔族")]
        达斡尔族 = 31,

        /// <summary>
        /// 仫佬族
        /// </summary>
        [Description("仫佬族")]
        仫佬族 = 32,

        /// <summary>
        /// 羌族
        /// </summary>
        [Description("羌族")]
        羌族 = 33,

        /// <summary>
        /// 布朗族
        /// </summary>
        [Description("布朗族")]
        布朗族 = 34,

        /// <summary>
        /// 撒拉族
        /// </summary>
        [Description("撒拉族")]
        撒拉族 = 35,

        /// <summary>
        /// 毛难族
        /// </summary>
        [Description("毛难族")]
        毛难族 = 36,

        /// <summary>
        /// 仡佬族
        /// </summary>
        [Description("仡佬族")]
        仡佬族 = 37,

        /// <summary>
        /// 锡伯族
        /// </summary>
        [Description("锡伯族")]
        锡伯族 = 38,

        /// <summary>
        /// 阿昌族
        /// </summary>
        [Description("阿昌族")]
        阿昌族 = 39,

        /// <summary>
        /// 普米族
        /// </summary>
        [Description("普米族")]
        普米族 = 40,

        /// <summary>
        /// 塔吉克族
        /// </summary>
        [Description("塔吉克族")]
        塔吉克族 = 41,

        /// <summary>
        /// 怒族
        /// </summary>
        [Description("怒族")]
        怒族 = 42,

        /// <summary>
        /// 乌孜别克族
        /// </summary>
        [Description("乌孜别克族")]
        乌孜别克族 = 43,

        /// <summary>
        /// 俄罗斯族
        /// </summary>
        [Description("俄罗斯族")]
        俄罗斯族 = 44,

        /// <summary>
        /// 鄂温克族
        /// </summary>
        [Description("鄂温克族")]
        鄂温克族 = 45,

        /// <summary>
        /// 德昂族
        /// </summary>
        [Description("德昂族")]
        德昂族 = 46,

        /// <summary>
        /// 保安族
        /// </summary>
        [Description("保安族")]
        保安族 = 47,

        /// <summary>
        /// 裕固族
        /// </summary>
        [Description("裕固族")]
        裕固族 = 48,

        /// <summary>
        /// 京族
        /// </summary>
        [Description("京族")]
        京族 = 49,

        /// <summary>
        /// 塔塔尔族
        /// </summary>
        [Description("塔塔尔族")]
        塔塔尔族 = 50,

        /// <summary>
        /// 独龙族
        /// </summary>
        [Description("独龙族")]
        独龙族 = 51,

        /// <summary>
        /// 鄂伦春族
        /// </summary>
        [Description("鄂伦春族")]
        鄂伦春族 = 52,

        /// <summary>
        /// 赫哲族
        /// </summary>
        [Description("赫哲族")]
        赫哲族 = 53,

        /// <summary>
        /// 门巴族
        /// </summary>
        [Description("门巴族")]
        门巴族 = 54,

        /// <summary>
        /// 珞巴族
        /// </summary>
        [Description("珞巴族")]
        珞巴族 = 55,

        /// <summary>
        /// 基诺族
        /// </summary>
        [Description("基诺族")]
        基诺族 = 56,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其它")]
        其它 = 57,

        /// <summary>
        /// 外籍人士
        /// </summary>
        [Description("外籍人士")]
        外籍人士 = 58
    }

}
