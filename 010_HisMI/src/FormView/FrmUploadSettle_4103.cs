/*
 * Shows one settlement-list record across eight read-only tabbed grids. On load, setlinfo becomes
 * property-name/value rows, and each list section is bound to a grid whose columns come from the
 * element type's properties. Column labels are looked up in SchemaList by type name and property
 * name, falling back to the raw property name. CurrData must be set before the form loads;
 * SchemaList may stay null.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win;
using EvtaVia.Win.Controls;
using His.Com.MI;
using His.DBModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace His.MI.FormView
{
    public partial class FrmUploadSettle_4103 : FrmBase
    {
        public FrmUploadSettle_4103()
        {
            InitializeComponent();
        }

        public His.Com.MI.Model.MI4103_opt CurrData { get; set; }

        public List<MI_TableSchema> SchemaList { get; set; }

        /// <summary>
        /// 取得列说明
        /// </summary>
        private string GetColRemark(string tbName, string colName)
        {
            // Returns the raw column name when no schema list is set, no entry matches both table
            // and column, or the description is empty.
            if (SchemaList == null) return colName;
            var curr = SchemaList.Find(s => s.表名 == tbName && s.列名 == colName);
            if (curr == null) return colName;
            if (curr.列说明.IsEmpty()) return colName;
            // A description longer than ten characters is cut to its first ten, e.g. a
            // 14-character one shows only characters 0–9.
            if (curr.列说明.Length > 10) return curr.列说明.Substring(0, 10);
            return curr.列说明;
        }

        /// <summary>
        /// 设置显示单行数据
        /// </summary>
        private void SetSingleRowData<T>(GridView dgv, object data)
        {
            // Replaces the designer's DisplayedCells sizing so all rows' content sizes the
            // columns.
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            var dic = new DictExtend();
            dic.SetObject(data);
            dgv.Columns.Add("Key", "属性名");
            dgv.Columns.Add("Value", "属性值");
            string tbName = typeof(T).Name;
            // Each entry in dic becomes one row, labelled through GetColRemark with T's name as
            // the table name.
            foreach (var prop in dic)
            {
                string disName = GetColRemark(tbName, prop.Key);
                dgv.Rows.Add(disName, prop.Value);
            }
        }

        /// <summary>
        /// 附加明细表
        /// </summary>
        private void SetMultiRowData<T>(GridView dgv, IList data) where T : class
        {
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            string tbName = typeof(T).Name;
            // One bound text column is added per property of T, so column order follows this list.
            var propList = ReflectionHelper.GetPropertyNames<T>();
            foreach (string prop in propList)
            {
                string disName = GetColRemark(tbName, prop);
                dgv.Columns.Add(new DataGridViewTextBoxColumn()
                {
                    Name = prop,
                    HeaderText = disName,
                    DataPropertyName = prop
                });
            }
            // The list is bound only after its columns exist.
            dgv.DataSource = data;
        }

        private void FrmUploadSettle_4103_Load(object sender, EventArgs e)
        {
            // Each type argument's name is the table name used for label lookups, so it must match
            // that section's element type.
            SetSingleRowData<His.Com.MI.Model.MI4103_opt_setlinfo>(dgv_setlinfo, CurrData.setlinfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_payinfo>(dgv_payinfo, CurrData.payinfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_opspdiseinfo>(dgv_opspdiseinfo, CurrData.opspdiseinfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_diseinfo>(dgv_diseinfo, CurrData.diseinfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_iteminfo>(dgv_iteminfo, CurrData.iteminfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_oprninfo>(dgv_oprninfo, CurrData.oprninfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_icuinfo>(dgv_icuinfo, CurrData.icuinfo);
            SetMultiRowData<His.Com.MI.Model.MI4103_opt_bldinfo>(dgv_bldinfo, CurrData.bldinfo);
        }
    }
}
