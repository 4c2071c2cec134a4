using His.Com.Enums;
using System.ComponentModel;

namespace His.Com.Enums
{
	public enum EmDictType
	{
        #region 1 系统配置
        /// <summary>
        /// 病人类型（个人信息）
        /// </summary>
        PatType = 1000,

        /// <summary>
        /// 性别（个人信息）
        /// </summary>
        Sex = 1001,

        /// <summary>
        /// 职务（个人信息）
        /// </summary>
        Post = 1002,

        /// <summary>
        /// 机构级别（个人信息）
        /// </summary>
        Levl = 1003,

        /// <summary>
        /// 学历（个人信息）
        /// </summary>
        Education = 1004,

        /// <summary>
        /// 民族（个人信息）
        /// </summary>
        Nation = 1005,

        /// <summary>
        /// 医生职称（个人信息）
        /// </summary>
        DoctorPost = 1006,

        /// <summary>
        /// 证件类型（个人信息）
        /// </summary>
        IDType = 1007,

        /// <summary>
        /// 婚否（个人信息）
        /// </summary>
        MaritalStatus = 1008,

        /// <summary>
        /// 国家（个人信息）
        /// </summary>
        Country = 1009,

        /// <summary>
        /// 职业（个人信息）
        /// </summary>
        Career = 1010,

        /// <summary>
        /// 联系人关系（个人信息）
        /// </summary>
        PatRelation = 1011,

        /// <summary>
        /// 发票类型
        /// </summary>
        InvoiceType = 1103,

        /// <summary>
        /// 医保机构类型
        /// </summary>
        SIMedType = 1104,

        /// <summary>
        /// 医疗服务项目-级别
        /// </summary>
        [Description("服务项目-级别")]
        MedItem_Grade = 2001,

        /// <summary>
        /// 医疗服务项目-类型
        /// </summary>
        [Description("服务项目-类型")]
        MedItem_Type = 2002,

        /// <summary>
        /// 项目单位
        /// </summary>
        [Description("服务项目-单位")]
        MedItem_Unit = 2003,

        /// <summary>
        /// 标本（检验）
        /// </summary>
        [Description("标本")]
        MedTest_Specimen = 2101,

        /// <summary>
        /// 标本容器（检验）
        /// </summary>
        [Description("标本容器")]
        MedTest_SpecimenType = 2102,

        /// <summary>
        /// 容器（检验）
        /// </summary>
        [Description("容器")]
        MedTest_Tube = 2103,

        /// <summary>
        /// 小条打印类型（检验）
        /// </summary>
        [Description("小条打印类型")]
        MedTest_PrintType = 2104,

        /// <summary>
        /// 检验分类（检验）
        /// </summary>
        [Description("检验分类")]
        MedTest_Category = 2105, 

        /// <summary>
        /// 检查分类（检查）
        /// </summary>
        [Description("检查分类")]
        MedCheck_Category = 2201,

        /// <summary>
        /// 体位（检查）
        /// </summary>
        [Description("体位")]
        MedCheck_Position = 2202,

        /// <summary>
        /// 检查方法（检查）
        /// </summary>
        [Description("检查方法")]
        MedCheck_Method = 2203,

        /// <summary>
        /// 治疗分类（治疗）
        /// </summary>
        [Description("治疗分类")]
        MedCure_Category = 2301,

        /// <summary>
        /// 药品类型
        /// </summary>
        [Description("药品类型")]
        Drug_Type = 2401,

        /// <summary>
        /// 药品剂型
        /// </summary>
        [Description("剂型")]
        Drug_Quality = 2402,

        /// <summary>
        /// 药品单位
        /// </summary>
        [Description("药品单位")]
        Drug_Unit = 2403,

        /// <summary>
        /// 药品剂型
        /// </summary>
        [Description("药品剂型")]
        Drug_DosageForm = 2404,

        /// <summary>
        /// 药品剂量单位
        /// </summary>
        [Description("剂量单位")]
        Drug_DosageUnit = 2405,

        /// <summary>
        /// 药品用法
        /// </summary>
        [Description("药品用法")]
        Drug_Usage = 2406,

