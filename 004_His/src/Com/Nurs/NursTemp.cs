using EvtaVia;
using System;

namespace His.Com.Nurs
{
    /// <summary>
    /// 体温单模块
    /// </summary>
    public class NursTemp
    {
        /// <summary>
        /// Query result for the temperature chart; HasRecord defaults to false, so a model built
        /// without setting it reads as having no record.
        /// </summary>
        public class ArgInputModel
        {
            /// <summary>
            /// 有无入院评估单
            /// </summary>
            public bool HasRecord { get; set; } = false;
            /// <summary>
            /// 距离单据最后日期
            /// </summary>
            public DateTime LastDate { get; set; }
        }
        /// <summary>
        /// Identifies one chart day for an inpatient registration; Id defaults to null, meaning no
        /// fixed object is carried in.
        /// </summary>
        public class ArgTempModel
        {
            /// <summary>
            /// 住院登记Id
            /// </summary>
            public string IptMainId { get; set; }
            /// <summary>
            /// 新增的日期
            /// </summary>
            public DateTime TempDate { get; set; }
            /// <summary>
            /// 固定带入的对象Id
            /// </summary>
            public string Id { get; set; } = null;
        }
        /// <summary>
        /// Asks for the chart rows of one registration, one week at a time, selected by WeekNo.
        /// </summary>
        public class ArgTempList
        {
            /// <summary>
            /// 住院登记Id
            /// </summary>
            public string IptMainId { get; set; }
            /// <summary>
            /// 周次
            /// </summary>
            public int WeekNo { get; set; }
        }
        /// <summary>
        /// SetFileds lists the fields of SetModel that are to be written, so a save can touch only
        /// part of the row.
        /// </summary>
        public class ArgSave
        {
            /// <summary>
            /// 保存信息
            /// </summary>
            public His.DBModel.Ipt_NursTemp SetModel { get; set; }
            /// <summary>
            /// 保存字段
            /// </summary>
            public string[] SetFileds { get; set; }

        }
        /// <summary>
        /// Writes a single cell, addressed by registration, day and column name; the value travels
        /// as a string whatever the column type.
        /// </summary>
        public class ArgSaveCellValue
        {
            /// <summary>
            /// 住院登记Id
            /// </summary>
            public string IptMainId { get; set; }
            /// <summary>
            /// 日期
            /// </summary>
            public DateTime TempDate { get; set; }
            /// <summary>
            /// 字段名
            /// </summary>
            public string ColName { get; set; }
            /// <summary>
            /// 字段值
            /// </summary>
            public string ColValue { get; set; }
        }
        //批量体温单
        public class ArgBatData
        {
            /// <summary>
            /// 病区Id
            /// </summary>
            public string WardId { get; set; }
            /// <summary>
            /// 日期
            /// </summary>
            public DateTime TempDate { get; set; }
            /// <summary>
            /// 姓名/床号
            /// </summary>
            public string SearchVal { get; set; }
        }
    }
}
