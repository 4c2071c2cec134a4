using System.Collections.Generic;

namespace His.Emr.Items
{
    /// <summary>
    /// Byte-backed; ctaNone is 0, so an unset ToothArea reads as ctaNone.
    /// </summary>
    public enum ToothArea : byte { ctaNone, ctaLeftTop, ctaRightTop, ctaLeftBottom, ctaRightBottom }

    /// <summary>
    /// Same name and signature as His.Emr.SyntaxPaintEventHandler but a distinct type; the two are
    /// not interchangeable.
    /// </summary>
    public delegate void SyntaxPaintEventHandler(HC.View.HCCustomData aData, int aItemNo, string aDrawText, EmrSyntax aSyntax, HC.Win32.RECT aRect, HC.View.HCCanvas aCanvas);

    /// <summary> 病历元素 </summary>
    public interface IDeItem 
    { 
        /// <summary>
        /// Property bag of the element; the indexer reads and writes by key.
        /// </summary>
        Dictionary<string, string> Propertys { get; }

        string this[string aKey] { get; set;}
    }

    public interface IQRCodeItem : IDeItem
    {
        /// <summary> 条码值</summary>
        string Text { get; set; }
        /// <summary> 条码宽度</summary>
        int Width { get; set; }
        /// <summary> 条码高度</summary>
        int Height { get; set; }
        /// <summary> 编辑保护</summary>
        bool EditProtect { get; set; }
        /// <summary> 是否允许删除</summary>
        bool DeleteAllow { get; set; }
    }

    public static class SubType
    {
        /// <summary>
        /// Only one subtype code is defined.
        /// </summary>
        public const string Proc = "P";  
    }

    /// <summary>
    /// Compare whole values: DateTime "DT" starts with Date "D", and "RS" and "MS" end like String
    /// "S".
    /// </summary>
    public static class DeFrmtp
    {
        /// <summary> 单选 </summary>
        public const string Radio = "RS";
        /// <summary> 多选 </summary>
        public const string Multiselect = "MS";
        /// <summary> 数值 </summary>
        public const string Number = "N";
        /// <summary> 字符 </summary>
        public const string String = "S";
        /// <summary> 日期 </summary>
        public const string Date = "D";
        /// <summary> 时间 </summary>
        public const string Time = "T";
        /// <summary> 日期时间 </summary>
        public const string DateTime = "DT";
    }
}
