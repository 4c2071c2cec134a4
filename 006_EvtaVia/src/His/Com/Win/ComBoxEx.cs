/*
 * Extension methods that fill WinForms ComboBoxes with organisations, dictionary entries, staff,
 * departments, pharmacy departments, suppliers, settlement types, payment methods, registration
 * levels and fee types. Most kinds have two entry points: one fetches the list through
 * QueryHelper.M or DictHelper and passes it to the other, which binds it with SetDataSource,
 * naming the display and value fields. With isSearch a 全部 row is inserted at index 0. Afterwards,
 * depending on the kind, a default text, the login department or the first row is selected.
 */
using EvtaVia.Extend;
using EvtaVia.Win;
using static EvtaVia.Win.Config;
using static His.Com.BaseInfo.Dept;
using static His.Com.BaseInfo.DictDiag;
using static His.Com.BaseInfo.DictFactory;
using static His.Com.BaseInfo.Emp;
using static His.Com.BaseInfo.MedFeeType;
using static His.Com.BaseInfo.MedItem;
using static His.Com.BaseInfo.Supplier;
using static His.Com.Charge.MakeFee;
using static His.Com.Charge.SettlePay;
using static His.Com.Charge.SettleType;
using His.Com.Enums;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace His.Com.Win
{
    public static class ComBoxEx
    {
        #region 机构
        public static void BindOrg(this ComboBox coBox)
        {

            // GetOrgs gets null as its search argument. The org whose Id equals Settings.HosId is
            // then picked through SelectedValue, since Id is the value member.
            var list = QueryHelper.M.GetOrgs(null).data;
            coBox.SetDataSource(list, "OrgName", "Id");
            coBox.SelectedValue = Settings.HosId;
        }
        #endregion

        #region 字典      
        public static void BindDict(this ComboBox coBox, List<Dict_Common> dictList, string defaultText = null, bool isSearch = false)
        {
            // The 全部 row goes into the list passed in, so the caller's list gains it too. A null
            // list gets no row at all.
            if (isSearch && dictList != null)
            {
                dictList.Insert(0, new Dict_Common { DictValue = "全部" });
                // A search box with no default text opens on 全部.
                if (defaultText.IsEmpty()) defaultText = "全部";
            }
            coBox.SetDataSource(dictList, "DictValue", "DictCode", defaultText);
        }
        public static void BindDict(this ComboBox coBox, List<Dict_Common> dictList, EmDictType type, string defaultText = null, bool isSearch = false)
        {
            // FindAll returns a new list, so a 全部 row added later never reaches dictList. For
            // example, a list that mixes two dictionary types keeps only the entries whose
            // DictType equals (int)type.
            var list = dictList.FindAll(s => s.DictType == (int)type);
            coBox.BindDict(list, defaultText, isSearch);
        }

        public static void BindDict(this ComboBox coBox, EmDictType type, string defaultText = null, bool isSearch = false)
        {
            // The fetched list is filtered by type once more in the overload above.
            var dicts = DictHelper.GetDicts(type);
            coBox.BindDict(dicts, type, defaultText, isSearch);
        }
        #endregion

        #region 人员      
        public static void BindEmp(this ComboBox coBox, List<Com_Emp> empList, string defText = null, bool isSearch = false)
        {
            if (isSearch)
            {
                // Unlike BindDict, a null list is replaced by an empty one, so a search box still
                // gets its 全部 row. That row's Id of string.Empty becomes the selected value.
                if (empList == null) empList = new List<Com_Emp>();
                // Insert changes the caller's list, so binding the same list twice with isSearch
                // gives two 全部 rows.
                empList.Insert(0, new Com_Emp { Id = string.Empty, EmpName = "全部" });
            }
            coBox.SetDataSource(empList, "EmpName", "Id", defText);
        }
        public static void BindEmp(this ComboBox coBox, Action<His.Com.BaseInfo.Emp.ArgSearch> OnSearch, string defText = null, bool isSearch = false)
        {
            var list = QueryHelper.M.GetEmps(OnSearch).data;
            coBox.BindEmp(list, defText, isSearch);
        }
        #endregion

        #region 科室
        public static void BindDept(this ComboBox coBox, List<Com_Dept> depts, string defText = null, bool isSearch = false, bool allowNull = true)
        {
            if (isSearch)
            {
                if (depts == null) depts = new List<Com_Dept>();
                depts.Insert(0, new Com_Dept { DeptName = "全部" });
            }
            // No default is passed to SetDataSource here. defText is applied afterwards through
            // Text, so it names a department rather than an Id.
            coBox.SetDataSource(depts, "DeptName", "Id");
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            if (!allowNull)
            {
                // The box never stays without a department: a value that is not in the list
                // selects the first department instead.
                if (coBox.SelectedIndex < 0 && coBox.Items.Count > 0) coBox.SelectedIndex = 0;
                // This handler is attached on every call with allowNull false, so binding the same
                // box again adds another copy.
                coBox.SelectedValueChanged += (s, e) => { if (coBox.SelectedIndex < 0 && coBox.Items.Count > 0) coBox.SelectedIndex = 0; };
            }
        }
        public static void BindDept(this ComboBox coBox, Action<His.Com.BaseInfo.Dept.ArgSearch> OnSearch, string defText = null, bool isSearch = false, bool allowNull = true)
        {
            var list = QueryHelper.M.GetDepts(OnSearch).data;
            coBox.BindDept(list, defText, isSearch, allowNull);
        }
        #endregion

        #region 药剂科室
        public static void BindStoDept(this ComboBox coBox, List<Sto_Dept> depts, string defText = null, bool isSearch = false)
        {
            if (isSearch)
            {
                if (depts == null) depts = new List<Sto_Dept>();
                depts.Insert(0, new Sto_Dept { DeptName = "全部" });
            }
            // The value member is DeptId, not Id as in BindDept.
            coBox.SetDataSource(depts, "DeptName", "DeptId");
            // Text is always set, so without defText a search box opens on the login department
            // rather than on 全部.
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            else
            {
                coBox.Text = LoginUser.DeptName;//设为当前登录科室
            }
        }
        public static void BindStoDept(this ComboBox coBox, Action<His.Com.Stock.StoDept.ArgSearch> OnSearch, string defText = null, bool isSearch = false)
        {
            var list = QueryHelper.M.GetStoDept(OnSearch).data;
            coBox.BindStoDept(list, defText, isSearch);
        }
        #endregion

        #region 供货商
        public static void BindSupplier(this ComboBox coBox, Action<His.Com.BaseInfo.Supplier.ArgSearch> OnSearch, bool isSearch = false, string defText = null)
        {
            // This GetSupplier overload returns the list itself, with no .data wrapper.
            var list = QueryHelper.M.GetSupplier(OnSearch);
            if (isSearch)
            {
                if (list == null) list = new List<Com_Supplier>();
                list.Insert(0, new Com_Supplier { SupplierName = "全部" });
            }
            coBox.SetDataSource(list, "SupplierName", "Id");
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            else if (list.Count > 0)
            {
                // Without defText the first row is selected, which is 全部 when isSearch added it.
                coBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 费用结算类别
        /// <summary>
        /// 绑定费用结算类别
        /// </summary>
        /// <param name="coBox"></param>
        /// <param name="OnSearch"></param>
        /// <param name="isSearch"></param>
        /// <param name="defText"></param>
        public static void BindSettleType(this ComboBox coBox, Action<His.Com.Charge.SettleType.ArgSearch> OnSearch, bool isSearch = false, string defText = null)
        {
            var list = QueryHelper.M.GetSettleType(OnSearch);
            coBox.BindSettleType(list, isSearch, defText);
        }
        public static void BindSettleType(this ComboBox coBox, List<Chr_SettleType> rList, bool isSearch = false, string defText = null)
        {
            if (isSearch)
            {
                // rList is used as given: it must not be null when isSearch is set, and the 全部 row
                // lands in the caller's list.
                rList.Insert(0, new Chr_SettleType { SettleTypeName = "全部" });
            }
            coBox.SetDataSource(rList, "SettleTypeName", "SettleTypeId");
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            else if (coBox.Items.Count > 0)
            {
                coBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 支付方式

        /// <summary>
        /// 绑定费用结算支付方式
        /// </summary>
        /// <param name="coBox"></param>
        /// <param name="OnSearch"></param>
        /// <param name="isSearch"></param>
        /// <param name="defText"></param>
        public static void BindSettlePay(this ComboBox coBox, Action<His.Com.Charge.SettlePay.ArgSearch> OnSearch, bool isSearch = false, string defText = null)
        {
            var list = QueryHelper.M.GetSettlePay(OnSearch);
            // s => true is not null, so FindAll below copies the list and the 全部 row stays out of
            // the fetched list.
            coBox.BindSettlePay(list, s => true, isSearch, defText);
        }

        /// <summary>
        /// 绑定支付方式
        /// </summary>
        /// <param name="coBox"></param>
        /// <param name="rList"></param>
        /// <param name="match">筛选</param>
        /// <param name="isSearch"></param>
        /// <param name="defText"></param>
        public static void BindSettlePay(this ComboBox coBox, List<Chr_SettlePay> rList, Predicate<Chr_SettlePay> match = null, bool isSearch = false, string defText = null)
        {
            // With a match, the insert below goes into a filtered copy. Without one, it goes into
            // the caller's list.
            if (match != null)
            {
                rList = rList.FindAll(match);
            }

            if (isSearch)
            {
                rList.Insert(0, new Chr_SettlePay { PayName = "全部" });
            }
            coBox.SetDataSource(rList, "PayName", "PayCode");
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            // This also runs after defText, so if no row is selected at that point the first row
            // is chosen.
            if (coBox.Items.Count > 0 && coBox.SelectedIndex < 0)
            {
                coBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 挂号级别
        public static void BindRegLevel(this ComboBox coBox, bool isSearch, string defText = null, Predicate<VChr_RegFee> match = null)
        {
            var list = QueryHelper.M.GetRegLevel();
            // The 全部 row is added before match runs, so it survives only if match accepts a row
            // with just LeveName set.
            if (isSearch)
            {
                list.Insert(0, new VChr_RegFee { LeveName = "全部" });
            }
            if (match != null)
            {
                list = list.FindAll(match);
            }
            coBox.SetDataSource(list, "LeveName", "Id");
            if (defText.IsNotEmpty())
            {
                coBox.Text = defText;
            }
            else if (coBox.Items.Count > 0)
            {
                coBox.SelectedIndex = 0;
            }
        }
        #endregion

        #region 费用类别
        /// <summary>
        /// 绑定费用类别
        /// </summary>
        /// <param name="coBox"></param>
        /// <param name="empList"></param>
        /// <param name="defText"></param>
        /// <param name="isSearch"></param>
        public static void BindFeeType(this ComboBox coBox, List<Med_FeeType> empList, string defText = null, bool isSearch = false)
        {
            if (isSearch)
            {
                if (empList == null) empList = new List<Med_FeeType>();
                // Both Id and FeeNo are empty on the 全部 row, so its selected value, read through
                // FeeNo, is an empty string.
                empList.Insert(0, new Med_FeeType { Id = string.Empty, FeeNo = "", FeeName = "全部" });
            }
            coBox.SetDataSource(empList, "FeeName", "FeeNo", defText);
        }
        /// <summary>
        /// 绑定费用类别（查询）
        /// </summary>
        /// <param name="coBox"></param>
        /// <param name="OnSearch">查询筛选参数</param>
        /// <param name="defText"></param>
        /// <param name="isSearch"></param>
        public static void BindFeeType(this ComboBox coBox, Action<SearchArg> OnSearch, string defText = null, bool isSearch = false)
        {
            // A fresh SearchArg is filled by OnSearch, which may be null, before GetFeeType runs
            // with it.
            SearchArg arg = new SearchArg();
            OnSearch?.Invoke(arg);
            var list = QueryHelper.M.GetFeeType(arg);
            coBox.BindFeeType(list, defText, isSearch);
        }
        #endregion
    }
}
