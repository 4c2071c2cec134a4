using HC.View;
using HC.Win32;

namespace His.Emr.Items
{
    /// <summary>
    /// Byte-backed; espContradiction is 0 and so the default.
    /// </summary>
    public enum EmrSyntaxProblem : byte
    { 
        /// <summary> 逻辑上的矛盾 </summary>
        espContradiction = 0, 
        /// <summary> 语法上的错误 </summary>
        espWrong = 1 
    }

    /// <summary>
    /// Levels are strings; None is empty, so a null level does not equal None.
    /// </summary>
    public static class DeTraceLevel
    {
        public const string None = "";
        public const string One = "1";
        public const string Two = "2";
        public const string Three = "3";
    }

    /// <summary> 痕迹类型 </summary>
    public enum DeTraceStyle : byte 
    { 
        /// <summary> 删除 </summary>
        cseDel = 1, 
        /// <summary> 新增 </summary>
        cseAdd = 2, 
        /// <summary> 修改 </summary>
        cesMod = 4 
    }
}