        /// <summary>
        /// 抗生素级别
        /// </summary>
        [Description("抗生素级别")]
        Drug_AntibioticLv = 2407,

        /// <summary>
        /// 中药医嘱用法
        /// </summary>
        [Description("医嘱用法")]
        Herbs_OrderUsage = 2501,

        /// <summary>
        /// 中药医嘱剂型
        /// </summary>
        [Description("医嘱剂型")]
        Herbs_DosageForm = 2502,

        /// <summary>
        /// 中药单位
        /// </summary>
        [Description("药品单位")]
        Herbs_Unit = 2503,

        /// <summary>
        /// 中药类型
        /// </summary>
        [Description("药品类型")]
        Herbs_Type = 2504,

        /// <summary>
        /// 中药医嘱频次
        /// </summary>
        [Description("医嘱频次")]
        Herbs_OrderFrequency = 2505,

        /// <summary>
        /// 中药剂型
        /// </summary>
        [Description("药品剂型")]
        Herbs_Quality = 2507,

        /// <summary>
        /// 中药用法
        /// </summary>
        [Description("药品用法")]
        Herbs_Usage = 2508,

        /// <summary>
        /// 材料类别
        /// </summary>
        [Description("材料类别")]
        Mat_Type = 2601,

        /// <summary>
        /// 材料单位
        /// </summary>
        [Description("材料单位")]
        Mat_Unit = 2602,

        /// <summary>
        /// 材料规格
        /// </summary>
        [Description("材料规格")]
        Mat_Quality = 2603,

        /// <summary>
        /// 看诊条件
        /// </summary>
        [Description("科室条件")]
        IptCondType = 3001,

        /// <summary>
        /// 入院方式（住院管理）
        /// </summary>
        [Description("入院方式")]
        IptWay = 4001,

        /// <summary>
        /// 病人病情（住院管理）
        /// </summary>
        [Description("病人病情")]
        IptCond = 4002,

        /// <summary>
        /// 饮食情况（住院管理）
        /// </summary>
        [Description("饮食情况")]
        IptEatingStatus = 4003,

        /// <summary>
        /// 护理级别（住院管理）
        /// </summary>
        [Description("护理级别")]
        IptNursLeve = 4004,

        /// <summary>
        /// 出院情况（住院管理）
        /// </summary>
        [Description("出院情况")]
        IptOutCond = 4005,

        /// <summary>
        /// 诊断类型（住院管理）
        /// </summary>
        [Description("诊断类型")]
        IptDiagType = 4006,

        /// <summary>
        /// 出院方式（住院管理）
        /// </summary>
        [Description("出院方式")]
        IptOutMode = 4007,

        /// <summary>
        /// 护理备注（住院管理）
        /// </summary>
        [Description("护理备注")]
        IptNursTempText = 4101,

        /// <summary>
        /// 医师结算方式（病案）
        /// </summary>
        [Description("医师结算方式")]
        MR_SettleMode = 4201,

        /// <summary>
        /// 治疗类别（病案）
        /// </summary>
        [Description("治疗类别")]
        MR_CureType = 4202,

        /// <summary>
        /// 手术分级（手术）
        /// </summary>
        [Description("手术分级")]
        Oper_Level = 4301,

        /// <summary>
        /// 手术切口愈合等级（手术）
        /// </summary>
        [Description("手术切口等级")]
        Oper_MendLevel = 4302,

        /// <summary>
        /// 麻醉方式（手术）
        /// </summary>
        [Description("麻醉方式")]
        Oper_AnesMode = 4303,

        /// <summary>
        /// 愈合类型（手术）
        /// </summary>
        [Description("愈合类型")]
        Oper_MendType = 4304,

        #region 护士场景

        /// <summary>
        /// 护士站门诊打印（护理）
        /// </summary>
        [Description("门诊打印")]
        NursOptPrint = 9001,

        /// <summary>
        /// 护士站住院打印（护理）
        /// </summary>
        [Description("住院打印")]
        NursIptPrint = 9002,

        护理体温单时间类型 = 9003
        #endregion
        #endregion
    }
}
