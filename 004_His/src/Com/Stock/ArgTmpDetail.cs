using System;
using EvtaVia;

namespace His.Com.Stock
{
    /// <summary>
    ///药品-出入库-录入中-详细参数
    /// </summary>
    public class ArgTmpDetail
    {
        //单据类型
        public int RecordType { get; set; }

        //主表ID
        public string MainId { get; set; }

        //科室ID
        public string DeptId { get; set; }
    }

    /// <summary>
    ///药品-出入库-录入中-清空参数
    /// </summary>
    public class ArgTmpDelALL
    {
        //主表ID
        public string MainId { get; set; }

        //科室ID
        public string DeptId { get; set; }
    }

    /// <summary>
    ///药品-出入库-录入中-保存参数
    /// </summary>
    public class ArgSaveBase : ArgTmpDetail
    {
        //摘要
        public string Remark { get; set; }
    }

    /// <summary>
    ///药品录入中-添加药品药品-返回结果
    /// </summary>
    public class RetStoTmpAdd
    {
        //添加成功模型
        public DBModel.Sto_RecordTmp AddModel { get; set; }

        //属性条件
        public string PropertyName { get; set; }
    }

    /// <summary>
    ///药品出入库单据
    /// </summary>
    public class ArgStoMainRecord : ArgPageData
    {
        //本机构ID
        public string DeptId { get; set; }

        //开始日期
        public DateTime StartDate { get; set; }

        //结束日期
        public DateTime EndDate { get; set; }
    }

    /// <summary>
    ///药品-出入库-明细(出库.退药接收)-参数
    /// </summary>
    public class ArgStoRecord : ArgPageData
    {
        //主表ID
        public string BMainId { get; set; }

        //开始日期
        public DateTime StartDate { get; set; }

        //截至日期
        public DateTime EndDate { get; set; }

        //出入库类型
        public int RecordType { get; set; }

        //本机构ID
        public string DeptId { get; set; }

        //药品ID
        public string DrugId { get; set; }

        //主单据ID
        public string StockMainId { get; set; }

        //明细ID
        public string StockDetailId { get; set; }
    }

    /// <summary>
    ///出入库打印单据
    /// </summary>
    public class ArgStoPrintData
    {
        //单据类型
        public int RecordType { get; set; }

        //主单据ID
        public string MainId { get; set; }
    }
}
