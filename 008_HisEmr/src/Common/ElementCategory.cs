/*
 * Fixed catalog of element categories, each with a two-digit code and a caption, used to fill
 * combo boxes and to map codes to captions. The static constructor builds the shared list once,
 * before any static member is used. ToList returns a copy, optionally led by an "all" entry, and
 * BindComBox binds that copy using Code as the value and Caption as the display text.
 */
using System.Collections.Generic;

namespace His.Emr.Common
{
    public class ElementCategory
    {
        public const string BaseArg="00";
        public const string C_TextBox="01";
        public const string DS_Grid="02";
        public const string C_DateTime="03";
        public const string C_Temperature="04";
        public const string C_Number="05";
        public const string C_ComBox="06";
        public const string C_CheckGroup="07";
        public const string C_CheckBox="08";
        public const string C_Address="09";
        public const string C_Memo="10";
        public const string C_CheckBoxMore = "11";
        public const string C_Region = "50";

        static ElementCategory()
        {
            DataList = new List<ElementCategory>();
            // DataList is getter-only, so it must be assigned here in the static constructor
            // before InitData fills it.
            InitData();
        }
        public ElementCategory()
        { 
        }
        public ElementCategory(string code,string caption)
        {
            Code = code;
            Caption = caption;
        }
        public string Code { get; set; }
        public string Caption { get; set; }

        private static List<ElementCategory> DataList { get; }

        private static void InitData()
        {
            DataList.Clear();
            DataList.Add(new ElementCategory(BaseArg, "基础参数(00)"));
            DataList.Add(new ElementCategory(C_TextBox, "单行文本(01)"));
            // Entries are listed in display order rather than code order, so 50 comes third, after
            // 01 and before 03.
            DataList.Add(new ElementCategory(C_Region, "数据域(50)"));
            DataList.Add(new ElementCategory(C_DateTime, "时间录入(03)"));
            DataList.Add(new ElementCategory(DS_Grid, "数据源-表格(02)"));
            DataList.Add(new ElementCategory(C_Temperature, "体温录入(04)"));
            DataList.Add(new ElementCategory(C_Number, "数值录入(05)"));
            DataList.Add(new ElementCategory(C_ComBox, "下拉列表(06)"));
            DataList.Add(new ElementCategory(C_CheckGroup, "复选框组合(07)"));
            DataList.Add(new ElementCategory(C_CheckBox, "复选框单个(08)"));
            DataList.Add(new ElementCategory(C_Address, "地址选择框(09)"));
            DataList.Add(new ElementCategory(C_Memo, "多行文本(10)"));
            DataList.Add(new ElementCategory(C_CheckBoxMore, "复选框多个(11)"));
        }

        public static List<ElementCategory> ToList(bool isSearch=true)
        {
            List<ElementCategory> tempList = new List<ElementCategory>();
            if (isSearch)
            {
                tempList.Add(new ElementCategory("", "全部"));
            }
            // The caller gets a fresh list, so changes to it leave DataList untouched, though the
            // item objects are shared.
            tempList.AddRange(DataList);
            return tempList;
        }

        /// <summary>
        /// isSearch defaults to false here but to true in ToList, so a bound combo box has no "all"
        /// entry unless one is asked for.
        /// </summary>
        public static void BindComBox(System.Windows.Forms.ComboBox coBox,bool isSearch=false)
        {
            coBox.DataSource = ToList(isSearch);
            coBox.ValueMember = "Code";
            coBox.DisplayMember = "Caption";
        }

        public static string GetCaption(string code)
        {
            ElementCategory elementCategory = DataList.Find(s => s.Code == code);
            // Returns null for an unknown code; the "all" entry never matches because it is not in
            // DataList.
            return elementCategory?.Caption;
        }
    }
}
