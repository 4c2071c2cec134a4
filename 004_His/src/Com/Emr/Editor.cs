/*
 * Declares the argument and result shapes that Editor nests for inserting into a document, loading
 * data sets, opening or creating a record, saving it, and setting or reading an element's value.
 * The opening argument takes either a record Id or a template with patient and registration Ids.
 * Its result pairs the document bytes with the stored Emr_Record. The save argument carries the
 * bytes back with the record's item rows. No class holds behaviour beyond ArgDataItem's
 * convenience constructor.
 */
using System.Collections.Generic;
using His.DBModel;
using EvtaVia;
using His.Com.Emr;

namespace His.Com.Emr
{
    public class Editor
    {
        /// <summary>
        /// 插入文档时传参
        /// </summary>
        public class ArgImpArg
        {
            /// <summary>
            /// ArgItemValue inherits TplId and RecordId from this class, so both shapes share them.
            /// </summary>
            public string TplId { get; set; }
            public string RecordId { get; set; }
        }

        /// <summary>
        /// 数据集传参
        /// </summary>
        public class ArgDataItem
        {
            /// <summary>
            /// Kept so object initializers and serializers that need a parameterless constructor
            /// can build the class.
            /// </summary>
            public ArgDataItem()
            {

            }
            /// <summary>
            /// Sets only DataSource and Search; ArgMainId stays null until assigned.
            /// </summary>
            public ArgDataItem(string dataSource, string search)
            {
                this.DataSource = dataSource;
                this.Search = search;
            }
            public string DataSource { get; set; }
            public string Search { get; set; }
            public string ArgMainId { get; set; }
        }
        /// <summary>
        /// 文档初始化传参
        /// </summary>
        public class ArgRecordData
        {
            /// <summary>
            /// 文档模板Id，如果传递此参数则根据文档模板创建新的文档
            /// </summary>
            public string TplId { get; set; }
            /// <summary>
            /// 病人Id，当TemplateId存在时，需要传入该参数，用于初始化一部分病人信息
            /// </summary>
            public string PatInfoId { get; set; }
            /// <summary>
            /// 登记Id，当TemplateId存在时，需要传入该参数，用于初始化一部分病人信息
            /// </summary>
            public string RegId { get; set; }
            /// <summary>
            /// Not nullable, so it is 0 when a caller leaves it out.
            /// </summary>
            public int RecordType { get; set; }
            /// <summary>
            /// 文档Id，如果不传，则创建新纪录，如果传递则读取已有文档
            /// </summary>
            public string RecordId { get; set; }
        }

        /// <summary>
        /// Has the same three fields as RecordList.RetRecord.
        /// </summary>
        public class RetRecordData
        {
            /// <summary>
            /// 文档数据
            /// </summary>
            public byte[] Data { get; set; }
            /// <summary>
            /// 是否新纪录
            /// </summary>
            public bool IsNewRecord { get; set; }
            /// <summary>
            /// 文档记录对象
            /// </summary>
            public Emr_Record PatRecord { get; set; }
        }
        /// <summary>
        /// 保存文档传参
        /// </summary>
        public class ArgRecordSave
        {
            /// <summary>
            /// 文档Id
            /// </summary>
            public string RecordId { get; set; }
            /// <summary>
            /// 文档数据
            /// </summary>
            public byte[] RecordData { get; set; }
            /// <summary>
            /// 打印数据
            /// </summary>
            public List<Emr_RecordItem> RecordItems { get; set; }
        }
        /// <summary>
        /// 表格元素赋值获取赋值
        /// </summary>
        public class ArgItemValue : ArgImpArg
        {
            /// <summary>
            /// 文档元素编码
            /// </summary>
            public string ElementCode
            {
                get;
                set;
            }
            /// <summary>
            /// 属性值
            /// </summary>
            public string PropertyValue
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Only wraps a DictExtend; which keys it holds is decided by whoever fills it.
        /// </summary>
        public class RetImpData
        {
            /// <summary>
            /// 插入文档传递结构
            /// </summary>
            public DictExtend ArgData { get; set; }
        }

        /// <summary>
        /// 获取表格元素值返回结构
        /// </summary>
        public class RetItemValue
        {
            /// <summary>
            /// 文档元素值数据
            /// </summary>
            public string ItemValue
            {
                get;
                set;
            }
        }


    }
}
