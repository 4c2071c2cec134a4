using System;
using System.Collections.Generic;
using System.Linq;
using HisTool = His.DBModel.Cfg_Dict;
using His.Com.Enums;
using EvtaVia;
using EvtaVia.Extend;
using static EvtaVia.LogHelper;

namespace His.Com
{
    /// <summary>
    /// 服务器端使用的配置类
    /// </summary>
    public class Conf_Server
    {
        //默认机构ID
        public const string DefHosId = "00";

        //默认机构名称
        public const string DefHosName = "默认医院";

        //基础配置集合
        public static Dictionary<string, Conf_Base> BaseConf { get; } = new Dictionary<string, Conf_Base>();

        //收费配置集合
        public static Dictionary<string, Conf_Charge> ChargeConf { get; } = new Dictionary<string, Conf_Charge>();

        //药房配置集合
        public static Dictionary<string, Conf_Stock> StockConf { get; } = new Dictionary<string, Conf_Stock>();

        //医保配置集合
        public static Dictionary<string, Conf_MI> MIConf { get; } = new Dictionary<string, Conf_MI>();

        //医生配置集合
        public static Dictionary<string, Conf_Doc> DocConf { get; } = new Dictionary<string, Conf_Doc>();

        //病案配置集合
        public static Dictionary<string, Conf_MR> MRConf { get; } = new Dictionary<string, Conf_MR>();

        //病历配置集合
        public static Dictionary<string, Conf_Emr> EmrConf { get; } = new Dictionary<string, Conf_Emr>();

        //护士站配置
        public static Dictionary<string, Conf_Nurs> NursConf { get; } = new Dictionary<string, Conf_Nurs>();

        //AI 配置（跨机构统一）
        public static Dictionary<string, Conf_AI> AIConf { get; } = new Dictionary<string, Conf_AI>();

