/*
 * Plain data record for a data set group, with integer codes for class (page, header, footer), use
 * range and in/out scope.
 */
namespace His.Emr.Common
{
    public class DataSetInfo
    {
        public const int CLASS_PAGE = 1;
        public const int CLASS_HEADER = 2;
        public const int CLASS_FOOTER = 3;

        public const int USERANG_CLINIC = 1;
        public const int USERANG_NURSE = 2;
        /// <summary>
        /// Each combined code is 3, the sum of the two single codes 1 and 2.
        /// </summary>
        public const int USERANG_CLINICANDNURSE = 3;

        public const int INOROUT_IN = 1;
        public const int INOROUT_OUT = 2;
        public const int INOROUT_INOUT = 3;

        public int ID;
        public int PID;
        public int GroupClass;
        public int GroupType;
        public int UseRang;
        public int InOrOut;
        public string GroupCode;
        public string GroupName;
    }
}
