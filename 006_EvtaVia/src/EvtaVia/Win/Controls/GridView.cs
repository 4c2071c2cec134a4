/*
 * Extends the WinForms DataGridView with row numbering, lookup display columns, typed cell get and
 * set helpers, add and remove on a bound list, floating input editors, drag-move between rows,
 * button columns, checkbox toggling, vertical merging of equal cells and brace marks for grouped
 * rows. Data binding drives the automatic parts: OnDataSourceChanged fills the lookup display
 * columns and hides the editors, and OnDataBindingComplete writes row numbers. OnCellClick runs
 * its handlers in a fixed order: the selection-changed-and-click event, button handlers, the
 * checkbox toggle, opening an input editor, then merge selection. Input editors are matched to
 * cells by column index in InputEditArgList, so the column layout matters, above all whether the
 * row-number column has been inserted yet. Merged runs are recorded in each scheme's RowSpan while
 * cells are painted and read back on click, so merge selection depends on an earlier paint.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    using Object = System.Object;
    /// <summary>
    /// Most setup calls, such as AddViewColumn, SetInputEdit and AddMergeColumn, look columns up by
    /// name, so the columns must be added before they are configured; AutoGenerateColumns is
    /// switched off in InitializeComponent.
    /// </summary>
    public class GridView : DataGridView
    {
        /// <summary>
        /// Suffix appended to a source column's name to form its display column, so "Status" gets a
        /// companion "Status[-VIEW]"; SetViewColumnDisplay rebuilds that name with the same suffix
        /// to find the cell it writes.
        /// </summary>
        private const string VIEW_COLUMN_FLAG = "[-VIEW]";
        /// <summary>
        /// Name of the inserted row-number column; SetColumnRowNo tests Columns.Contains on it to
        /// choose between inserting the column and only refilling the numbers, and SetInputEdit
        /// tests it to adjust column indexes.
        /// </summary>
        private const string RowNoColumnName = "{Row-Number}";

        /// <summary>
        /// Back color and width are applied only when the row-number column is created, so changing
        /// them afterwards has no effect on a column that already exists.
        /// </summary>
        private Color RowNoBackColor { get; set; } = Color.Snow;
        private int RowNoWidth { get; set; } = 50;

        /// <summary>
        /// Off by default; when on, DisplayRowNoStyle picks between numbers painted in the row
        /// headers (OnRowPostPaint) and a real column inserted at position 0 (SetColumnRowNo).
        /// </summary>
        [Description("是否显示行号")]
        [Category("ZCGridView")]
        [Browsable(true)]
        public bool DisplayRowNo { get; set; } = false;

        [Description("显示行号的类型")]
        [Category("ZCGridView")]
        [Browsable(true)]
        public RowNoStyle DisplayRowNoStyle { get; set; } = RowNoStyle.CustomColumn;
        /// <summary>
        /// Read by InputControl_KeyDown: 1 makes Enter move down the same column and then to the
        /// top of the next configured column; any other value moves right to the next configured
        /// column and then to the first configured column of the next row.
        /// </summary>
        public int InputEditSkipMode { get; set; }

        /// <summary>
        /// One entry per column index; lookups compare ColumnIndex rather than column names, so
        /// columns inserted or removed after SetInputEdit shift which column an entry serves.
        /// </summary>
        private List<InputEditArg> InputEditArgList { get; } = new List<InputEditArg>();
        /// <summary>
        /// Starts at -2 so that no cell mouse event matches before SetDropMove runs, because
        /// row-header cells report column index -1 and data cells report 0 or more.
        /// </summary>
        private int DropMoveColumnIndex = -2;
        /// <summary>
        /// Row where a drag started, or -1 when none; Dgv_CellMouseDown sets it and Dgv_MouseUp
        /// resets it.
        /// </summary>
        private int DropMoveRowIndex = -1;
        /// <summary>
        /// Set on every selection change and cleared by the next cell click, so
        /// SelectionChangedAndCellClick fires at most once for each click that follows a change.
        /// </summary>
        private bool IsSelectChange;
        private bool _UseControlStyle = true;
        /// <summary>
        /// Keyed by column name, which SetButtonClickEvent looks up from the clicked column; adding
        /// a button column again under the same name replaces the stored handler.
        /// </summary>
        private Dictionary<string, ButtonColumnArg> ButtonColumnList { get; } = new Dictionary<string, ButtonColumnArg>();

        /// <summary>
        /// Holds at most one scheme per column name, since both AddMergeColumn overloads return
        /// early on a duplicate.
        /// </summary>
        private List<CellMergeScheme> CellMergeList { get; } = new List<CellMergeScheme>();



        public GridView()
            : base()
        {
            // Sets the grid defaults once, at construction time, before any columns or data are
            // added.
            this.InitializeComponent();
        }
        /// <summary>
        /// Sets the grid to read-only, single-cell selection without generated columns, then calls
        /// InitiStyle, which replaces the white background set just above with Snow.
        /// </summary>
        private void InitializeComponent()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AutoGenerateColumns = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            ReadOnly = true;
            MultiSelect = false;
            BackgroundColor = Color.White;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            InitiStyle();
        }
        /// <summary>
        /// base runs first so DataSourceChanged subscribers see the new source; after that the
        /// lookup columns are refilled, and hiding the editors raises their VisibleChanged handler,
        /// which may write changed text back into the cell it was opened on.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            SetViewColumnDisplay();
            InputEditHide();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            // Row numbers are written here and not in OnDataSourceChanged because the rows only
            // exist once binding completes.
            base.OnDataBindingComplete(e);
            // RefreshDataSource and BindDataSource both assign null before rebinding; this return
            // skips numbering on that intermediate step.
            if (DataSource == null) return;

            SetColumnRowNo();
        }
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // Paired with SetSelectionAndClickEvent, which consumes this flag on the next cell
            // click.
            IsSelectChange = true;
        }
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            // The order matters: the selection event sees the click first, then the button and
            // checkbox handlers, then InputEditInit, which hides any open editor and so commits
            // its pending text, and last MergeSelected, which adds the rest of a merged run to the
            // selection.
            SetSelectionAndClickEvent(e);
            SetButtonClickEvent(e);
            SetCheckBoxCellClickEvent(e);

            InputEditInit(e.ColumnIndex, e.RowIndex);
            MergeSelected(e);
        }
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            base.OnCellEnter(e);
        }

        /// <summary>
        /// Assigning null and then the same object makes the grid rebind; OnDataSourceChanged runs
        /// for both assignments, and OnDataBindingComplete renumbers the rows on the second one.
        /// </summary>
        public void RefreshDataSource()
        {
            object val = DataSource;
            DataSource = null;
            DataSource = val;
        }


        #region 视觉定义

        [Description("是否使用控件本身的样式,true:将设置成系统默认样式")]
        [Category("Custom GridView")]
        [Browsable(true)]
        public bool UseControlStyle
        {
            // Only a true value applies InitiStyle; setting false stores the flag without
            // restoring any earlier colors.
            get { return _UseControlStyle; }
            set
            {
                if (value)
                {
                    this.InitiStyle();
                }
                _UseControlStyle = value;
            }
        }

        /// <summary>
        /// Public so callers can reapply the scheme: alternating rows take SystemColors.Control and
        /// the other rows the light cyan RGB(192, 255, 255).
        /// </summary>
        public void InitiStyle()
        {
            BackgroundColor = Color.Snow;
            AlternatingRowsDefaultCellStyle.BackColor = SystemColors.Control;
            RowsDefaultCellStyle.BackColor = Color.FromArgb(192, 255, 255);
        }

        #endregion


        #region 对列进行查看
        /// <summary>
        /// 尚未包含的视图配置
        /// Dictionary<列名,Dictionary<原值,显示值>>
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> ViewConfigDict { get; private set; }
        /// <summary>
        /// Maps a source column name to a function from the raw cell text to the text shown in its
        /// display column; SetViewColumnDisplay calls each function for every row.
        /// </summary>
        public Dictionary<string, Func<string, string>> ViewConfigScheme { get; private set; }
        /// <param name="colName">列名</param>
        /// <param name="srcValue">原始值</param>
        /// <param name="viewValue">显示值</param>
        public void AddViewColumn(string colName, string srcValue, string viewValue)
        {
            // An unknown column is ignored without error, so the column must already exist when
            // this is called.
            if (!this.Columns.Contains(colName)) return;
            if (ViewConfigDict == null)
            {
                ViewConfigDict = new Dictionary<string, Dictionary<string, string>>();
            }
            Dictionary<string, string> item;
            if (ViewConfigDict.ContainsKey(colName))
            {
                item = ViewConfigDict[colName];
            }
            else
            {
                item = ViewConfigDict[colName] = new Dictionary<string, string>();
            }
            // A repeated source value overwrites the display text stored earlier for it.
            item[srcValue] = viewValue;
            // Only the first call for a column gets past the ContainsKey check in the overload
            // below, but the lambda reads ViewConfigDict at call time, so pairs added later still
            // take effect; a value with no entry maps to null and shows as an empty cell.
            AddViewColumn(colName, (string srcVal) =>
            {
                string ret = null;
                if (!ViewConfigDict[colName].ContainsKey(srcVal)) return ret;
                else return ViewConfigDict[colName][srcVal];
            });
        }
        /// <summary>
        /// Only the first scheme registered for a column is kept. The source column is hidden but
        /// stays in the grid so its bound values can still be read, and an unbound read-only string
        /// column that copies its header, width, position, alignment, sizing and freezing is added
        /// in its place.
        /// </summary>
        public void AddViewColumn(string colName, Func<string, string> ViewScheme)
        {
            if (!this.Columns.Contains(colName)) return;
            if (ViewScheme == null) return;
            if (ViewConfigScheme == null) ViewConfigScheme = new Dictionary<string, Func<string, string>>();
            // Returning before the column is created makes sure each source column gets exactly
            // one display column.
            if (this.ViewConfigScheme.ContainsKey(colName)) return;
            this.ViewConfigScheme[colName] = ViewScheme;

            var orginCol = this.Columns[colName];
            orginCol.Visible = false;
            var newCol = new DataGridViewTextBoxColumn();
            newCol.HeaderText = orginCol.HeaderText;
            newCol.Name = orginCol.Name + VIEW_COLUMN_FLAG;
            newCol.ReadOnly = true;
            newCol.Width = orginCol.Width;
            newCol.Visible = true;
            // Copying DisplayIndex places the new column where the hidden one was shown, even
            // though Columns.Add below appends it at the end of the collection with a different
            // Index.
            newCol.DisplayIndex = orginCol.DisplayIndex;
            newCol.CellTemplate.ValueType = typeof(string);
            newCol.ValueType = typeof(string);
            newCol.Name = orginCol.Name + VIEW_COLUMN_FLAG;
            newCol.DefaultCellStyle.Alignment = orginCol.DefaultCellStyle.Alignment;
            newCol.AutoSizeMode = orginCol.AutoSizeMode;
            newCol.Frozen = orginCol.Frozen;
            this.Columns.Add(newCol);

        }

        /// <summary>
        /// Runs after each data source change and does nothing unless a lookup was configured. For
        /// each row and scheme it reads the hidden source cell, turns null or DBNull into an empty
        /// string, and writes the scheme's result into the display cell; for example, a Status cell
        /// holding 1 with the pair ("1", "On") makes Status[-VIEW] show "On".
        /// </summary>
        private void SetViewColumnDisplay()
        {
            if (!(ViewConfigScheme?.Count > 0) && !(ViewConfigDict?.Count > 0)) return;
            object val;
            string colName;
            foreach (DataGridViewRow row in Rows)
            {
                foreach (var item in ViewConfigScheme)
                {
                    // A source column removed after configuration is skipped instead of being
                    // read.
                    if (!Columns.Contains(item.Key)) continue;
                    val = row.Cells[item.Key].Value;
                    if (val == null || val == DBNull.Value) val = string.Empty;

                    var ret = item.Value(val.ToString());//显示选择的
                    colName = item.Key + VIEW_COLUMN_FLAG;//固定的

                    row.Cells[colName].Value = ret;
                }
            }
        }
        #endregion

        #region 行号
        /// <summary>
        /// Used only in Header style. It draws RowIndex + 1 right-aligned and vertically centered
        /// in the row-header area, 4 pixels narrower than RowHeadersWidth, so the row at index 9
        /// shows "10".
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!DisplayRowNo || DisplayRowNoStyle != RowNoStyle.Header) return;
            Rectangle bounds = new Rectangle(
                  e.RowBounds.Location.X,
                  e.RowBounds.Location.Y,
                  RowHeadersWidth - 4,
                  e.RowBounds.Height);
            // Draw the row number in the adjusted RowHeadersWidth area
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                RowHeadersDefaultCellStyle.Font, bounds,
                RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// In CustomColumn style, the first completed binding inserts a frozen, read-only number
        /// column at position 0 and hides the row headers, and every later binding only renumbers.
        /// The insertion shifts the index of every other column by one, which SetInputEdit and
        /// GetAllSelectedItem() are affected by.
        /// </summary>
        void SetColumnRowNo()
        {
            if (!DisplayRowNo || DisplayRowNoStyle != RowNoStyle.CustomColumn) return;
            if (!Columns.Contains(RowNoColumnName))
            {
                var colNo = new DataGridViewTextBoxColumn();
                colNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colNo.HeaderText = "";
                colNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                colNo.ReadOnly = true;
                colNo.Name = RowNoColumnName;
                colNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                colNo.Width = RowNoWidth;
                colNo.Frozen = true;
                colNo.DefaultCellStyle.BackColor = RowNoBackColor;
                colNo.DefaultCellStyle.SelectionBackColor = RowNoBackColor;
                colNo.DefaultCellStyle.SelectionForeColor = Color.Black;
                Columns.Insert(0, colNo);
                RowHeadersVisible = false;
            }

            // Numbers are written only here, as strings, so they follow the row order at the last
            // completed binding.
            for (int i = 0; i < RowCount; i++)
            {
                Rows[i].Cells[RowNoColumnName].Value = (i + 1).ToString();
                Rows[i].Cells[RowNoColumnName].Style.BackColor = RowNoBackColor;
            }
        }
        #endregion

        #region 绑定数据

        /// <summary>
        /// The source is cleared first; an IList with no items then leaves the grid unbound
        /// (DataSource null), while a non-list source such as a DataTable is bound whatever its row
        /// count. DelDataSource and AddDataSource rebind through this method, so removing the last
        /// item unbinds the grid.
        /// </summary>
        public void BindDataSource(Object dataSource)
        {
            DataSource = null;
            var list = dataSource as IList;
            if (list != null)
            {
                if (list.Count == 0) return;
            }
            DataSource = dataSource;
        }

        #endregion

        #region 获取选中值
        /// <summary>
        /// 获取选中行的数据
        /// 使用此方法必须确保第一列为要选中的值
        /// </summary>
        /// <returns></returns>
        public object[] GetAllSelectedItem()
        {
            // Reads column 0 of each entry in SelectedRows, in that collection's order. In the
            // default CellSelect mode, with only cells selected, it returns null; when the
            // row-number column has been inserted, column 0 holds the row numbers ("1", "2", and
            // so on).
            if (SelectedRows.Count > 0)
            {
                object[] ret = new object[SelectedRows.Count];
                for (int i = 0; i < SelectedRows.Count; i++)
                {
                    ret[i] = SelectedRows[i].Cells[0].Value;
                }
                return ret;
            }
            return null;
        }

        public object[] GetAllSelectedItem(string columnName)
        {
            // Returns null both when no rows are selected and when the column does not exist.
            if (SelectedRows.Count > 0)
            {
                if (!Columns.Contains(columnName))
                {
                    return null;
                }
                object[] ret = new object[SelectedRows.Count];
                for (int i = 0; i < SelectedRows.Count; i++)
                {
                    ret[i] = SelectedRows[i].Cells[columnName].Value;
                }
                return ret;
            }
            return null;
        }

        public object GetFirstSelectItem(string columnName)
        {
            // Takes the first entry of SelectedRows, which is not necessarily the topmost selected
            // row.
            var list = GetAllSelectedItem(columnName);
            if (list != null && list.Length > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 获取视图相应的单元格

        /// <summary>
        /// Returns the first column whose DataPropertyName matches according to the StringEquals
        /// extension, or null when none matches, which callers that read column.Index do not check.
        /// </summary>
        public DataGridViewColumn GetColumnByPropertyName(string dataPropertyName)
        {
            foreach (DataGridViewColumn item in Columns)
            {
                if (item.DataPropertyName.StringEquals(dataPropertyName))
                {
                    return item;
                }
            }
            return null;
        }

        public object GetCellValue(int rowIndex, int columnIndex)
        {
            // No bounds checks: an index out of range throws from the row or cell collection.
            var val = Rows[rowIndex].Cells[columnIndex].Value;
            return val;
        }

        public object GetCellValue(int rowIndex, string columnsName)
        {
            var val = Rows[rowIndex].Cells[columnsName].Value;
            return val;
        }
        public T GetCellValue<T>(DataGridViewCell cell)
        {
            // Uses the cell only for its row and column indexes, so the cell must belong to this
            // grid.
            return GetCellValue<T>(cell.RowIndex, cell.ColumnIndex);
        }
        /// <summary>
        /// Null and DBNull give default(T). Non-nullable value types go through Convert.ChangeType,
        /// and a failure also gives the default: a cell holding "12" gives 12 for int and "abc"
        /// gives 0. Reference types and Nullable&lt;T&gt;, whose default is null, take the plain
        /// cast, which throws when the boxed type does not match.
        /// </summary>
        public T GetCellValue<T>(int rowIndex, int columnIndex)
        {
            object val = GetCellValue(rowIndex, columnIndex);
            if (val == null || val == DBNull.Value) return default(T);
            if (default(T) is ValueType)
            {
                try
                {
                    return (T)Convert.ChangeType(val, typeof(T));
                }
                catch (Exception)
                {
                    return default(T);
                }
            }
            return (T)val;
        }
        public T GetCellValue<T>(int rowIndex, string columnName)
        {
            // Unlike the overload without a row index, an unknown column returns default(T)
            // instead of throwing.
            if (!Columns.Contains(columnName)) return default(T);
            var columnIndex = Columns[columnName].Index;
            return GetCellValue<T>(rowIndex, columnIndex);
        }
        public T GetCellValue<T>(string columnName)
        {
            // The column is looked up before the selection check, so an unknown column throws even
            // when nothing is selected.
            var columnIndex = Columns[columnName].Index;
            if (SelectedRows.Count == 0 && SelectedCells.Count == 0) return default(T);
            int rowIndex;
            // Prefers the first entry of SelectedRows and otherwise falls back to the row of the
            // first selected cell, the same rule as GetSelectedRowIndex.
            if (SelectedRows.Count > 0)
            {
                rowIndex = SelectedRows[0].Index;
            }
            else
            {
                rowIndex = SelectedCells[0].RowIndex;
            }

            return GetCellValue<T>(rowIndex, columnIndex);

        }

        public object GetCellValueByPropertyName(int rowIndex, string dataPropertyName)
        {
            // With a DataTable source it reads the named field from the table row at the same
            // index, bypassing grid columns. For other sources the column is looked up by
            // DataPropertyName, and a missing match has no null check.
            var column = GetColumnByPropertyName(dataPropertyName);
            var list = DataSource as DataTable;
            if (list != null)
            {
                return list.Rows[rowIndex][dataPropertyName];
            }
            else
                return GetCellValue(rowIndex, column.Index);
        }

        public T GetCellValueByPropertyName<T>(int rowIndex, string dataPropertyName)
        {
            // Same conversion rules as GetCellValue<T>(int, int): null and DBNull give default,
            // value types are converted, and other types are cast.
            object val = GetCellValueByPropertyName(rowIndex, dataPropertyName);
            if (val == null || val == DBNull.Value) return default(T);
            if (default(T) is ValueType)
            {
                try
                {
                    return (T)Convert.ChangeType(val, typeof(T));
                }
                catch (Exception)
                {
                    return default(T);
                }
            }
            return (T)val;
        }
        public T GetCellValueByPropertyName<T>(string dataPropertyName)
        {
            // GetSelectedRowIndex gives -1 when nothing is selected, and that value is passed on
            // unchanged.
            int rowIndex = GetSelectedRowIndex();
            return GetCellValueByPropertyName<T>(rowIndex, dataPropertyName);
        }
        #endregion

        #region 设置视图相应的单元格值
        public bool SetCellValue(int rowIndex, int columnIndex, object cellValue)
        {
            // Negative indexes and a column past the end return false, but rowIndex is not checked
            // against RowCount.
            if (rowIndex < 0 || columnIndex < 0 || Columns.Count <= columnIndex) return false;
            Rows[rowIndex].Cells[columnIndex].Value = cellValue;
            return true;
        }

        public bool SetCellValue(int rowIndex, string columnName, object cellValue)
        {
            // A missing column returns false before any index lookup.
            if (!Columns.Contains(columnName)) return false;
            var column = this.Columns[columnName];
            return SetCellValue(rowIndex, column.Index, cellValue);
        }

        public bool SetCellValueByPropertyName(int rowIndex, string dataPropertyName, object cellValue)
        {
            // GetColumnByPropertyName returns null when no column matches, and this overload
            // passes column.Index without checking for that.
            var column = GetColumnByPropertyName(dataPropertyName);

            return SetCellValue(rowIndex, column.Index, cellValue);
        }

        /// <summary>
        /// Writes only into the first entry of SelectedRows, so in CellSelect mode with only cells
        /// selected nothing is written. It still returns true whenever the grid has rows and the
        /// index is not negative.
        /// </summary>
        public bool SetCellValue(int columnIndex, object cellValue)
        {
            if (columnIndex < 0) return false;
            if (RowCount <= 0) return false;
            if (SelectedRows?.Count > 0)
            {
                SetCellValue(SelectedRows[0].Index, columnIndex, cellValue);
            }

            // EndEdit commits an edit that is in progress, so the grid does not keep an editing
            // control's value over the one just written.
            EndEdit();
            return true;
        }

        public bool SetCellValue(string columnName, object cellValue)
        {
            if (!Columns.Contains(columnName)) return false;
            var column = this.Columns[columnName];
            return SetCellValue(column.Index, cellValue);
        }

        /// <summary>
        /// Writes the same value into every row of the column through the index-checked
        /// SetCellValue, then commits with EndEdit.
        /// </summary>
        public bool SetCellValueAll(int columnIndex, object cellValue)
        {
            if (columnIndex < 0) return false;
            if (RowCount <= 0) return false;
            for (int i = 0; i < this.RowCount; i++)
            {
                SetCellValue(i, columnIndex, cellValue);
            }
            EndEdit();
            return true;
        }

        public bool SetCellValueAll(string colName, object cellValue)
        {
            if (!Columns.Contains(colName)) return false;
            var column = this.Columns[colName];
            return SetCellValueAll(column.Index, cellValue);
        }
        /// <summary>
        /// Unlike SetCellValueByPropertyName with a row index, this one checks for a missing column
        /// and returns false.
        /// </summary>
        public bool SetCellValueByPropertyName(string dataPropertyName, object cellValue)
        {
            var column = GetColumnByPropertyName(dataPropertyName);
            if (column == null) return false;
            return SetCellValue(column.Index, cellValue);
        }

        #endregion

        /// <summary>
        /// 1.如果colName包含在字段中: 
        /// 1-1.如果isRegexMatch=true,则使用colValue正则匹配
        /// 1-2.如果isRegexMatch=false,则curColValue.ToString()==colValue,匹配相等
        /// 2.如果colName不包含在字段中:turn false;
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="colValue"></param>
        /// <param name="isMultiSelect"></param>
        /// <param name="isRegexMatch">自定义正则表达式</param>
        /// <returns></returns>
        public bool SelectedRow(string colName, object colValue, bool isMultiSelect, out int rowIndex, bool isRegexMatch = false)
        {
            // Deselects previously selected rows before searching, whatever the outcome;
            // individually selected cells outside those rows are not touched.
            foreach (DataGridViewRow item in this.SelectedRows)
            {
                item.Selected = false;
            }
            rowIndex = -1;
            // rowIndex is already -1 here, so an unknown column reports both false and -1.
            if (!Columns.Contains(colName)) return false;

            // Turning MultiSelect on is permanent; it is not switched back afterwards.
            if (isMultiSelect && !MultiSelect)
            {
                this.MultiSelect = true;
            }

            bool hasSelect = false;//是否选中
            bool isSelected;
            for (int i = 0; i < this.Rows.Count; i++)
            {
                isSelected = false;
                object value = this.Rows[i].Cells[colName].Value;
                // Null cells never match, not even when colValue is null.
                if (value == null) continue;
                // Equals is type-sensitive: the string "5" does not equal an int cell holding 5,
                // and an int 5 does not equal a long 5. isRegexMatch gives a second chance by
                // matching the cell's text against colValue's text through RegexHelper.Check.
                if (colValue.Equals(value))
                {
                    isSelected = true;
                }
                else if (isRegexMatch)
                {
                    var reg = colValue.ToString();
                    if (RegexHelper.Check(value.ToString(), reg, true))
                    {
                        isSelected = true;
                    }
                }
                if (isSelected)
                {
                    hasSelect = true;
                    rowIndex = i;
                    this.Rows[i].Selected = true;
                    // In single mode the first match stops the scan; in multi mode every match is
                    // selected and rowIndex ends at the last one.
                    if (!isMultiSelect)
                    {
                        break;
                    }
                }
            }
            return hasSelect;
        }

        public bool SelectedRow(string colName, object colValue, bool isMultiSelect, bool isRegexMatch = false)
        {
            int rowIndex;
            // Discards the matched index; use the out overload or the int-returning one to get it.
            return SelectedRow(colName, colValue, isMultiSelect, out rowIndex, isRegexMatch);
        }

        /// <summary>
        /// Selects the first exact match and scrolls it to the top of the view. Returns its row
        /// index, or -1 when no row matches or the column does not exist.
        /// </summary>
        public int SelectedRow(string colName, object colValue)
        {
            int rowIndex;
            SelectedRow(colName, colValue, false, out rowIndex, false);
            if (rowIndex >= 0)
            {
                this.FirstDisplayedScrollingRowIndex = rowIndex;
            }
            return rowIndex;
        }

        /// <summary>
        /// Sets ReadOnly on every column but leaves the grid's own ReadOnly, set true in
        /// InitializeComponent, unchanged.
        /// </summary>
        public void SetColumnReadOnly(bool isReadOnly = true)
        {
            for (int i = 0; i < this.Columns.Count; i++)
            {
                this.Columns[i].ReadOnly = isReadOnly;
            }
        }

        /// <summary>
        /// 获取某一行的数据
        /// </summary>
        /// <returns></returns>
        public T GetSelectedRowData<T>(int rowIndex) where T : DataRow
        {
            // The row must be bound to a DataRowView, as with a DataTable or DataView source; the
            // explicit casts throw for other bound items and for a row type other than T. A
            // negative index returns null.
            if (rowIndex < 0) return default(T);
            DataRowView drv = (DataRowView)this.Rows[rowIndex].DataBoundItem;
            T dr = (T)drv.Row;
            return dr;
        }

        public T GetSelectedRowData<T>() where T : DataRow
        {
            // Uses the first selected row, or the row of the first selected cell.
            int rowIndex = GetSelectedRowIndex();
            return GetSelectedRowData<T>(rowIndex);
        }
        public DataRow GetSelectedRowData(int rowIndex)
        {
            return GetSelectedRowData<DataRow>(rowIndex);
        }

        public DataRow GetSelectedRowData()
        {
            int rowIndex = GetSelectedRowIndex();
            return GetSelectedRowData(rowIndex);
        }

        public T GetSelectedRowCell<T>(string colName)
        {
            // Passes the selected DataRow and the name to ReflectionHelper.GetPropertyValue, which
            // decides how the name is resolved.
            DataRow item = GetSelectedRowData();
            T val = ReflectionHelper.GetPropertyValue<T>(item, colName);
            return val;
        }
        public T GetSelectedRowCell<T>(int rowIndex, string colName)
        {
            DataRow item = GetSelectedRowData(rowIndex);
            T val = ReflectionHelper.GetPropertyValue<T>(item, colName);
            return val;
        }

        /// <summary>
        /// Collects row indexes from SelectedRows or, when there are none, the distinct rows of
        /// SelectedCells; for example, cells at (row 2, col 1), (row 2, col 3) and (row 5, col 1)
        /// give rows 2 and 5. Returns null when nothing is selected, otherwise one converted object
        /// per row.
        /// </summary>
        public T[] GetSelectedAllRow<T>() where T : class, new()
        {
            List<int> rowIndexList = new List<int>();
            if (SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow item in SelectedRows)
                {
                    rowIndexList.Add(item.Index);
                }
            }
            else
            {
                foreach (DataGridViewCell item in SelectedCells)
                {
                    if (rowIndexList.Contains(item.RowIndex))
                        continue;
                    else
                        rowIndexList.Add(item.RowIndex);
                }
            }
            if (rowIndexList.Count == 0)
                return null;

            T[] ret = new T[rowIndexList.Count];
            int ind = 0;
            foreach (int rowIndex in rowIndexList)
            {
                ret[ind++] = GetSelectedClassData<T>(rowIndex);
            }
            return ret;
        }

        /// <summary>
        /// 双缓冲，避免显示闪烁
        /// </summary>
        /// <param name="val"></param>
        public void SetDoubleBuffered(bool val)
        {
            // Exposes the protected DoubleBuffered property so callers can turn double buffering
            // on.
            this.DoubleBuffered = val;
        }


        /// <summary>
        /// 只对绑定的数据进行类型转换，不管是否有选中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public T GetSelectedClassData<T>(int rowIndex) where T : class,new()
        {
            // Out-of-range rows and unbound rows give null. A bound item that already is a T is
            // returned as is, so changes to it change the data source; any other item is copied
            // into a new T by ReflectionHelper, from the DataRow for a DataRowView.
            if (rowIndex < 0) return default(T);
            if (rowIndex >= Rows.Count) return default(T);
            var obj = Rows[rowIndex].DataBoundItem;
            if (obj == null) return default(T);
            T model;
            if (obj is T)
            {
                model = obj as T;
            }
            else if (this.Rows[rowIndex].DataBoundItem is DataRowView)
            {
                DataRowView drv = this.Rows[rowIndex].DataBoundItem as DataRowView;
                model = new T();
                ReflectionHelper.SetPropertyValue(model, drv.Row);
            }
            else
            {
                model = new T();
                ReflectionHelper.SetPropertyValue(model, obj);
            }
            // ClearChangedState is called on every EntityBase result, including a bound item
            // returned as is.
            EntityBase eb = model as EntityBase;
            if (eb != null)
            {
                eb.ClearChangedState();
            }
            return model;
        }
        /// <summary>
        /// Unlike the class overload, this one never converts: it succeeds only when the bound item
        /// is a T, and leaves model untouched when it returns false.
        /// </summary>
        public bool GetSelectedClassData<T>(int rowIndex, ref T model)
        {
            if (rowIndex < 0) return false;
            if (rowIndex >= Rows.Count) return false;
            var obj = Rows[rowIndex].DataBoundItem;
            if (obj == null) return false;
            if (obj is T)
            {
                model = (T)obj;
                return true;
            }
            else
                return false;
        }
        public bool GetSelectedClassData<T>(ref T model)
        {
            // Looks only at SelectedRows, so with only cells selected it returns false.
            if (SelectedRows.Count == 0) return false;
            var rowIndex = SelectedRows[0].Index;
            return GetSelectedClassData<T>(rowIndex, ref model);
        }
        /// <summary>
        /// Gives the first entry of SelectedRows, otherwise the row of the first selected cell, or
        /// -1 when nothing is selected; many other helpers pass this value straight on.
        /// </summary>
        public int GetSelectedRowIndex()
        {
            if (SelectedRows.Count == 0 && SelectedCells.Count == 0)
            {
                return -1;
            }
            else if (SelectedRows.Count > 0)
            {
                return SelectedRows[0].Index;
            }
            else
            {
                return SelectedCells[0].RowIndex;
            }
        }

        /// <summary>
        /// 只对绑定的数据进行类型转换，不管是否有选中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public T GetSelectedClassData<T>() where T : class,new()
        {
            // A result of -1 for no selection makes the overload with a row index return null.
            int rowIndex = GetSelectedRowIndex();
            return GetSelectedClassData<T>(rowIndex);
        }

        public bool GetSelectedClassData<T>(out T[] modelArr) where T : class,new()
        {
            // Reads SelectedRows only; each entry goes through the converting overload, so entries
            // may be null for unbound rows.
            if (SelectedRows.Count == 0)
            {
                modelArr = null;
                return false;
            }
            modelArr = new T[SelectedRows.Count];
            for (int i = 0; i < SelectedRows.Count; i++)
            {
                var rowIndex = SelectedRows[i].Index;
                modelArr[i] = GetSelectedClassData<T>(rowIndex);
            }
            return true;
        }

        /// <summary>
        /// 获取绑定的对象
        /// </summary>
        /// <returns></returns>
        public Object GetSelectedItemData(int rowIndex)
        {
            // Unwraps a DataRowView to its DataRow and returns any other bound item as is, or null
            // for an unbound row. Editor callbacks, button handlers, merge checks and brace groups
            // all get their row data from here.
            if (rowIndex < 0) return null;
            if (rowIndex >= Rows.Count) return null;
            var obj = Rows[rowIndex].DataBoundItem;
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                return drv.Row;
            }
            else
                return obj;
        }

        /// <summary>
        /// 获取绑定的对象
        /// </summary>
        /// <returns></returns>
        public Object GetSelectedItemData()
        {
            // Takes the row of the first selected cell; in FullRowSelect mode selected rows also
            // appear in SelectedCells.
            if (SelectedRows.Count == 0 && SelectedCells.Count == 0)
                return null;
            var rowIndex = SelectedCells[0].RowIndex;
            return GetSelectedItemData(rowIndex);
        }
        /// <summary>
        /// 清除选中的行
        /// </summary>
        public void ClearSelectedRows()
        {
            // ClearSelection already deselects everything; the loop below then goes over whatever
            // SelectedRows still reports.
            ClearSelection();
            if (SelectedRows == null) return;
            foreach (DataGridViewRow item in SelectedRows)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// 获取绑定的数据源
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="Predicate"></param>
        /// <returns></returns>
        public IEnumerable<TSource> GetDataSource<TSource>(Func<TSource, bool> predicate)
        {
            // Works only when DataSource is exactly a List<TSource>, otherwise it returns null.
            // The Where result is deferred, so it reads the live list when it is enumerated, not
            // at the moment of this call.
            List<TSource> list = DataSource as List<TSource>;
            if (list == null) return null;
            return list.Where<TSource>(predicate);
        }

        /// <summary>
        /// 判断数据源中是否存在
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="match"></param>
        /// <returns></returns>
        public bool DataSourceExists<TSource>(Predicate<TSource> match)
        {
            // Any other kind of source, or a list of another element type, gives false instead of
            // an exception.
            List<TSource> list = DataSource as List<TSource>;
            if (list == null) return false;
            return list.Exists(match);
        }
        public bool DelDataSource(Object item)
        {

            // IList.Remove matches by Equals and removes at most one item. The grid is rebound
            // through BindDataSource, which unbinds it when the list becomes empty, and true is
            // returned whether or not the item was found.
            IList list = DataSource as IList;
            if (list != null)
            {
                list.Remove(item);
                BindDataSource(list);
                this.Refresh();
                return true;
            }
            return false;
        }
        public bool DelDataSource<TSource>(Predicate<TSource> match)
        {
            // Rebinds only when at least one item was removed, so an unchanged list keeps the
            // current binding and selection.
            List<TSource> list = DataSource as List<TSource>;
            if (list == null) return false;
            var cnt = list.RemoveAll(match);
            if (cnt > 0)
            {
                BindDataSource(list);
                this.Refresh();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 不能判断新的实例，因为对象之间已分配了不同的地址
        /// 直接才用转换
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <param name="item"></param>
        /// <param name="isDesc"></param>
        /// <param name="onlyAdd"></param>
        /// <returns></returns>
        public bool AddDataSource<TSource>(Object item, bool isDesc = false, bool onlyAdd = false) where TSource : class, new()
        {
            // Only an item whose runtime type is exactly TSource is used directly; any other type,
            // including a subclass, is copied into a new TSource by ReflectionHelper.CopyObject,
            // so the list holds the copy. Both branches pass a TSource-typed value, so the calls
            // bind to the typed overload below.
            if (typeof(TSource) != item.GetType())
            {
                var model = new TSource();
                ReflectionHelper.CopyObject(model, item);
                return AddDataSource<TSource>(model, isDesc, onlyAdd);
            }
            else
            {
                return AddDataSource<TSource>(item as TSource, isDesc, onlyAdd);
            }
        }
        /// <summary>
        /// With no DataSource a new list is started. With isDesc the item goes first, otherwise
        /// last, and the new row is selected only in FullRowSelect mode. Without reload a grid that
        /// is already bound is not bound again: it only shows the new row.
        /// </summary>
        public bool AddDataSource<TSource>(TSource item, bool isDesc = false, bool onlyAdd = false, bool reload = true) where TSource : class, new()
        {
            // A new List<TSource> is created only when the grid is unbound; it becomes the source
            // through BindDataSource below.
            IList list;
            if (DataSource == null)
            {
                list = new List<TSource>();
            }
            else
            {
                list = DataSource as IList;
            }
            // A source that is not an IList, such as a DataTable, returns false without adding
            // anything.
            if (list == null) return false;
            if (isDesc)
            {
                list.Insert(0, item);
            }
            else
            {
                list.Add(item);
            }
            if (!onlyAdd)
            {
                // With reload set, or with no source yet, the list is rebound; otherwise the
                // CurrencyManager is refreshed so the new row appears while the existing binding
                // is kept.
                if (reload || DataSource == null) BindDataSource(list);
                else (BindingContext[DataSource] as CurrencyManager)?.Refresh();
                // Selection goes to the new row: index 0 for isDesc, else the last index, for
                // example index 3 after a fourth item is appended.
                if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    ClearSelection();
                    if (isDesc)
                        SetSelectedRowCore(0, true);
                    else
                        SetSelectedRowCore(list.Count - 1, true);
                }
            }
            return true;
        }
        /// <summary>
        /// With no source, the caller's list itself becomes the DataSource, so later changes to it
        /// are changes to the grid's data, and row 0 is selected whatever the SelectionMode.
        /// Otherwise the items are added to the existing IList and, unless onlyAdd is set, the list
        /// is rebound and the first or last row is selected.
        /// </summary>
        public bool AddDataSource<TSource>(List<TSource> itemList, bool isDesc = false, bool onlyAdd = false)
        {
            if (itemList == null) return false;
            if (DataSource == null)
            {
                DataSource = itemList;
                if (itemList.Count > 0)
                    SetSelectedRowCore(0, true);
                return true;
            }

            IList list = DataSource as IList;
            if (list == null) return false;
            if (isDesc)
            {
                // Each item is inserted at position 0 in turn, so the batch lands in reverse
                // order: adding [a, b, c] in front of [x] gives [c, b, a, x].
                foreach (var item in itemList)
                {
                    list.Insert(0, item);
                }
            }
            else
            {
                foreach (var item in itemList)
                {
                    list.Add(item);
                }
            }
            if (!onlyAdd)
            {
                BindDataSource(list);
                // An emptied list leaves the grid unbound after BindDataSource, so there is no row
                // to select.
                if (list.Count == 0) return true;
                if (isDesc)
                    SetSelectedRowCore(0, true);
                else
                    SetSelectedRowCore(list.Count - 1, true);
            }
            return true;
        }


        #region 选择值改变且单击单元格自定义事件
        /// <summary>
        /// Raised on a cell click only when the selection changed since the previous click; a click
        /// that does not change the selection does not raise it.
        /// </summary>
        [Description("当选中改变并且点击单元格时触发")]
        [Category("ZCGridView")]
        [Browsable(true)]
        public event DataGridViewCellEventHandler SelectionChangedAndCellClick;
        /// <summary>
        /// Clears the flag before invoking, so a handler that changes the selection sets it again
        /// for the next click.
        /// </summary>
        private void SetSelectionAndClickEvent(DataGridViewCellEventArgs e)
        {
            if (IsSelectChange)
            {
                IsSelectChange = false;
                SelectionChangedAndCellClick?.Invoke(this, e);
            }
        }
        #endregion


        #region 配置列

        /// <summary>
        /// Sets only the header text and DataPropertyName; no Name is set, so name-based helpers
        /// such as SetCellValue(string, ...) cannot find these columns unless the caller sets one.
        /// </summary>
        public static DataGridViewTextBoxColumn CreateTextBox(string text, string pName)
        {
            return new DataGridViewTextBoxColumn()
            {
                HeaderText = text,
                DataPropertyName = pName
            };
        }
        public static DataGridViewColumn CreateCheckBox(string text, string pName)
        {
            return new DataGridViewCheckBoxColumn()
            {
                HeaderText = text,
                DataPropertyName = pName
            };
        }
        /// <summary>
        /// Any value other than CheckBox, including unknown ones, produces a text box column.
        /// </summary>
        public DataGridViewColumn CreateColumn(DgvColumnType colType, string title, string columnName)
        {
            DataGridViewColumn col;
            switch (colType)
            {
                case DgvColumnType.CheckBox:
                    col = CreateCheckBox(title, columnName);
                    break;
                case DgvColumnType.TextBox:
                default:
                    col = CreateTextBox(title, columnName);
                    break;

            }
            col.DataPropertyName = columnName;
            return col;
        }
        public DataGridViewColumn CreateColumn(string colTypeStr, string title, string columnName)
        {
            DgvColumnType colType;
            // The value written to colType is used whatever the result of the conversion.
            EnumHelper.StringToEnum(colTypeStr, out colType);
            return CreateColumn(colType, title, columnName);
        }
        #endregion

        #region 输入编辑

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            // Only horizontal scrolling hides, and thereby commits, the open editor.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                this.InputEditHide();
            }
        }

        /// <summary>
        /// Opens the floating editor configured for the clicked column. Header clicks, unconfigured
        /// columns and a false EditVerifyHandle result do nothing, after any open editor has been
        /// hidden and committed. The editor is sized and placed over the cell, filled with its
        /// value, made visible and focused, and the row and column are selected.
        /// </summary>
        private void InputEditInit(int columnIndex, int rowIndex)
        {
            if (columnIndex < 0 || rowIndex < 0 || InputEditArgList.Count == 0) return;
            InputEditHide();
            InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == columnIndex);
            if (arg == null) return;

            EditText ctl = arg.InputControl;
            //验证是否打开编辑
            if (arg.EditVerifyHandle != null)
            {
                // The verify callback receives the row's data from GetSelectedItemData (a DataRow
                // or the bound object), not the cell value.
                var data = GetSelectedItemData(rowIndex);
                if (!arg.EditVerifyHandle(data))
                {
                    return;
                }
            }

            // 相应滚动
            // 以下操作目的,避免被输入控件遮盖
            if (this.FirstDisplayedScrollingRowIndex + 5 < rowIndex)
            {
                // Scrolls at most one row per opening: with row 10 first on screen, opening row 16
                // scrolls so row 11 is first, and opening row 0 scrolls back to the top. Columns
                // are handled the same way below.
                this.FirstDisplayedScrollingRowIndex++;
            }
            else if (rowIndex == 0)
            {
                this.FirstDisplayedScrollingRowIndex = 0;
            }
            if (this.FirstDisplayedScrollingColumnIndex + 5 < columnIndex)
            {
                this.FirstDisplayedScrollingColumnIndex++;
            }
            else if (columnIndex == 0)
            {
                this.FirstDisplayedScrollingColumnIndex = 0;
            }

            Rectangle rect = this.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            ctl.Size = rect.Size;
            // The cell rectangle is relative to the grid, and the editor's Parent is the grid's
            // Parent (set in SetInputEdit), so adding the grid's Location converts it to the
            // editor's coordinates.
            ctl.Left = rect.X + Location.X;
            ctl.Top = rect.Y + Location.Y;

            DataGridViewCell dgvc = Rows[rowIndex].Cells[columnIndex];
            // The cell stored in Tag is how the key, text and visibility handlers find the cell
            // and its InputEditArg.
            ctl.Tag = dgvc;

            // Remembered for SetInputEditNext and for the row data given to SetCellValueHandle at
            // commit.
            arg.LastRowIndex = rowIndex;

            EditNumber cn = ctl as EditNumber;
            if (cn != null)
            {
                decimal val;
                // A cell whose text does not parse as a decimal leaves the number editor's Value
                // unchanged.
                if (decimal.TryParse(dgvc.Value?.ToString(), out val))
                {
                    cn.Value = val;
                }
            }
            else
            {
                ctl.Text = dgvc?.Value?.ToString();
            }
            // The text is assigned while the editor is still hidden, so InputControl_TextChanged
            // ignores it; the dirty flag is reset only after the editor is shown.
            ctl.Visible = true;
            arg.TextChanaged = false;
            // An empty cell of a copy-top column starts with the value of the cell above, as a
            // change of the user's.
            if (arg.AllowCopyTop && string.IsNullOrEmpty(ctl.Text) && rowIndex > 0)
            {
                // The editor is visible at this point, so this assignment also raises TextChanged.
                ctl.Text = Rows[rowIndex - 1].Cells[columnIndex].Value?.ToString();
                arg.TextChanaged = !string.IsNullOrEmpty(ctl.Text);
            }
            (ctl as TextBox)?.SelectAll();
            // The editor has focus from here on, so the grid's own row and column selection below
            // does not take input.
            ctl.Focus();
            this.Rows[rowIndex].Selected = true;
            this.Columns[columnIndex].Selected = true;
        }
        /// <summary>
        /// Hides every configured editor. Each hide runs InputControl_VisibleChanged, which commits
        /// changed text, before SetDefault resets the control.
        /// </summary>
        private void InputEditHide()
        {
            foreach (var item in InputEditArgList)
            {
                item.InputControl.Visible = false;
                item.InputControl.SetDefault();
            }
        }

        /// <summary>
        /// 下一个打开input输入
        /// </summary>
        /// <param name="columnName"></param>
        public void SetInputEditNext(string columnName)
        {
            // The column must have been configured with SetInputEdit; the next row after the last
            // one edited wraps to 0, so from the last of 8 rows (index 7) it opens row 0.
            int colIndex = Columns[columnName].Index;
            InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == colIndex);
            var rIndex = arg.LastRowIndex + 1;
            if (rIndex >= RowCount) rIndex = 0;
            InputEditInit(arg.ColumnIndex, rIndex);
        }

        /// <summary>
        /// Only Enter is handled, and only for columns with EnterNext. Hiding the editor commits
        /// it, then the next cell is chosen. With edit columns 2 and 4 and the default mode, Enter
        /// at (row 3, col 4) opens (row 4, col 2) and stops at the last row. With mode 1, Enter on
        /// the last row of column 2 opens (row 0, col 4).
        /// </summary>
        private void InputControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                EditText ctl = sender as EditText;
                var dgvc = ctl.Tag as DataGridViewCell;


                InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == dgvc.ColumnIndex);
                if (arg.EnterNext)
                {
                    //在InputControl_VisibleChanged添加了实体变更事件,此处直隐藏InputControl
                    ctl.Visible = false;

                    // Both modes order candidates by column index, not by DisplayIndex, so moved
                    // columns are still visited in index order.
                    int rowIndex, colIndex;

                    if (InputEditSkipMode == 1)
                    {
                        rowIndex = dgvc.RowIndex + 1;
                        colIndex = dgvc.ColumnIndex;
                        if (rowIndex >= RowCount)
                        {
                            var nextCol = InputEditArgList.Where(s => s.ColumnIndex > arg.ColumnIndex)?.OrderBy(s => s.ColumnIndex).FirstOrDefault();
                            if (nextCol != null)
                            {
                                colIndex = nextCol.ColumnIndex;
                                rowIndex = 0;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        var nextCol = InputEditArgList.Where(s => s.ColumnIndex > arg.ColumnIndex)?.OrderBy(s => s.ColumnIndex).FirstOrDefault();
                        if (nextCol != null)
                        {
                            colIndex = nextCol.ColumnIndex;
                            rowIndex = dgvc.RowIndex;
                        }
                        else
                        {
                            // Wraps to the lowest configured column index of the next row.
                            colIndex = InputEditArgList.Min(s => s.ColumnIndex);
                            rowIndex = dgvc.RowIndex + 1;
                            if (rowIndex >= RowCount)
                            {
                                return;
                            }
                        }
                    }
                    // InputEditInit hides every editor again; the one just hidden produces no
                    // second commit because it is already invisible.
                    InputEditInit(colIndex, rowIndex);
                }
            }
        }
        /// <summary>
        /// Commits only on hide, only when the column has a SetCellValueHandle and the text
        /// changed. The handle receives the row data for LastRowIndex and the editor; returning
        /// false skips writing to the cell, leaving the handle to apply the change itself.
        /// </summary>
        private void InputControl_VisibleChanged(object sender, EventArgs e)
        {
            EditText ctl = sender as EditText;
            if (!ctl.Visible)
            {
                var dgvc = ctl.Tag as DataGridViewCell;
                InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == dgvc.ColumnIndex);
                if (arg.SetCellValueHandle != null && arg.TextChanaged)
                {
                    var obj = GetSelectedItemData(arg.LastRowIndex);
                    if (!arg.SetCellValueHandle(obj, ctl))
                    {
                        return;
                    }
                    EditNumber cn = ctl as EditNumber;
                    if (cn != null)
                    {
                        // In the bound property's type: Mono's grid does not convert a bound value
                        // (Decimal to Int32 throws there).
                        var item = Rows[dgvc.RowIndex].DataBoundItem;
                        // Converts to the bound property's type, with Nullable unwrapped: a bound
                        // int? property takes 5 for an editor value of 5.0m, and
                        // Convert.ChangeType turns 2.5m into 2 because it rounds to even.
                        var type = item == null ? null : TypeDescriptor.GetProperties(item)[Columns[dgvc.ColumnIndex].DataPropertyName]?.PropertyType;
                        type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
                        dgvc.Value = type == null ? cn.Value : Convert.ChangeType(cn.Value, type);
                    }
                    else
                    {
                        // Text editors write their text as a string, whatever the column's type.
                        dgvc.Value = ctl.Text;
                    }
                    // EndEdit commits the written value through the grid's edit path.
                    EndEdit();
                }
            }
        }
        private void InputControl_TextChanged(object sender, EventArgs e)
        {
            EditText ctl = sender as EditText;
            // Text set while hidden, as InputEditInit does when loading a cell, does not count as
            // a change.
            if (!ctl.Visible) return;
            var dgvc = ctl.Tag as DataGridViewCell;
            if (dgvc == null || dgvc.RowIndex < 0) return;
            InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == dgvc.ColumnIndex);
            arg.TextChanaged = true;
        }


        /// <summary>
        /// 设置输入编辑
        /// </summary>
        /// <param name="columnName">更新编辑控件的列</param>
        /// <param name="editControl">为该列配置的编辑控件</param>
        /// <param name="SetCellValue">用户验证并设置单元格值</param>
        /// <param name="EditVerify">编辑前验证,可以空</param>
        /// <param name="enterNext">敲击回车是否移到下一个单元格并打开输入编辑</param>
        /// <param name="allowCopyTop">空单元格打开编辑时带入上一行的值</param>
        public void SetInputEdit(string columnName, EditText editControl, Func<object, EditText, bool> SetCellValue, Func<object, bool> EditVerify = null, bool enterNext = true, bool allowCopyTop = false)
        {
            // An unknown column shows a message box instead of throwing and leaves the
            // configuration unchanged.
            if (!Columns.Contains(columnName))
            {
                MessageBox.Show("GridView 不包含列 " + columnName);
                return;
            }
            editControl.Visible = false;
            editControl.AutoSize = false;
            // The editor floats over the grid as a sibling control, so the grid must already sit
            // in its container when this runs; the Parent it has at this moment is used.
            editControl.Parent = this.Parent;
            editControl.BringToFront();
            // Each handler is detached before it is attached, so configuring the same control
            // again does not subscribe twice.
            editControl.KeyDown -= InputControl_KeyDown;
            editControl.KeyDown += InputControl_KeyDown;
            editControl.VisibleChanged -= InputControl_VisibleChanged;
            editControl.VisibleChanged += InputControl_VisibleChanged;
            editControl.TextChanged -= InputControl_TextChanged;
            editControl.TextChanged += InputControl_TextChanged;
            var colIndex = Columns[columnName].Index;
            // The index is moved by one for the row number column, which is inserted at position 0
            // at the first data binding, when that column is not there yet.
            if (DisplayRowNo && DisplayRowNoStyle == RowNoStyle.CustomColumn && !Columns.Contains(RowNoColumnName))
            {
                colIndex += 1;
            }
            // Configuring a column again replaces the entry's settings, resets LastRowIndex and
            // keeps one entry for that column index.
            InputEditArg arg = InputEditArgList.Find(s => s.ColumnIndex == colIndex);
            if (arg == null)
            {
                arg = new InputEditArg();
                arg.ColumnIndex = colIndex;
                InputEditArgList.Add(arg);
            }
            arg.InputControl = editControl;
            arg.EnterNext = enterNext;
            arg.AllowCopyTop = allowCopyTop;
            arg.LastRowIndex = -1;
            arg.EditVerifyHandle = EditVerify;
            arg.SetCellValueHandle = SetCellValue;
        }

        /// <summary>
        /// Wraps the typed callbacks; the row data is passed with an as-cast, so callbacks receive
        /// null when the row holds another type, such as a DataRow when TRowData is a class.
        /// </summary>
        public void SetInputEdit<TRowData>(string columnName, EditText editControl, Func<TRowData, EditText, bool> SetCellValue, Func<TRowData, bool> EditVerify = null, bool enterNext = true, bool allowCopyTop = false) where TRowData : class, new()
        {
            Func<object, bool> fObjectEditVerify = null;
            if (EditVerify != null)
            {
                fObjectEditVerify = (model) => EditVerify(model as TRowData);
            }
            SetInputEdit(columnName, editControl, (model, ctl) => SetCellValue(model as TRowData, ctl), fObjectEditVerify, enterNext, allowCopyTop);
        }

        /// <summary>
        /// Per-column editor state. TextChanaged is the dirty flag set by the text handler and
        /// tested before a commit; LastRowIndex is the row last opened.
        /// </summary>
        public class InputEditArg
        {
            public EditText InputControl { get; set; }
            public int ColumnIndex { get; set; }
            public int LastRowIndex { get; set; }
            public Func<object, bool> EditVerifyHandle { get; set; }
            public bool EnterNext { get; set; }
            public bool AllowCopyTop { get; set; }
            public Func<object, EditText, bool> SetCellValueHandle { get; set; }
            public bool TextChanaged { get; set; }
        }
        #endregion


        #region Drag-Move
        public void SetDropMove<TData>(Action<TData, TData> DropMoveHandle) where TData : class, new()
        {
            // Column index -1 makes drags start and end on the row headers.
            SetDropMove<TData>(-1, DropMoveHandle);
        }
        public void SetDropMove<TData>(int columnIndex, Action<TData, TData> DropMoveHandle) where TData : class, new()
        {
            // The row indexes are turned into objects through GetSelectedClassData, so the
            // callback gets the bound items when they are TData, otherwise converted copies.
            SetDropMove(columnIndex, (int mRowIndex, int tRowIndex) =>
             {
                 var needMoveData = GetSelectedClassData<TData>(mRowIndex);
                 var tatgetData = GetSelectedClassData<TData>(tRowIndex);
                 DropMoveHandle(needMoveData, tatgetData);
             });
        }
        /// <summary>
        /// Only one drag handler is kept; each SetDropMove call replaces it together with the drag
        /// column.
        /// </summary>
        Action<int, int> OnDropMoveHandle;

        public void SetDropMove(int columnIndex, Action<int, int> DropMoveHandle)
        {
            this.DropMoveColumnIndex = columnIndex;
            OnDropMoveHandle = DropMoveHandle;
            // Detaching first keeps repeated SetDropMove calls from firing the handlers more than
            // once.
            this.MouseUp -= Dgv_MouseUp;
            this.MouseUp += Dgv_MouseUp;
            this.CellMouseDown -= Dgv_CellMouseDown;
            this.CellMouseDown += Dgv_CellMouseDown;
            this.CellMouseUp -= Dgv_CellMouseUp;
            this.CellMouseUp += Dgv_CellMouseUp;
        }

        private void Dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The handler gets (start row, drop row) only when the release is in the drag column
            // on another row and a drag is recorded: pressing on row 1 and releasing on row 4
            // calls it with (1, 4). Nothing moves by itself; the handler must change the data.
            if (RowCount >= 2
                && e.ColumnIndex == DropMoveColumnIndex
                && e.RowIndex >= 0
                && DropMoveRowIndex >= 0
                && e.RowIndex != DropMoveRowIndex)
            {
                OnDropMoveHandle(DropMoveRowIndex, e.RowIndex);
            }
        }

        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A drag starts only in the configured column of a grid with at least two rows; the
            // hand cursor shows that it is active.
            if (RowCount >= 2
               && e.ColumnIndex == DropMoveColumnIndex
               && e.RowIndex >= 0)
            {
                Cursor = Cursors.Hand;
                DropMoveRowIndex = e.RowIndex;
            }
        }

        private void Dgv_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse release on the grid clears the drag start and restores the cursor.
            DropMoveRowIndex = -1;
            Cursor = Cursors.Default;
        }
        #endregion

        #region 按钮列

        public DataGridViewButtonColumn AddButtonColumn<TModel>(string colName, Action<TModel> OnClickHandle) where TModel : class, new()
        {
            // The clicked row's data is passed with an as-cast, so a row holding another type
            // reaches the handler as null.
            return AddButtonColumn(colName, (m, e) => OnClickHandle(m as TModel));
        }
        public DataGridViewButtonColumn AddButtonColumn<TModel>(string colName, Action<TModel, DataGridViewCellEventArgs> OnClickHandle) where TModel : class, new()
        {
            return AddButtonColumn(colName, (m, e) => OnClickHandle(m as TModel, e));
        }

        /// <summary>
        /// Appends an unbound button column whose caption is the column name, shown through
        /// NullValue because the cells hold no value. The column's Name is the key that
        /// SetButtonClickEvent uses to find the handler.
        /// </summary>
        public DataGridViewButtonColumn AddButtonColumn(string colName, Action<Object, DataGridViewCellEventArgs> OnClickHandle)
        {
            var btn = new DataGridViewButtonColumn();
            btn.HeaderText = string.Empty;
            btn.Text = colName;
            btn.Name = colName;
            btn.DefaultCellStyle.NullValue = colName;
            var colIndex = Columns.Add(btn);
            this.ButtonColumnList[colName] = new ButtonColumnArg()
            {
                ColumnName = colName,
                ColumnIndex = colIndex,
                OnClickHandle = OnClickHandle
            };
            return btn;
        }

        private void SetButtonClickEvent(DataGridViewCellEventArgs e)
        {
            // Header clicks and row-header clicks do not trigger button handlers.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            if (ButtonColumnList == null) return;
            // Any click on a cell of a registered column runs the handler, with the row's data
            // from GetSelectedItemData.
            string colName = this.Columns[e.ColumnIndex].Name;
            if (!ButtonColumnList.ContainsKey(colName)) return;
            var val = GetSelectedItemData(e.RowIndex);

            ButtonColumnList[colName].OnClickHandle?.Invoke(val, e);

        }

        private class ButtonColumnArg
        {
            public int ColumnIndex { get; set; }
            public string ColumnName { get; set; }
            public Action<Object, DataGridViewCellEventArgs> OnClickHandle;
        }
        #endregion


        #region CheckBox单元格自动更改

        /// <summary>
        /// When on, a single click on a checkbox cell flips its value through SetCellValueEvent,
        /// apart from the grid's own checkbox handling.
        /// </summary>
        [Description("单元格点击是否对CheckBox进行赋值")]
        [Category("EvtaVia.GridView")]
        [Browsable(true)]
        public bool CheckBoxCellClick { get; set; }

        private void SetCheckBoxCellClickEvent(DataGridViewCellEventArgs e)
        {
            // Only columns of type DataGridViewCheckBoxColumn that are not read-only are toggled.
            if (!CheckBoxCellClick) return;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                var dgvcc = this.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
                if (dgvcc != null)
                {
                    if (dgvcc.ReadOnly) return;
                    // Missing TrueValue and FalseValue are set to true and false on the column
                    // itself, and they stay set after this click.
                    if (dgvcc.TrueValue == null) dgvcc.TrueValue = true;
                    if (dgvcc.FalseValue == null) dgvcc.FalseValue = false;
                    var val = GetCellValue(e.RowIndex, e.ColumnIndex);
                    // A null cell value does not equal TrueValue, so an empty checkbox cell is
                    // set to TrueValue when clicked.
                    if (dgvcc.TrueValue.Equals(val))
                    {
                        SetCellValue(e.RowIndex, e.ColumnIndex, dgvcc.FalseValue);
                    }
                    else
                    {
                        SetCellValue(e.RowIndex, e.ColumnIndex, dgvcc.TrueValue);
                    }
                    // EndEdit commits the flipped value.
                    EndEdit();
                }
            }
        }

        #endregion

        #region 垂直合并

        /// <summary>
        /// Selects how DisplayRowNo shows numbers: Header paints them in the row headers,
        /// CustomColumn inserts a number column.
        /// </summary>
        public enum RowNoStyle
        {
            Header,
            CustomColumn,

            // The same two styles under the names the designers of the parts use.
            RowHeader = Header,
            HeaderCell = Header,
            Custom = CustomColumn,
            CustomCellBackColor = CustomColumn,
            End = CustomColumn,
            Multi = CustomColumn
        }

        /// <summary>
        /// Values of InputEditSkipMode under the names the designers use: 0 moves right across
        /// the row, then to the next row.
        /// </summary>
        public static class SkipMode
        {
            /// <summary>
            /// The default InputEditSkipMode value; InputEditStyle.NewRowSkip below carries the
            /// same 0.
            /// </summary>
            public const int None = 0;
        }

        public static class InputEditStyle
        {
            public const int NewRowSkip = 0;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // DrawCell runs before base so that the Handled flag it sets makes the grid skip its
            // default drawing of merged cells, while CellPainting subscribers still get the event
            // through base.
            DrawCell(e);
            base.OnCellPainting(e);
        }

        /// <summary>
        /// 添加单元格合并列,用于自动合并当前列值相等的连续行
        /// </summary>
        /// <param name="scheme"></param>
        public void AddMergeColumn(CellMergeScheme scheme)
        {
            // A scheme for a column that already has one is ignored, so the first scheme
            // registered for a column stays in effect.
            if (CellMergeList.Exists(s => s.ColumnName == scheme.ColumnName)) return;
            CellMergeList.Add(scheme);

        }

        /// <summary>
        /// 添加单元格合并列,用于自动合并当前列值相等的连续行;
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="nullMerge">是否合并NULL</param>
        public void AddMergeColumn(string colName, bool nullMerge = false)
        {
            // No custom check, fixed text or click callback: cells merge on equal values alone.
            AddMergeColumn<object>(colName, null, null, null, nullMerge);
        }

        /// <summary>
        /// 添加单元格合并列,用于自动合并当前列值相等的连续行
        /// </summary>
        /// <param name="colName">列名</param>
        /// <param name="MergeVerify">自定义验证方法:返回true合并行,返回false不合并</param>
        /// <param name="fixedText">固定显示文本:为空则显示单元格值</param>
        /// <param name="MergeCellClick">合并行选中后回调</param>
        /// <param name="nullMerge">是否合并NULL</param>
        public void AddMergeColumn<TRowData>(string colName, Func<TRowData, TRowData, bool> MergeVerify, string fixedText = null,
             Action<TRowData> MergeCellClick = null, bool nullMerge = false) where TRowData : class, new()
        {
            // The check and the click callback receive row data from GetSelectedItemData cast to
            // TRowData, so they see null when the rows hold another type.
            if (CellMergeList.Exists(s => s.ColumnName == colName)) return;
            CellMergeScheme scheme = new CellMergeScheme()
            {
                ColumnName = colName,
                NullMerge = nullMerge,
                FixedText = fixedText
            };
            if (MergeVerify != null)
            {
                scheme.MergeModelVerifyHandle = (sObj, tObj) => MergeVerify(sObj as TRowData, tObj as TRowData);
            }
            if (MergeCellClick != null)
            {
                scheme.MergeCellClickHandle = (obj) => MergeCellClick(obj as TRowData);
            }
            CellMergeList.Add(scheme);
        }


        /// <summary>
        /// For every painted cell of a merged column it counts the equal neighbours below and
        /// above; a lone cell is painted normally. For a run it records the run, fills the
        /// background and draws one text centered over the whole run, then draws a bottom border on
        /// the last row and a right border on every row. Example: height 22, run of 3, middle row
        /// (upCount 1) draws text at Y = top − 22 + (66 − textHeight) / 2.
        /// </summary>
        private void DrawCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || RowCount == 0) return;
            if (CellMergeList.Count == 0) return;
            var scheme = CellMergeList.Find(s => s.ColumnName == Columns[e.ColumnIndex].Name);
            if (scheme == null) return;

            int upCount = 0;
            int downCount = 0;
            int rowCount = 0;
            // Run records are rebuilt from scratch whenever row 0 is painted.
            if (e.RowIndex == 0)
                scheme.RowSpan.Clear();
            //先向下
            for (int i = e.RowIndex + 1; i < Rows.Count; i++)
            {
                // Every row of a run compares against the painted cell, so one differing value
                // ends the run in that direction.
                if (scheme.MergeCellVerify(Rows[i].Cells[e.ColumnIndex], Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    downCount++;
                }
                else
                {
                    break;
                }
            }
            for (int i = e.RowIndex - 1; i >= 0; i--)
            {
                if (scheme.MergeCellVerify(Rows[i].Cells[e.ColumnIndex], Rows[e.RowIndex].Cells[e.ColumnIndex]))
                {
                    upCount++;
                }
                else
                {
                    break;
                }
            }
            rowCount = downCount + upCount + 1;
            if (rowCount == 1) return;
            // Recording the run from its first to its last row lets MergeSelected find all of it
            // when any of its cells is clicked.
            scheme.AddRowSpan(e.RowIndex - upCount, e.RowIndex + downCount);
            //重绘此列背景
            var b = new SolidBrush(scheme.BackColor);
            e.Graphics.FillRectangle(b, e.CellBounds);

            #region 绘制文本

            //自定义显示文本
            var text = scheme.FixedText ?? e.Value?.ToString();
            // The text is measured twice with the same font, once for its width and once for its
            // height; the vertical centering assumes every row in the run has this cell's height.
            int textWidth = (int)e.Graphics.MeasureString(text, e.CellStyle.Font).Width;
            int textHeight = (int)e.Graphics.MeasureString(text, e.CellStyle.Font).Height;
            int colWidth = e.CellBounds.Width;
            int colHeight = e.CellBounds.Height;

            var fontBash = new SolidBrush(scheme.FontColor);
            e.Graphics.DrawString(text, e.CellStyle.Font, fontBash,
                e.CellBounds.X + (colWidth - textWidth) / 2,
                e.CellBounds.Y - colHeight * upCount + (colHeight * rowCount - textHeight) / 2);

            #endregion

            #region 绘制线

            Pen pen = new Pen(GridColor);
            // Only the last row of a run gets a bottom line, so merged rows show no horizontal
            // borders between them.
            if (downCount == 0)
            {
                //绘制外边框线
                e.Graphics.DrawLine(pen,
               e.CellBounds.Left,
               e.CellBounds.Bottom - 1,
               e.CellBounds.Right - 1,
               e.CellBounds.Bottom - 1);
            }

            // Every merged cell gets its right border, since the default border drawing is
            // skipped.
            e.Graphics.DrawLine(pen,
            e.CellBounds.Right - 1,
            e.CellBounds.Top,
            e.CellBounds.Right - 1,
            e.CellBounds.Bottom);


            #endregion

            // Handled stops the grid's default painting of this cell; the brushes and pen are
            // disposed only on this path, because single cells return before any are created.
            e.Handled = true;
            b.Dispose();
            fontBash.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// On a click in a merged column, selects every row of the run recorded at the last paint:
        /// whole rows in FullRowSelect mode, otherwise the visible cells of the clicked column and
        /// its immediate neighbours (clicking column 3 selects columns 2 to 4). Then it passes the
        /// clicked row's data to MergeCellClickHandle.
        /// </summary>
        private void MergeSelected(DataGridViewCellEventArgs e)
        {
            if (CellMergeList.Count == 0)
                return;
            if (e.ColumnIndex < 0) return;
            string colName = Columns[e.ColumnIndex].Name;
            var scheme = CellMergeList.Find(s => s.ColumnName == colName);
            if (scheme == null) return;
            if (e.RowIndex < 0) return;
            var selRowIndexArr = scheme.GetRowIndex(e.RowIndex);
            // A row outside any recorded run, or a run not painted yet, selects nothing extra and
            // skips the callback.
            if (selRowIndexArr == null || selRowIndexArr.Length == 0) return;
            for (int rowIndex = 0; rowIndex < RowCount; rowIndex++)
            {
                if (!selRowIndexArr.Contains(rowIndex))
                    continue;
                if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    Rows[rowIndex].Selected = true;
                }
                else
                {
                    var minColumn = e.ColumnIndex - 1;
                    var maxColumn = e.ColumnIndex + 1;
                    for (int colIndex = minColumn; colIndex <= maxColumn; colIndex++)
                    {
                        if (colIndex >= ColumnCount)
                            continue;
                        if (colIndex < 0) continue;
                        var cell = Rows[rowIndex].Cells[colIndex];
                        if (!cell.Visible) continue;
                        cell.Selected = true;
                    }
                }
            }
            if (scheme.MergeCellClickHandle != null)
            {
                var obj = GetSelectedItemData(e.RowIndex);
                scheme.MergeCellClickHandle(obj);
            }
        }

        /// <summary>
        /// 自定义合并参数
        /// </summary>
        public class CellMergeScheme
        {
            /// <summary>
            /// Name of the grid column to merge; DrawCell and MergeSelected match it against
            /// Columns[i].Name.
            /// </summary>
            public string ColumnName { get; set; }
            public string FixedText { get; set; }

            /// <summary>
            /// Extra check run only after the cell values are equal; it gets both rows' data and a
            /// false result keeps them apart.
            /// </summary>
            public Func<object, object, bool> MergeModelVerifyHandle { get; set; }
            /// <summary>
            /// Runs are broken by null values unless NullMerge is set. With NullMerge, a null cell
            /// value is compared as an empty string.
            /// </summary>
            public bool MergeCellVerify(DataGridViewCell srcCell, DataGridViewCell tarCell)
            {
                // Equality uses Equals, so it is type-sensitive; with NullMerge a null cell counts
                // as "", and therefore merges with a neighbour holding an empty string.
                if (!NullMerge
                    && (srcCell.Value == null || tarCell.Value == null))
                {
                    return false;
                }
                object srcVal = srcCell.Value ?? string.Empty;
                object tarVal = tarCell.Value ?? string.Empty;
                if (srcVal.Equals(tarVal))
                {
                    // The grid is taken from the cell itself, so the custom check gets row data
                    // through that grid's GetSelectedItemData.
                    var gridView = srcCell.DataGridView as GridView;
                    if (MergeModelVerifyHandle != null)
                    {
                        var sObj = gridView.GetSelectedItemData(srcCell.RowIndex);
                        var tObj = gridView.GetSelectedItemData(tarCell.RowIndex);
                        return MergeModelVerifyHandle(sObj, tObj);
                    }
                    else return true;
                }
                else return false;
            }
            /// <summary>
            /// Gives every row from sRowIndex to eRowIndex one shared id, reusing the id of any row
            /// already recorded in that range so that repainting the rows of a run keeps one id.
            /// Painting row 2 of rows 1 to 3 records id A for all three; painting row 3 later finds
            /// row 1 with A and writes A again.
            /// </summary>
            public void AddRowSpan(int sRowIndex, int eRowIndex)
            {
                string sign = null;
                foreach (var item in RowSpan)
                {
                    if (item.Key >= sRowIndex && item.Key <= eRowIndex)
                    {
                        sign = item.Value;
                        break;
                    }
                }
                if (sign == null)
                    sign = Guid.NewGuid().ToString();
                for (int i = sRowIndex; i <= eRowIndex; i++)
                {
                    RowSpan[i] = sign;
                }
            }
            /// <summary>
            /// Same effect as the RowSpan.Clear call DrawCell makes when row 0 is painted.
            /// </summary>
            public void ClearRowSpan()
            {
                RowSpan.Clear();
            }

            /// <summary>
            /// Returns every row sharing the id of rowIndex, in dictionary order, or null when that
            /// row is in no recorded run.
            /// </summary>
            public int[] GetRowIndex(int rowIndex)
            {
                if (!RowSpan.ContainsKey(rowIndex)) return null;
                var sign = RowSpan[rowIndex];
                var ret = RowSpan.Where(s => s.Value == sign).Select(s => s.Key).ToArray();
                return ret;
            }
            /// <summary>
            /// Off by default, so a null cell breaks a run instead of merging.
            /// </summary>
            public bool NullMerge { get; set; } = false;
            /// <summary>
            /// Background fill and text color used only for merged runs; single cells keep their
            /// normal style.
            /// </summary>
            public Color BackColor { get; set; } = Color.MintCream;
            public Color FontColor { get; set; } = Color.Green;

            /// <summary>
            /// 行索引,对应的标识
            /// </summary>
            public Dictionary<int, string> RowSpan { get; } = new Dictionary<int, string>();

            /// <summary>
            /// Called by MergeSelected with the clicked row's data after the run has been selected.
            /// </summary>
            public Action<Object> MergeCellClickHandle { get; set; }
        }

        #endregion

        #region 花括号

        /// <summary>
        /// Maps a grid column name to the property whose value defines the groups; it stays null
        /// until AddBraceGroup is first called.
        /// </summary>
        private Dictionary<string, string> BraceGroupConf { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Braces are drawn after base.OnPaint so they appear on top of the painted cells.
            base.OnPaint(e);
            DrawBraceGroup(e);
        }
        /// <summary>
        /// 添加成组分类列,将选择属性值相等的多行进行成组
        /// </summary>
        /// <param name="groupColumnName"></param>
        /// <param name="groupPropertyName"></param>
        public void AddBraceGroup(string groupColumnName, string groupPropertyName)
        {
            // Adding a column again replaces its property name; each column can have one brace
            // group.
            if (BraceGroupConf == null)
                BraceGroupConf = new Dictionary<string, string>();
            BraceGroupConf[groupColumnName] = groupPropertyName;
        }

        /// <summary>
        /// For each configured column, scans all rows and draws a brace beside every run of two or
        /// more consecutive rows with the same non-empty property value; the column must exist.
        /// With values A, A, B, C, C braces cover rows 0–1 and 3–4, and B alone gets none.
        /// </summary>
        private void DrawBraceGroup(PaintEventArgs e)
        {
            if (BraceGroupConf == null || BraceGroupConf.Count == 0) return;
            int startRowIndex;
            string g;

            foreach (var braceGroup in BraceGroupConf)
            {
                startRowIndex = -1;
                g = null;
                string colName = braceGroup.Key;
                string propertyName = braceGroup.Value;

                var columnIndex = Columns[colName].Index;

                for (int i = 0; i < RowCount; i++)
                {
                    var row = GetSelectedItemData(i);
                    // The value is read from the row data of GetSelectedItemData by property name,
                    // then compared as text.
                    var n = ReflectionHelper.GetPropertyValue(row, propertyName)?.ToString();

                    if (n.IsNotEmpty() && startRowIndex == -1)
                    {
                        g = n;
                        startRowIndex = i;
                    }
                    else if (startRowIndex < 0)
                    {
                        continue;
                    }
                    else if (!n.StringEquals(g))
                    {
                        // A run ends at the first different value and gets a brace only when it
                        // spans two or more rows; an empty value ends the run without starting a
                        // new one.
                        if (i - startRowIndex > 1)
                        {
                            //draw
                            DrawBrace(startRowIndex, i - 1, columnIndex, e);
                        }
                        //new brace
                        if (n.IsNotEmpty())
                        {
                            startRowIndex = i;
                            g = n;
                        }
                        else
                        {
                            startRowIndex = -1;
                            g = null;
                        }

                    }
                }
                // last brace
                if (startRowIndex >= 0
                    && RowCount - startRowIndex > 1)
                {
                    // A run that reaches the last row is closed here, since the loop only closes
                    // runs when a different value appears.
                    DrawBrace(startRowIndex, RowCount - 1, columnIndex, e);
                }
            }

        }
        /// <summary>
        /// Draws a 3-pixel blue-violet brace 6 pixels left of the column's cells: an arc at the
        /// top, a line down to a tip that points left by one pen width at the middle, back, a line
        /// down and an arc at the bottom. With the top at Y 40 and the bottom at Y 100 the middle
        /// is 70, p1 is at 67, the tip at 70 and p4 at 73.
        /// </summary>
        public void DrawBrace(int startRowIndex, int endRowIndex, int columnIndex, PaintEventArgs e)
        {
            //创建笔对象
            Pen mypen = new Pen(Color.FromArgb(0, 0, 0), 3f);
            // The color given to the constructor is replaced at once; the width of 3 sets the tip
            // depth, the arc size (12) and the offset from the cells.
            mypen.Color = Color.BlueViolet;
            //设置线型
            mypen.DashStyle = DashStyle.Solid;
            // Positions come from GetCellDisplayRectangle, which gives empty rectangles for rows
            // that are not on screen, so braces are laid out from the rows' current display.
            Graphics g = e.Graphics;

            var lx = this.GetCellDisplayRectangle(columnIndex, startRowIndex, false).X - 2 * mypen.Width;
            var ly = this.GetCellDisplayRectangle(columnIndex, startRowIndex, false).Y;
            var rx = this.GetCellDisplayRectangle(columnIndex, endRowIndex, false).X - 2 * mypen.Width;
            var ry = this.GetCellDisplayRectangle(columnIndex, endRowIndex, false).Y + this.GetCellDisplayRectangle(columnIndex, endRowIndex, false).Height;
            PointF p1 = new PointF(lx, ly + (ry - ly) / 2 - mypen.Width);
            // p2 and p3 are the same point, the tip of the brace, where the upper and lower halves
            // meet.
            PointF p2 = new PointF(lx - mypen.Width, ly + (ry - ly) / 2);
            PointF p3 = new PointF(lx - mypen.Width, ly + (ry - ly) / 2);
            PointF p4 = new PointF(lx, ly + (ry - ly) / 2 + mypen.Width);
            using (GraphicsPath path = new GraphicsPath())
            {
                RectangleF downRight = new RectangleF(lx, ly, 4 * mypen.Width, 4 * mypen.Width);
                path.AddArc(downRight, -90, -90);

                PointF[] pleftup = { new PointF(lx, ly + 2 * mypen.Width), p1 };
                path.AddLine(pleftup[0], pleftup[1]);
                PointF[] plfp2 = { p1, p2 };
                path.AddLine(plfp2[0], plfp2[1]);

                PointF[] pleftdown = { p3, p4 };
                path.AddLine(pleftdown[0], pleftdown[1]);
                PointF[] pdd = { p4, new PointF(rx, ry - 2 * mypen.Width) };
                path.AddLine(pdd[0], pdd[1]);

                RectangleF rectangle4 = new RectangleF(rx, ry - 4 * mypen.Width, 4 * mypen.Width, 4 * mypen.Width);
                path.AddArc(rectangle4, -180, -90);

                g.DrawPath(mypen, path);

            }
        }
        #endregion
    }
}