        /// <summary>
        /// 获取某个机构某个分类的业务配置
        /// </summary>
        public static DictExtend GetConfDict(string hosId, int type)
        {
            // Looks up the pre-built per-institution, per-type dictionary from ConfDict. Both
            // levels may be missing, so callers must expect null. ConfDict is only filled by Init,
            // so before Init every lookup returns null.
            Dictionary<int, DictExtend> tmp = null;
            if (ConfDict.TryGetValue(hosId, out tmp))
            {
                DictExtend tmpVal = null;
                if (tmp.TryGetValue(type, out tmpVal))
                {
                    return tmpVal;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取某个机构某个分类的业务配置
        /// </summary>
        public static DictExtend GetConfDict(string hosId, EmCfgDictType type)
        {
            // The enum value is cast to int, so it must match the CfgType stored in the rows.
            // Renumbering the enum would silently point at other rows.
            return GetConfDict(hosId, (int)type);
        }

        /// <summary>
        /// AI 配置（跨机构统一）
        /// </summary>
        public static Conf_AI GetAIConf(string hosId)
        {
            // The institution's own AI entry counts only if it has a non-blank BaseUrl. Otherwise
            // the shared entry under DefHosId is tried.
            Conf_AI res = null;
            if (!string.IsNullOrEmpty(hosId))
            {
                AIConf.TryGetValue(hosId, out res);
            }
            // An entry with an empty BaseUrl is treated as "not configured" even if other fields
            // are set. Those other fields are dropped in favour of the default institution.
            if (res != null && !string.IsNullOrWhiteSpace(res.BaseUrl))
            {
                return res;
            }
            Conf_AI def = null;
            AIConf.TryGetValue(DefHosId, out def);
            if (def != null && !string.IsNullOrWhiteSpace(def.BaseUrl))
            {
                return def;
            }
            // Neither entry has a BaseUrl. The institution's own entry is still preferred over the
            // default one, and a fresh Conf_AI only when both are absent. The result is never
            // null, but IsReady is false here.
            return res ?? def ?? new Conf_AI();
        }

        #region 初始化设置配置数据

        //设置数据    
        private static void SetData<T>(EmCfgDictType type, Dictionary<string, T> BaseDict) where T : class, new()
        {
            // Reads from CfgData, so Init must have merged the new rows before this is called.
            SetData<T>(GetCfgDicts(type), BaseDict);
        }

        //设置数据    
        private static void SetData<T>(List<HisTool> data, Dictionary<string, T> BaseDict) where T : class, new()
        {
            // A null list leaves the target dictionary untouched rather than clearing it.
            if (data == null) return;
            // One settings object per institution. Institutions with no rows of this type keep
            // whatever object they had from an earlier Init, because entries are replaced, never
            // removed.
            var datas = data.GroupBy(s => s.HosId);
            foreach (var d in datas)
            {
                // A fresh object starts from the class defaults. Only the keys present in the rows
                // override them, and a missing key falls back to the default rather than to the
                // previous value.
                var tmp = new T();
                var dict = new DictExtend(d, "CfgId", "CfgValue");
                dict.GetObject(tmp);
                // The indexer replaces an existing entry, so calling Init again updates
                // institutions in place.
                BaseDict[d.Key] = tmp;
            }
        }

        /// <summary>
        /// Same grouping as SetData, plus ApiKey decryption. It is kept apart so the stored key is
        /// decrypted before the object is published in AIConf.
        /// </summary>
        private static void SetAIData(List<HisTool> data)
        {
            if (data == null) return;
            var datas = data.GroupBy(s => s.HosId);
            foreach (var d in datas)
            {
                var tmp = new Conf_AI();
                var dict = new DictExtend(d, "CfgId", "CfgValue");
                dict.GetObject(tmp);
                // The password comes from the same institution's row with CfgId "HosName". A
                // stored key must be re-encrypted if that institution's HosName value changes.
                tmp.ApiKey = DecryptValue(tmp.ApiKey, d.Key, "HosName");
                AIConf[d.Key] = tmp;
            }
        }

        private static string DecryptValue(string value, string hosId, string pwdCfgId)
        {
            // An empty or null key is passed through without looking up a password.
            if (string.IsNullOrEmpty(value)) return value;
            // Only rows with CfgType 1000 for the same HosId are searched. A password row under
            // another institution is never used.
            var pwdRow = CfgData.Find(s => s.HosId == hosId && s.CfgType == 1000 && s.CfgId == pwdCfgId);
            var pwd = pwdRow == null ? null : pwdRow.CfgValue;
            // Without a password row, or with an empty value, DefHosName is the password. Values
            // encrypted under that fallback then stop decrypting once a HosName row is added.
            if (pwd.IsEmpty()) pwd = DefHosName;
            // A value that does not decrypt under this password is returned unchanged. Plain-text
            // keys therefore keep working, and so does a value encrypted with another password,
            // which is returned as-is.
            if (!DataTool.IsEncrypted(value, pwd)) return value;
            try
            {
                // IsEncrypted has already run a full decrypt, so this decrypts a second time. It
                // only throws if the two runs disagree.
                return DataTool.Decrypt(value, pwd);
            }
            catch (Exception ex)
            {
                // The failure is logged with institution and config id but not the value, and
                // loading continues with the stored text.
                LogObj.Error("机构 " + hosId + " 的配置 " + pwdCfgId + " 解密失败，该值按原样使用", ex);
                return value;
            }
        }

        #endregion

        //当前系统配置原始数据
        public static List<HisTool> CfgData { get; } = new List<HisTool>();

        //当前系统配置数据
        public static Dictionary<string, Dictionary<int, DictExtend>> ConfDict { get; } = new Dictionary<string, Dictionary<int, DictExtend>>();

        /// <summary>
        /// 获取某个分类的配置原始数据
        /// </summary>
        public static List<HisTool> GetCfgDicts(EmCfgDictType type)
        {
            // Returns null only if CfgData is null. An unused type gives an empty list, which
            // SetData treats as "nothing to change".
            return CfgData?.FindAll(s => s.CfgType == (int)type);
        }

        #region 初始化

        /// <summary>
        /// 初始化服务器数据
        /// </summary>
        public static void Init(IEnumerable<HisTool> data)
        {
            //当前系统参数赋值
            foreach (var item in data)
            {
                // Rows are keyed by (HosId, CfgType, CfgId). A duplicate key in the input updates
                // the existing row, so the last occurrence wins.
                var obj = CfgData.Find(s => s.HosId == item.HosId && s.CfgType == item.CfgType && s.CfgId == item.CfgId);
                if (obj == null)
                {
                    // The incoming object itself is stored, not a copy, so later changes to it by
                    // the caller show up in CfgData.
                    CfgData.Add(item);
                }
                else
                {
                    // Only CfgValue is copied. Other fields of the incoming row are ignored for a
                    // key that already exists, and rows missing from the input are never deleted.
                    obj.CfgValue = item.CfgValue;
                }
            }

            //初始化基础参数
            SetData(EmCfgDictType.基础信息, BaseConf);

            //初始化收费相关配置
            SetData(EmCfgDictType.收费配置, ChargeConf);

            //初始化药房相关配置
            SetData(EmCfgDictType.库存配置, StockConf);

            //初始化医保相关配置
            SetData(EmCfgDictType.医保配置, MIConf);

            //初始化医生相关配置
            SetData(EmCfgDictType.医生站, DocConf);

            //初始化护士相关配置
            SetData(EmCfgDictType.护士配置, NursConf);

            //初始化病案相关配置
            SetData(EmCfgDictType.病案配置, MRConf);

            //初始化病历相关配置
            SetData(EmCfgDictType.病历配置, EmrConf);

            //初始化 AI 配置
            SetAIData(GetCfgDicts(EmCfgDictType.AI配置));

            //初始化机构用到的配置 己配置的
            var datas = CfgData.GroupBy(s => s.HosId);
            // Rebuilt after all typed settings so that it reflects the merged CfgData. It covers
            // every type, including ones with no typed class.
            foreach (var d in datas)
            {
                // Each institution's inner dictionary is replaced wholesale. Types no longer
                // present drop out, but institutions with no rows at all keep their old entry.
                ConfDict[d.Key] = new Dictionary<int, DictExtend>();
                var types = d.GroupBy(s => s.CfgType);
                foreach (var t in types)
                {
                    // Each DictExtend here wraps the rows of one institution and one CfgType,
                    // keyed by CfgId with CfgValue as the value.
                    ConfDict[d.Key][t.Key] = new DictExtend(t, "CfgId", "CfgValue");
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// 基础配置类
    /// </summary>
    public class Conf_Base
    {
        /// <summary>
        /// 机构名称
        /// </summary>
        public string HosName { get; set; }

        /// <summary>
        /// 打印时机构名称
        /// </summary>
        public string HosName_Print { get; set; }

        /// <summary>
        /// 系统启动欢迎提示
        /// </summary>
        public string MainLabel { get; set; }

        /// <summary>
        /// 系统启动时间
        /// </summary>
        public DateTime SysStartTime { get; set; }

        /// <summary>
        /// 是否使用消息推送
        /// </summary>
        public bool ClientPush { get; set; } = false;

        /// <summary>
        /// 是否启用提示消息
        /// </summary>
        public bool RunPromptTask { get; set; } = false;

        /// <summary>
        /// 是否使用电子签章
        /// </summary>
        public bool UseSignData { get; set; } = false;    

        /// <summary>
        /// 默认密码
        /// </summary>
        public string UserDefaultPwd { get; set; } = "12321";

        /// <summary>
        /// 默认密码生成方式， 0 =空密码， 1=用户登录名， 2= 默认密码
        /// </summary>
        public int UserDefaultPwdType { get; set; } = 1;

        /// <summary>
        /// 主窗口标题
        /// </summary>
        public string MainFormCaption { get; set; } = "医院信息管理系统";

        /// <summary>
        /// 客户端Id 长度
        /// </summary>
        public int ClientIdLen { get; set; } = 4;

        /// <summary>
        /// 默认国家
        /// </summary>
        public string DefCountryName { get; set; } = "中国";

        /// <summary>
        /// 默认国家代码
        /// </summary>
        public string DefCountryCode { get; set; } = "CHN";

        /// <summary>
        /// 默认民族代码
        /// </summary>
        public string DefNationCode { get; set; } = "01";

        /// <summary>
        /// 默认民族名称
        /// </summary>
        public string DefNationName { get; set; } = "汉族";

        /// <summary>
        /// 默认户籍代码
        /// </summary>
        public string DefAreaCode { get; set; } = "130104";

        /// <summary>
        /// 默认户籍名称
        /// </summary>
        public string DefAreaName { get; set; } = "河北省石家庄市桥西区";

        /// <summary>
        /// 检查项目代码长度
        /// </summary>
        public int MedItemCheckCodeLen { get; set; } = 6;

        /// <summary>
        /// 检验项目代码长
        /// </summary>
        public int MedItemTestCodeLen { get; set; } = 6;

        /// <summary>
        /// 治疗项目代码长
        /// </summary>
        public int MedItemCureCodeLen { get; set; } = 6;

        /// <summary>
        /// DeepSeek API 地址
        /// </summary>
        public string DeepSeekUrl { get; set; } = "https://api.deepseek.com/v1/chat/completions";

        /// <summary>
        /// 是否启用 DeepSeek 病例生成
        /// </summary>
        public bool DeepSeekEnable { get; set; } = true;

        /// <summary>
        /// DeepSeek API KEY
        /// </summary>
        public string DeepSeekKey { get; set; } = "";

        /// <summary>
        /// 条形码查询参数
        /// </summary>
        public string BarcodeQueryArgs { get; set; } = "<barcode-app-id>,<barcode-app-secret>";

        /// <summary>
        /// 机构 初始化 药品目录
        /// </summary>
        public bool OrgInit_MedDrug { get; set; } = true;

        /// <summary>
        /// 机构 初始化 诊疗目录
        /// </summary>
        public bool OrgInit_MedItem { get; set; } = true;

        /// <summary>
        /// 启用提示消息执行的间隔时间(单位分钟)
        /// </summary>
        public int RunPromptTaskMins { get; set; } = 1;

        /// <summary>
        /// 记住密码天数
        /// </summary>
        public int RememberPwdDays { get; set; } = 7;
    }

    /// <summary>
    /// 药房配置类
    /// </summary>
    public class Conf_Stock
    {
        /// <summary>
        /// 药品验证追溯码
        /// </summary>
        public bool Drug_TraceCodeVerify { get; set; } = false;

        /// <summary>
        /// 药品入库是否读取条形码
        /// </summary>
        public bool Drug_BarcodeIn { get; set; } = false;

        /// <summary>
        /// 药品追溯码是否包含条形码
        /// </summary>
        public bool Drug_TraceCodeIsBarcode { get; set; } = false;

        /// <summary>
        /// 药品最小有效期天数
        /// </summary>
        public int Drug_MinValidDays { get; set; } = 0;

        /// <summary>
        /// 药品追溯码 固定前面部分长度
        /// </summary>
        public int Drug_TraceCodeLen { get; set; } = 7;

        /// <summary>
        /// 药品追溯码 最大长度
        /// </summary>
        public int Drug_TraceCodeMaxLen { get; set; } = 20;

        /// <summary>
        /// 药品追溯码 最小长度
        /// </summary>
        public int Drug_TraceCodeMinLen { get; set; } = 20;

        /// <summary>
        /// 药品追溯码不验证的来源ID
        /// </summary>
        public string Drug_TraceCodeNoVerifyID { get; set; } = "9999";

        /// <summary>
        /// 药品追溯码 验证其它厂家 20211125 
        /// </summary>
        public bool Drug_TraceCodeVerifyOther { get; set; } = true;

        /// <summary>
        /// 药品追溯码 验证成功自动回厂 20211125
        /// </summary>
        public bool Drug_AutoBackFactory { get; set; } = true;

        /// <summary>
        /// 药品有效期 开出多少小时
        /// </summary>
        public int Drug_ValidityPeriod { get; set; } = 24;

        /// <summary>
        /// 草药最小有效期天数
        /// </summary>
        public int Herb_MinValidDays { get; set; } = 0;

        /// <summary>
        /// 草药有效期，开出多少小时
        /// </summary>
        public int Herb_ValidityPeriod { get; set; } = 24;

        /// <summary>
        /// 草药费用类别
        /// </summary>
        public string Herb_FeeType { get; set; } = "05";

        /// <summary>
        /// 草药费用类别名称
        /// </summary>
        public string Herb_FeeTypeName { get; set; } = "草药费";

        /// <summary>
        /// 药材费用类别
        /// </summary>
        public string Mat_FeeType { get; set; } = "19";

        /// <summary>
        /// 药材费用类别名称
        /// </summary>
        public string Mat_FeeTypeName { get; set; } = "材料费";

        /// <summary>
        /// 材料项目类型
        /// </summary>
        public string Mat_ItemType { get; set; } = "01";

        /// <summary>
        /// 材料项目类型名称
        /// </summary>
        public string Mat_ItemTypeName { get; set; } = "其它";

        /// <summary>
        /// 住院执行型退药允许回退库存天数
        /// </summary>
        public int IptExecBackMaxDays { get; set; } = 180;

        /// <summary>
        /// 药房结算是否保存库存
        /// </summary>
        public bool StoSettleSaveStock { get; set; } = true;
    }

    /// <summary>
    /// 收费配置类
    /// </summary>
    public class Conf_Charge
    {
        //最终的业务通用配置

        /// <summary>
        /// 是否启用卡
        /// </summary>
        public bool EnableCard { get; set; } = false;

        /// <summary>
        /// 挂号有效小时数
        /// </summary>
        public int RegValidHours { get; set; } = 12;

        /// <summary>
        /// 挂号查询支持姓名
        /// </summary>
        public bool RegNameSearch { get; set; } = true;

        /// <summary>
        /// 挂号查询支持手机
        /// </summary>
        public bool RegPhoneSearch { get; set; } = true;

        /// <summary>
        /// 实收金额和要收总金额差异
        /// </summary>
        public decimal CollectAmountDifferTotal { get; set; } = 1;

        /// <summary>
        /// 实收金额和要收金额差异
        /// </summary>
        public decimal CollectAmountDiffer { get; set; } = 0.05M;

        /// <summary>
        /// 医疗类型 门诊 自费
        /// </summary>
        public string SelfFeeSettleTypeId = "01";

        //门诊的收费配置

        /// <summary>
        /// 是否允许重复挂号
        /// </summary>
        public bool RegAllowDeptRepeat { get; set; }

        /// <summary>
        /// 身份证号是否输入手机号
        /// </summary>
        public bool RegIDNoIsPhone { get; set; }

        /// <summary>
        /// 地址不允许为空
        /// </summary>
        public bool RegAddrNotEmpty { get; set; }

        /// <summary>
        /// 手机号不允许为空
        /// </summary>
        public bool RegPhoneEmpty { get; set; }

        /// <summary>
        /// 是否允许年龄点停
        /// </summary>
        public bool RegAgeTabStop { get; set; }

        /// <summary>
        /// 是否允许生日点停
        /// </summary>
        public bool RegBirthdayTabStop { get; set; }

        /// <summary>
        /// 默认证件类型
        /// </summary>
        public string DefIDType { get; set; }

        /// <summary>
        /// 默认性别
        /// </summary>
        public string DefSexName { get; set; }

        //住院

        /// <summary>
        /// 默认就诊方式
        /// </summary>
        public string DefIptWay { get; set; } = "门诊";

        /// <summary>
        /// 默认入院情况
        /// </summary>
        public string DefIptCond { get; set; } = "一般";

        /// <summary>
        /// 默认病情类型
        /// </summary>
        public string DefIptCondType { get; set; } = "有";

        /// <summary>
        /// 押金和收费明细差异
        /// </summary>
        public decimal CollectAmountDiffer_Ipt { get; set; } = 0.1M;

        //门诊配置

        /// <summary>
        /// 门诊执行收费类型
        /// </summary>
        public string OptExecChargeObj { get; set; } = "Charge.ExecCharge";

        /// <summary>
        /// 门诊可退费天数
        /// </summary>
        public int OptReChargeMaxDays { get; set; } = 7;

        /// <summary>
        /// 门诊是否缴款时打到押金
        /// </summary>
        public bool OptChargeAutoAddPay { get; set; } = false;

        //处方校验有效库存配置
        /// <summary>
        /// 门诊西药处方库存验证类型 20211120 0=不验证，1=有库存，2=有总量
        /// </summary> 
        public int Opt_West_StockVerifyType { get; set; } = 0;

        /// <summary>
        /// 门诊草药处方库存验证类型 20211120 0=不验证，1=有库存，2=有总量
        /// </summary> 
        public int Opt_Herb_StockVerifyType { get; set; } = 0;

        /// <summary>
        /// 门诊药材处方库存验证类型 20211121 0=不验证，1=有库存，2=有总量
        /// </summary> 
        public int Opt_Mat_StockVerifyType { get; set; } = 0;

        /// <summary>
        /// 住院计价床位号类型
        /// </summary>
        public string Ipt_BedGroupItemType { get; set; } = "";
    }

    /// <summary>
    /// 医保配置类
    /// </summary>
    public class Conf_MI
    {
        /// <summary>
        /// 启动医保
        /// </summary>
        public bool EanbleMI { get; set; } = false;

        /// <summary>
        /// 门诊 是否上传费用明细
        /// </summary>
        public bool AnalyzeCourse_Opt { get; set; } = true;

        /// <summary>
        /// 住院 是否上传费用明细
        /// </summary>
        public bool AnalyzeCourse_Ipt { get; set; } = false;

        /// <summary>
        /// 门诊和住院，是否预结算 20211120
        /// </summary>
        public bool BeforeAnalyze { get; set; } = false;

        /// <summary>
        /// 主程序医保操作类
        /// </summary>
        public string ComActionName { get; set; } = "MI.MIActionBase";

        /// <summary>
        /// 门诊医保操作类
        /// </summary>
        public string OptActionName { get; set; } = "MI.MIOptAction";

        /// <summary>
        /// 住院医保的操作类
        /// </summary>
        public string IptActionName { get; set; } = "MI.MIIptAction";

        /// <summary>
        /// 医院等级
        /// </summary>
        public string HosLevel { get; set; } = "1";

        //门诊特殊配置

        /// <summary>
        /// 门诊医保结算类别
        /// </summary>
        public string OptSettleType { get; set; } = "02";

        //住院的特殊处理

        /// <summary>
        /// 住院医保结算类别 
        /// </summary>
        public string IptSettleType { get; set; } = "03";

        /// <summary>
        /// 医保上传保存发票表
        /// </summary>
        public bool SaveInvo { get; set; } = true;

        /// <summary>
        /// 医保目录库连接数据库
        /// </summary>
        public bool Catalog_ConnectDatabase { get; set; } = true;

        /// <summary>
        /// 目录库批量插入每次上传条数
        /// </summary>
        public int Catalog_OnceInsertCount { get; set; } = 200;

        /// <summary>
        /// 医保是否传日志
        /// </summary>
        public bool MILogToServer { get; set; } = true;
    }

    /// <summary>
    /// 医生配置类
    /// </summary>
    public class Conf_Doc
    {
        /// <summary>
        /// 草药用法
        /// </summary>
        public string Opt_Herb_OrderUsageCode { get; set; }

        /// <summary>
        /// 草药用法名称
        /// </summary>
        public string Opt_Herb_OrderUsageName { get; set; }

        /// <summary>
        /// 草药频次
        /// </summary>
        public string Opt_Herb_OrderFrequencyCode { get; set; }

        /// <summary>
        /// 草药频次名称
        /// </summary>
        public string Opt_Herb_OrderFrequencyName { get; set; }

        /// <summary>
        /// 默认煎药方式
        /// </summary>
        public string Opt_Herb_OrderMakeModeId { get; set; }

        /// <summary>
        /// 默认煎药方式名称
        /// </summary>
        public string Opt_Herb_OrderMakeModeName { get; set; }

        /// <summary>
        /// 草药医嘱只能开当天的20211206
        /// </summary>
        public bool Opt_Herb_OrderOnlySelfView { get; set; } = false;

        /// <summary>
        /// 检查检验开收费明细场景修改费用不需打开价格列表
        /// </summary>
        public bool Opt_OrderCure_SellPriceChange { get; set; } = false;

        /// <summary>
        /// 检验项目，让医生确认再保存20211210
        /// </summary>
        public bool Opt_Test_SaveConfirm { get; set; } = false;

        /// <summary>
        /// 西药单次限开的用法20220608
        /// </summary>
        public string Opt_West_OnceCeilingUsages { get; set; }

        /// <summary>
        /// 西药用法分解 20220608
        /// </summary>
        public string Opt_West_Split_UsageNames { get; set; }

        public string PVP_Doc_Opt_OrderWest_SubReport { get; set; }

        public string ReportObj_Lis { get; set; }

        public string ReportObj_Pacs { get; set; }

        public int Opt_West_OrderDays { get; set; } = 3;
        public int Opt_Herb_OrderDays { get; set; } = 7;

        /// <summary>
        /// 门诊西药处方库存验证类型
        /// </summary>
        public int Opt_West_StockVerifyType { get; set; } = 1;

        /// <summary>
        /// 门诊草药处方库存验证类型
        /// </summary>
        public int Opt_Herb_StockVerifyType { get; set; } = 1;

        /// <summary>
        /// 门诊药材处方库存验证类型
        /// </summary>
        public int Opt_Mat_StockVerifyType { get; set; } = 1;

        /// <summary>
        /// 门诊是否启用收费
        /// </summary>
        public bool Opt_EnableCharge { get; set; } = true;

        /// <summary>
        /// 门诊默认病情
        /// </summary>
        public string Opt_DefCondType { get; set; } = "1";

        /// <summary>
        /// 门诊默认病情
        /// </summary>
        public string Opt_DefCondTypeName { get; set; } = "有";

        //门诊医嘱录入界面配置

        /// <summary>
        /// 门诊西药录入界面对象
        /// </summary>
        public string Opt_OrderForm_West { get; set; } = "Doc.FrmOptOrderWest";

        /// <summary>
        /// 门诊中药录入界面对象
        /// </summary>
        public string Opt_OrderForm_CN { get; set; } = "Doc.FrmOptOrderCN";

        /// <summary>
        /// 门诊药材录入界面对象
        /// </summary>
        public string Opt_OrderForm_Mat { get; set; } = "Doc.FrmOptOrderMat";

        /// <summary>
        /// 门诊检验录入界面对象
        /// </summary>
        public string Opt_OrderForm_Test { get; set; } = "Doc.FrmOptOrderTest";

        /// <summary>
        /// 门诊检查录入界面对象
        /// </summary>
        public string Opt_OrderForm_Check { get; set; } = "Doc.FrmOptOrderCheck";

        /// <summary>
        /// 门诊治疗录入界面对象20211230
        /// </summary>
        public string Opt_OrderForm_Cure { get; set; } = "Doc.FrmOptOrderCure";

        /// <summary>
        /// 门诊记录20230602
        /// </summary>
        public string Opt_OrderForm_Record { get; set; } = "Doc.FrmOptOrderRecord";

        //门诊西药打印格式配置

        /// <summary>
        /// 门诊新开患者
        /// </summary>
        public bool Opt_EnableNewPat { get; set; } = true;

        /// <summary>
        /// 门诊西药处方打印
        /// </summary>
        public string PVP_Doc_Opt_OrderWest { get; set; } = "PVP_Doc_Opt_OrderWest";

        /// <summary>
        /// 门诊中药处方打印对象
        /// </summary>
        public string PVP_Doc_Opt_OrderCN { get; set; } = "PVP_Doc_Opt_OrderCN";

        /// <summary>
        /// 门诊药材处方打印对象
        /// </summary>
        public string PVP_Doc_Opt_OrderMat { get; set; } = "PVP_Doc_Opt_OrderMat";

        /// <summary>
        /// 门诊检验处方打印对象
        /// </summary>
        public string PVP_Doc_Opt_OrderTest { get; set; } = "PVP_Doc_Opt_OrderTest";

        /// <summary>
        /// 门诊检查处方打印对象
        /// </summary>
        public string PVP_Doc_Opt_OrderCheck { get; set; } = "PVP_Doc_Opt_OrderCheck";

        /// <summary>
        /// 门诊治疗处方打印对象20211230
        /// </summary>
        public string PVP_Doc_Opt_OrderCure { get; set; } = "PVP_Doc_Opt_OrderCure";

        //医嘱每一页显示数量

        /// <summary>
        /// 长期医嘱每一页显示数量
        /// </summary>
        public int OrderLongOncePageSize { get; set; } = 28;

        /// <summary>
        /// 临时医嘱每一页显示数量
        /// </summary>
        public int OrderTempOncePageSize { get; set; } = 28;

        //出院医嘱默认值设置

        /// <summary>
        /// 出院情况代码
        /// </summary>
        public string Ipt_OutOrder_CondCode { get; set; } = "01";

        /// <summary>
        /// 出院情况名称
        /// </summary>
        public string Ipt_OutOrder_CondName { get; set; } = "好转";

        /// <summary>
        /// 转归代码
        /// </summary>
        public string Ipt_OutOrder_OutMode { get; set; } = "1";

        /// <summary>
        /// 转归名称
        /// </summary>
        public string Ipt_OutOrder_OutModeName { get; set; } = "医嘱出院";

        /// <summary>
        /// 医嘱有效小时数
        /// </summary>
        public int Ipt_OutOrder_Hours { get; set; } = 8;
    }

    /// <summary>
    /// 病案配置类
    /// </summary>
    public class Conf_MR
    {
        /// <summary>
        /// 病案机构名称
        /// </summary>
        public string OrgName { get; set; } = "未配置";
        /// <summary>
        /// 病案机构代码
        /// </summary>
        public string OrgCode { get; set; } = "病案机构代码";
    }

    /// <summary>
    /// 病历配置类
    /// </summary>
    public class Conf_Emr
    {
        /// <summary>
        /// 机构名称
        /// </summary>
        public string HosName { get; set; }

        /// <summary>
        /// 接收病历对象界面
        /// </summary>
        public string EmrInputObj { get; set; } = "Emr.FrmRecord";

        /// <summary>
        /// 病程第一个字典代码
        /// </summary>
        public string Code_ProcIndex01 { get; set; } = "00011";

        /// <summary>
        /// 病程第二个字典代码
        /// </summary>
        public string Code_ProcIndex02 { get; set; } = "00012";

        /// <summary>
        /// 记录时间代码
        /// </summary>
        public string Code_RecordTime { get; set; } = "00005";

        /// <summary>
        /// 主诉代码
        /// </summary>
        public string Code_主诉 { get; set; } = "04001";

        /// <summary>
        /// 病程现病史代码
        /// </summary>
        public string Code_现病史 { get; set; } = "04002";

        /// <summary>
        /// 病程体温代码
        /// </summary>
        public string Code_体温 { get; set; } = "03001";

        /// <summary>
        /// 病程心率代码
        /// </summary>
        public string Code_心率 { get; set; } = "03002";

        /// <summary>
        /// 病程呼吸代码
        /// </summary>
        public string Code_呼吸 { get; set; } = "03003";

        /// <summary>
        /// 病程高压代码
        /// </summary>
        public string Code_高压 { get; set; } = "03004";

        /// <summary>
        /// 病程低压代码
        /// </summary>
        public string Code_低压 { get; set; } = "03005";

        /// <summary>
        /// 执行科室书写病历
        /// </summary>
        public bool ExecDeptWrite { get; set; } = false;
    }

    /// <summary>
    /// 护士站配置类
    /// </summary>
    public class Conf_Nurs
    {
        /// <summary>
        /// 执行体温起始时间
        /// </summary>
        public int Temp_BeginHour { get; set; } = 4;

        /// <summary>
        /// 床位费床位号
        /// </summary>
        public bool BedGroupFeeHas { get; set; } = true;

        /// <summary>
        /// 护士站领药根据医嘱数量分拆退药
        /// </summary>
        public bool SplitVerifyStockCount { get; set; } = false;
    }

    /// <summary>
    /// AI 配置类
    /// </summary>
    public class Conf_AI
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// 请求基地址, 例如 https://api.deepseek.com
        /// </summary>
        public string BaseUrl { get; set; }

        /// <summary>
        /// Bearer 密钥
        /// </summary>
        public string ApiKey { get; set; } = "";

        /// <summary>
        /// 模型名
        /// </summary>
        public string Model { get; set; } = "deepseek-v4-flash";

        /// <summary>
        /// 最大回复 token 数
        /// </summary>
        public int MaxTokens { get; set; } = 1024;

        /// <summary>
        /// 采样温度
        /// </summary>
        public double Temperature { get; set; } = 1.0;

        /// <summary>
        /// 上下文轮数, 0 = 无记忆
        /// </summary>
        public int HistoryLimit { get; set; } = 10;

        /// <summary>
        /// 请求超时秒数
        /// </summary>
        public int RequestTimeoutSec { get; set; } = 240;

        /// <summary>
        /// 本地频率限制 (每用户每秒), 0 = 不限
        /// </summary>
        public int MaxUserQps { get; set; } = 2;

        /// <summary>
        /// 是否要求返回 Token 用量
        /// </summary>
        public bool IncludeUsage { get; set; } = true;

        /// <summary>
        /// 是否落库会话与消息, 便于审计
        /// </summary>
        public bool SaveSession { get; set; } = true;

        /// <summary>
        /// 系统提示词
        /// </summary>
        public string SystemPrompt { get; set; }

        /// <summary>
        /// 回答末尾的免责声明
        /// </summary>
        public string Disclaimer { get; set; }

        /// <summary>
        /// 配置是否可用 (用于界面置灰)
        /// </summary>
        public bool IsReady => Enabled && !string.IsNullOrWhiteSpace(BaseUrl);
    }
}
