using System;
using System.Collections.Generic;
using System.Linq;

using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.Tools;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 3502输入参数
    /// </summary>
    public class MI3502_ipt_invinfo_ex : MI3502_ipt_invinfo, IMI3500_Upload, IDrugtracinfo
    {
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OpreaterId { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string OpreaterNo { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OpreaterName { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 记录类型：1、采购单
        ///           2、销毁单
        ///           3、销毁明细
        ///           4、进销存单（此种类型用于单独进货）
        /// </summary>
        public int RecordType { get; set; }
        /// <summary>
        /// 追溯码
        /// </summary>
        public string TraceCode { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get { return (int)cnt; } }
    }
    /// <summary>
    /// 3503输入参数
    /// </summary>
    public class MI3503_ipt_purcinfo_ex : MI3503_ipt_purcinfo, IMI3500_Upload, IDrugtracinfo
    {
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OpreaterId { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string OpreaterNo { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OpreaterName { get; set; }

        /// <summary>
        /// 仓库类型
        /// </summary>
        public int StoType { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 记录类型：1、采购单（此类型包含采购单、销毁单）
        ///           2、入库单（此类型包含长生物查询结算库里传过来的入库单和住院发药上传入库单）
        ///           3、出库单（此类型包含长生物查询结算库里传过来的出库单和住院发药上传出库单）
        /// </summary>
        public int RecordType { get; set; }
        /// <summary>
        /// 追溯码
        /// </summary>
        public string TraceCode { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get { return (int)purc_retn_cnt.Value; } }
    }
    /// <summary>
    /// 3504输入参数
    /// </summary>
    public class MI3504_ipt_purcinfo_ex : MI3504_ipt_purcinfo, IMI3500_Upload, IDrugtracinfo
    {
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OpreaterId { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string OpreaterNo { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OpreaterName { get; set; }

        /// <summary>
        /// 退货表类型：1、退货表,2、退库表（未审核），3、退库表（已审核）
        /// </summary>
        public int TableType { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 记录类型：1、采购单退单
        ///           2、销毁单退单
        /// </summary>
        public int RecordType { get; set; }
        /// <summary>
        /// 追溯码
        /// </summary>
        public string TraceCode { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get { return (int)purc_retn_cnt.Value; } }
    }
    /// <summary>
    /// 3505输入参数
    /// </summary>
    public class MI3505_ipt_selinfo_ex : MI3505_ipt_selinfo, IMI3500_Upload, IDrugtracinfo
    {
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OpreaterId { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string OpreaterNo { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OpreaterName { get; set; }
        /// <summary>
        /// 销售退货发生方式：1、单张票据销售退货
        ///                   2、以出库信息核销销售退货
        /// </summary>
        public int TableType { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 记录类型：1、销售单
        ///           2、销售退单
        /// </summary>
        public int RecordType { get; set; }
        /// <summary>
        /// 追溯码
        /// </summary>
        public string TraceCode { get; set; }

        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get { return (int)sel_retn_cnt; } }
    }
    /// <summary>
    /// 3506输入参数
    /// </summary>
    public class MI3506_ipt_selinfo_ex : MI3506_ipt_selinfo, IMI3500_Upload, IDrugtracinfo
    {
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string OpreaterId { get; set; }

        /// <summary>
        /// 经办人编号
        /// </summary>
        public string OpreaterNo { get; set; }

        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string OpreaterName { get; set; }
        /// <summary>
        /// 退货表类型：1、退货表,2、退库表（|未审核），3、退库表（已审核）
        /// </summary>
        public int TableType { get; set; }
        /// <summary>
        /// 记录ID
        /// </summary>
        public string RecordId { get; set; }
        /// <summary>
        /// 记录类型：1、销售单退单
        ///           2、发药单退单
        /// </summary>
        public int RecordType { get; set; }
        /// <summary>
        /// 追溯码
        /// </summary>
        public string TraceCode { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public int Count { get { return (int)sel_retn_cnt.Value; } }
    }

    /// <summary>
    /// 零售数据上传入参
    /// </summary>
    public class MI3500_ipt_drugtracinfo  
    {
        /// <summary>
        /// One trace code per entry, at most 22 characters.
        /// </summary>
        public string drug_trac_codg { get; set; }//	String(22)Yes	药品追溯码
    }
    /// <summary>
    /// 字典和进销存信息上传
    /// </summary>
    public class MI3502_ipt_invinfo : IDrugtracinfo
    {/// <summary>
     /// 医疗机构药品编码
     /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 进销存变更类别
        /// A) 大陆政策：
        ///     01.进货；
        ///     03.销售；
        ///     04.无供货方销售【当供货方为个人或不明确时，该值应为04】；
        ///     05.销库存（损益）；
        ///     06.购入（盘盈）；
        ///     07.购入（特殊人群供药）；
        ///     08.销毁；
        ///     09.购入（药物使用体内排毒治疗）
        /// B) 海南政策：
        ///     01.进货；
        ///     03.销售；
        ///     04.无供货方销售【当供货方为个人或不明确时，该值应为04】；
        ///     05.销库存（损益）；
        ///     06.购入（盘盈）；
        ///     08.销毁；
        /// </summary>
        public string inv_chg_type { get; set; }
        /// <summary>
        /// 医药机构货位ID
        /// </summary>
        public string fixmedins_hlist_id { get; set; }
        /// <summary>
        /// 医药机构货位名称
        /// </summary>
        public string fixmedins_hlist_name { get; set; }
        /// <summary>
        /// 医药机构批次号
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 生产批号
        /// </summary>
        public string manu_lotnum { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal pric { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal cnt { get; set; }
        /// <summary>
        /// 处方标志
        /// </summary>
        public string rx_flag { get; set; }
        /// <summary>
        /// 进销存变更时间
        /// </summary>
        public DateTime inv_chg_time { get; set; }
        /// <summary>
        /// 进销存变更操作员
        /// </summary>
        public string inv_chg_opeter_name { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
        /// <summary>
        /// 药品追溯码标志
        /// 1. 是(参保单位所在地未实施药品电子追溯码管理时为空)；0. 否
        /// </summary>
        public string trdn_flag { get; set; }
        /// <summary>
        /// 药品追溯码列表(药品追溯码标志为 1 时为必填，为其他值时不应填写)
        /// </summary>
        public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
    }
    /// <summary>
    /// 追溯码复位
    /// </summary>
    public static class MI3500_UploadTool
    {
        /// <summary>
        /// Rebuilds drugtracinfo from the comma-separated TraceCode. An empty TraceCode returns at
        /// once and leaves any existing list alone; otherwise the old list is always replaced.
        /// </summary>
        public static void ResetTraceCode(this IMI3500_Upload data)
        {
            if (data.TraceCode.IsEmpty())
                return;
            data.drugtracinfo = new List<MI3500_ipt_drugtracinfo>();
            // Empty pieces are dropped and each remaining code is trimmed, so "A, ,B" yields two
            // entries.
            string[] codes = data.TraceCode.SplitByNotEmpty(",");
            foreach (var code in codes)
            {
                data.drugtracinfo.Add(new MI3500_ipt_drugtracinfo() { drug_trac_codg = code.Trim() });
            }

            #region 添加追溯码
            // Padding applies only to sales (3505) and sales-return (3506) items flagged with
            // trdn_flag "1". Purchase, return and stock items keep exactly the codes given.
            var selTrdn = data as MI3505_ipt_selinfo_ex;
            if (selTrdn != null && selTrdn.trdn_flag == "1")
            {
                // Fills the list up to Count by repeating the first code, e.g. codes "A,B" with
                // Count 4 give A, B, A, A. The same object is added again, not a copy. A list that
                // already holds Count or more entries is not cut.
                while (data.drugtracinfo.Count > 0 && data.drugtracinfo.Count < data.Count)
                {
                    // Indexing entry 0 needs at least one code to survive the split.
                    data.drugtracinfo.Add(data.drugtracinfo[0]);
                }
            }

            // Same padding for sales returns; a given object matches at most one of the two type
            // tests.
            var selrtnTrdn = data as MI3506_ipt_selinfo_ex;
            if (selrtnTrdn != null && selrtnTrdn.trdn_flag == "1")
            {
                while (data.drugtracinfo.Count > 0 && data.drugtracinfo.Count < data.Count)
                {
                    data.drugtracinfo.Add(data.drugtracinfo[0]);
                }
            }
            #endregion
        }
        #region 扩展方法
        /// <summary>
        /// 重置追溯码
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="src"></param>
        /// <returns></returns>
        public static T ResetTraceCode<T>(this IMI3500_Upload src) where T : IDrugtracinfo, new()
        {
            // The source is reset first so the copy below starts from the rebuilt list.
            ResetTraceCode(src);
            var newObj = new T();
            // CopyObject fills the new object from the source's members.
            newObj.CopyObject(src);

            // Assigned after the copy so the result always holds the list just built; both objects
            // then share the same list instance.
            newObj.drugtracinfo = src.drugtracinfo;

            return newObj;
        }
        #endregion
    }
    /// <summary>
    /// 进销存信息业务上传
    /// </summary>
    public class MI3501_ipt_invinfo  
    { 
            /// <summary>
            /// 医疗机构药品编码
            /// </summary>
            public string med_list_codg{ get; set; }
            /// <summary>
            /// 医药机构货位ID
            /// </summary>
            public string fixmedins_hlist_id{ get; set; }
            /// <summary>
            /// 医药机构货位名称
            /// </summary>
            public string fixmedins_hlist_name{ get; set; }
            /// <summary>
            /// 处方标志
            /// </summary>
            public string rx_flag{ get; set; }
            /// <summary>
            /// 业务日期
            /// </summary>
            public DateTime invdate{ get; set; }
            /// <summary>
            /// 业务数量
            /// </summary>
            public string inv_cnt{ get; set; }
            /// <summary>
            /// 生产批号
            /// </summary>
            public string manu_lotnum{ get; set; }
            /// <summary>
            /// 医药机构批次号
            /// </summary>
            public string fixmedins_bchno{ get; set; }
            /// <summary>
            /// 药品生产日期
            /// </summary>
            public DateTime manu_date{ get; set; }
            /// <summary>
            /// 药品有效期止
            /// </summary>
            public DateTime expy_end{ get; set; }
            /// <summary>
            /// 备注
            /// </summary>
            public string memo{ get; set; }
            /// <summary>
            /// 药品追溯码列表
            /// </summary>
            public List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
    }
    /// <summary>
    /// 预分中心链接输出参数
    /// </summary>
    public class MI3505_opt_result
    {
        /// <summary>
        /// Result code and message from the pre-submission link.
        /// </summary>
        public int retRslt { get; set; }
        public string msgRslt { get; set; }
    }
    /// <summary>
    /// 3507输入参数
    /// </summary>
    public class MI3507_ipt_data
    {
        /// <summary>
        /// Batch number of the record whose data type is given below.
        /// </summary>
        public string fixmedins_bchno { get; set; }//	医药机构批次号
        /// <summary>
        /// Data type codes as listed: 1 stock-in, 2 stock-out, 3 and 4 inpatient dispensing in and
        /// out, 6 purchase return, 7 destruction, 8 inpatient dispensing return. Code 5 does not
        /// appear.
        /// </summary>
        public string inv_data_type { get; set; }//	datatype1.入库记录
        //2.出库记录
        //3.住院发药入库记录
        //4.住院发药出库记录
        //6.采购退货单
        //7.销毁单
        //8.住院发药退货记录

    }

}
