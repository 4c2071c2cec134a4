/*
 * Edits a list of advanced search conditions for a grid on the owner form. ShowSearch finds that
 * grid by name, offers its bound columns as fields and records each column's data type. It then
 * loads the existing conditions into an editable grid. OnOk turns the filled rows back into
 * AdSearchDetail items and replaces the contents of the caller's list in place, so the caller sees
 * the result through the same list reference.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvtaVia.Extend;

namespace EvtaVia.Win.Forms
{
    /// <summary>
    /// 高级搜索：按所属窗体表格（dgvName）的列逐条填写条件（并且/或者、字段、比较、值），
    /// 确定后写入 searchList
    /// </summary>
    public class FrmADSearch : FrmSelectBase
    {
        readonly List<AdSearchDetail> SearchList;
        readonly string DgvName;
        readonly DataGridView dgvCond = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, RowHeadersWidth = 24 };
        readonly DataGridViewComboBoxColumn colConnector = new DataGridViewComboBoxColumn { HeaderText = "连接", Width = 70 };
        readonly DataGridViewComboBoxColumn colField = new DataGridViewComboBoxColumn { HeaderText = "字段", Width = 160, DisplayMember = "Caption", ValueMember = "Name" };
        readonly DataGridViewComboBoxColumn colCompare = new DataGridViewComboBoxColumn { HeaderText = "比较", Width = 80 };
        readonly DataGridViewTextBoxColumn colValue = new DataGridViewTextBoxColumn { HeaderText = "值", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
        /// <summary>
        /// Maps a column's DataPropertyName to the type word from TypeName, ignoring case.
        /// ShowSearch fills it and OnOk reads it.
        /// </summary>
        readonly Dictionary<string, string> FieldTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public FrmADSearch(List<AdSearchDetail> searchList, string dgvName)
        {
            SearchList = searchList;
            DgvName = dgvName;
            Text = "高级搜索";
            ClientSize = new Size(560, 320);
            colConnector.Items.AddRange("and", "or");
            colCompare.Items.AddRange("=", "<>", ">", ">=", "<", "<=", "like", "not like");
            // Column order matters: ShowSearch and OnOk address cells by index, 0 connector, 1
            // field, 2 compare, 3 value.
            dgvCond.Columns.AddRange(colConnector, colField, colCompare, colValue);
            Body.Controls.Add(dgvCond);
        }

        class FieldItem
        {
            public string Name { get; set; }
            public string Caption { get; set; }
        }

        /// <summary>
        /// 显示对话框，确定时返回真
        /// </summary>
        public bool ShowSearch(FrmBase owner)
        {
            var fields = new List<FieldItem>();
            // Searches all nested controls of the owner. When no grid of that name is found, the
            // field list stays empty and every existing condition is skipped.
            var dgv = owner.Controls.Find(DgvName, true).OfType<DataGridView>().FirstOrDefault();
            if (dgv != null)
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Unbound columns, and any second column bound to the same property, are
                    // skipped, so each field appears once.
                    if (col.DataPropertyName.IsEmpty() || fields.Any(s => s.Name == col.DataPropertyName)) continue;
                    fields.Add(new FieldItem { Name = col.DataPropertyName, Caption = col.HeaderText.IsEmpty() ? col.DataPropertyName : col.HeaderText });
                    FieldTypes[col.DataPropertyName] = TypeName(col.ValueType);
                }
            }
            colField.DataSource = fields;
            if (SearchList != null)
            {
                // Only conditions whose field is still a grid column are shown. OnOk replaces the
                // whole list, so the others do not survive a confirmed dialog.
                foreach (var s in SearchList.Where(s => fields.Any(f => f.Name == s.FieldName)))
                {
                    dgvCond.Rows.Add(s.ConnectorSignStr.IsEmpty() ? "and" : s.ConnectorSignStr, s.FieldName, s.CompareSignStr, s.SearchValue);
                }
            }
            return ShowDialog(owner) == DialogResult.OK;
        }

        static string TypeName(Type t)
        {
            // Nullable types are unwrapped first, so int? maps to "int". A null type and any
            // unlisted type such as byte fall through to "string".
            t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(int) || t == typeof(long) || t == typeof(short)) return "int";
            if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) return "decimal";
            if (t == typeof(bool)) return "bool";
            if (t == typeof(DateTime)) return "datetime";
            return "string";
        }

        protected override void OnOk()
        {
            // Commits the cell being edited so its value is in the row before the rows are read.
            dgvCond.EndEdit();
            var list = new List<AdSearchDetail>();
            foreach (DataGridViewRow row in dgvCond.Rows)
            {
                if (row.IsNewRow) continue;
                // The field cell holds the column's ValueMember, which is the property Name and
                // not the caption.
                var field = row.Cells[1].Value as string;
                if (field.IsEmpty()) continue;
                list.Add(new AdSearchDetail
                {
                    ConnectorSignStr = row.Cells[0].Value as string ?? "and",
                    FieldName = field,
                    CompareSignStr = row.Cells[2].Value as string ?? "=",
                    DataTypeStr = FieldTypes.TryGetValue(field, out string t) ? t : "string",
                    SearchValue = Convert.ToString(row.Cells[3].Value),
                });
            }
            // With no list to write to, the dialog stays open and the rows just built are
            // discarded.
            if (SearchList == null)
            {
                ShowMessage("高级搜索参数为空");
                return;
            }
            SearchList.Clear();
            SearchList.AddRange(list);
            DialogResult = DialogResult.OK;
        }
    }
}
