/*
 * Maps stock-in record type codes to captions, for general drugs and for herbal stock. Each class
 * builds its list once in a static constructor, starting with 0 for all and then one entry per
 * code, and GetCaption searches that list. Codes come in signed pairs where a reversal is the
 * negation of the record it reverses, for example 1 and -1, or 99 and -99.
 */
using EvtaVia;
using System;
using System.Collections.Generic;

namespace His.Com.MI
{
    public class StockRecordType
    {
        /// <summary>
        /// Immutable pair of code and caption; both properties are get-only and set once here.
        /// </summary>
        public StockRecordType(int recordType, string recordCaption)
        {
            RecordType = recordType;
            RecordCaption = recordCaption;
        }
        public Int32 RecordType { get; }
        public String RecordCaption { get; }
    }
    //HIS出入库类型
    public class EmStoRecordType
    {
        /// <summary>
        /// 药品入库类型数组(给出详细的入库类型  药品)
        /// </summary>
        public static List<StockRecordType> RecordTypeList { get; }
        public const int In = 1;//入库(赠药或其他需单独) (一般入库)
        public const int InCancel = -1;//入库冲单
   

        /// <summary>
        /// Returns use -2 and their reversal uses 2, so a positive code can be a reversal; the
        /// herbal class uses -3 and 3 instead.
        /// </summary>
        public const int InBack = -2;//退货
        public const int InBackCancel = 2;//退货冲单
        public const int InitIn = 99;//期初入库
        public const int InitInCancel = -99;//期初入库冲正
        /// <summary>
        /// Runs once before the class is first used. The list order is 0, 1, -1, -2, 2, 99, -99.
        /// </summary>
        static EmStoRecordType()
        {
            RecordTypeList = new List<StockRecordType>();
            RecordTypeList.Add(new StockRecordType(0, "全部"));
            RecordTypeList.Add(new StockRecordType(EmStoRecordType.In, "入库"));
            RecordTypeList.Add(new StockRecordType(EmStoRecordType.InCancel, "入库冲单"));

            RecordTypeList.Add(new StockRecordType(EmStoRecordType.InBack, "退货"));
            RecordTypeList.Add(new StockRecordType(EmStoRecordType.InBackCancel, "退货冲单"));
            RecordTypeList.Add(new StockRecordType(EmStoRecordType.InitIn, "期初入库"));
            RecordTypeList.Add(new StockRecordType(EmStoRecordType.InitInCancel, "期初入库冲正"));
        }
        /// <summary>
        /// Linear search by code, so GetCaption(-2) returns 退货. For a code not in the list, such as
        /// 3 here, Find returns null and reading RecordCaption throws NullReferenceException.
        /// </summary>
        public static string GetCaption(int recordType)
        {
            return RecordTypeList.Find(s => s.RecordType == recordType).RecordCaption;
        }
    }
    //HIS出入库类型
    public class EmHerbStoRecordType
    {
        /// <summary>
        /// 药品入库类型数组(给出详细的入库类型  药品)
        /// </summary>
        public static List<StockRecordType> RecordTypeList { get; }
        public const int In = 1;//入库(采购)
        public const int InCancel = -1;//入库冲单


        /// <summary>
        /// Because herbal returns use -3 and 3, GetCaption(-3) on this class gives 退货 while -2 has
        /// no match.
        /// </summary>
        public const int InBack = -3;//退货
        public const int InBackCancel = 3;//退货冲单
        public const int InitIn = 99;//期初入库
        public const int InitInCancel = -99;//期初入库冲正
        /// <summary>
        /// Same order as the general list, with -3 and 3 in place of -2 and 2.
        /// </summary>
        static EmHerbStoRecordType()
        {
            RecordTypeList = new List<StockRecordType>();
            RecordTypeList.Add(new StockRecordType(0, "全部"));
            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.In, "入库"));
            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.InCancel, "入库冲单"));

            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.InBack, "退货"));
            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.InBackCancel, "退货冲单"));
            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.InitIn, "期初入库"));
            RecordTypeList.Add(new StockRecordType(EmHerbStoRecordType.InitInCancel, "期初入库冲正"));
        }
        /// <summary>
        /// Same lookup as EmStoRecordType.GetCaption, but against the herbal list; a code outside
        /// that list throws when the caption is read.
        /// </summary>
        public static string GetCaption(int recordType)
        {
            return RecordTypeList.Find(s => s.RecordType == recordType).RecordCaption;
        }
    }

}
