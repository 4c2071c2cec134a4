/*
 * Provides a borderless popup for entering one data-element value, showing one of four pages
 * chosen by the element's category code: a grid picker with optional multi-select, a date/time
 * picker with a format list, a numeric keypad with a small four-function calculator and
 * temperature shortcuts, or a text/memo box. The constructor has the DeItem fill a new
 * Emr_Element, then InitControl sizes the form, wires the active page's OK button to SelectedClick
 * and clamps the position to the screen. Grid rows are only fetched by LoadOver or the search box,
 * since neither the constructor nor the Load handler loads data. SelectedClick routes to
 * SetGridResult or SetTextResult; both write into CurrDeItem, and SelectExit raises OnSelected and
 * closes only when the result text is non-empty.
 */
using EvtaVia.Extend;
using EvtaVia.Win.Controls;
using His.DBModel;
using His.Emr.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace His.Emr.Controls
{
    /// <summary>
    /// 弹窗录入
    /// </summary>
    public partial class FrmDePopup : EvtaVia.Win.FrmBase
    {
        public FrmDePopup(DeItem deItem)
        {
            InitializeComponent();

            this.EleModel = new Emr_Element();
            this.CurrDeItem = deItem;
            // EleModel must be handed to the item before InitControl, because every branch there
            // reads its CategoryCode, formats, units or grid settings.
            this.CurrDeItem.SetElement(this.EleModel);
            InitControl();
        }

        /// <summary>
        /// 当前数据元模型
        /// </summary>
        private Emr_Element EleModel { get; }

        /// <summary>
        /// Receives the results: the display text in Text, the code or raw number under "k02" and,
        /// for numbers shown with a unit, the unit under DeKeys.DataUnit.
        /// </summary>
        private DeItem CurrDeItem { get; }

        /// <summary>
        /// 选择后的回调
        /// </summary>
        public Action<FrmDePopup, string> OnSelected { get; set; }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.FormBorderStyle = FormBorderStyle.None;
            tabPop.SizeMode = TabSizeMode.Fixed;
            // A fixed one-pixel tab strip leaves no usable page headers, so the user cannot switch
            // pages; the switch below selects the single page to show.
            tabPop.ItemSize = new Size(0, 1);
            // An unknown category shows a message, closes the form and returns before the position
            // clamp.
            switch (EleModel.CategoryCode)
            {
                case "02":     // 数据表格
                    this.InitGrid();
                    break;
                case "03":     // 时间日期
                    // 设置样式
                    if (EleModel.DataFormat.IsNotEmpty())
                    {
                        // SetTextResult formats the output with this combo's Text, so the stored
                        // DataFormat decides the result string even if it is not one of the listed
                        // formats.
                        coBoxDtpFormt.Text = this.EleModel.DataFormat;
                        this.Height = 120;
                        this.Width = 340;
                    }
                    else
                    {
                        // Moving from the designer's -1 to index 0 raises SelectedIndexChanged,
                        // which copies the first format into dtpValue.CustomFormat.
                        coBoxDtpFormt.SelectedIndex = 0;
                        this.Height = 120;
                        this.Width = 340;
                    }
                    tabPop.SelectedTab = tpDateTime;

                    // 设置时间
                    dtpValue.Value = System.DateTime.Now;

                    // OK buttons are wired here rather than in the designer, so only the page
                    // actually shown routes to SelectedClick.
                    btnTimeOK.Click += SelectedClick;
                    break;
                case "04":     // 体温
                case "05":     // 手输数字
                    tabPop.SelectedTab = tpNumber;

                    // 设置单位
                    coBoxUnit.Items.Clear();
                    // 添加数据
                    if (EleModel.DataUnit.IsNotEmpty())
                    {
                        // A unit list such as "mmHg,kPa" or "mmHg|kPa" becomes two items, and the
                        // first one is preselected.
                        var strs = EleModel.DataUnit.Split(',', '|', ';');
                        coBoxUnit.Items.AddRange(strs);
                        if (coBoxUnit.Items.Count > 0)
                            coBoxUnit.SelectedIndex = 0;
                    }

                    if (EleModel.CategoryCode == "04")
                    {
                        panelTemperature.Visible = true;
                    }
                    else
                    {
                        panelTemperature.Visible = false;
                    }

                    if (EleModel.CategoryCode == "04")
                    {
                        // The temperature panel sits at y 233 and is 64 high, so only the "04"
                        // layout needs the taller form.
                        this.Height = 310;
                    }
                    else
                    {
                        this.Height = 245;
                    }
                    this.Width = 200;

                    InitNumber();
                    btnNumberOk.Click += SelectedClick;
                    // LoadOver focuses this box again once the form is shown.
                    txtNumberValue.Focus();
                    break;
                case "01":     // 文本
                case "10":     // 备注
                    tabPop.SelectedTab = tpMemo;

                    this.Height = 100;
                    this.Width = 300;
                    // 文本还是备注
                    txtMemo.Multiline = EleModel.CategoryCode == "10";
                    btnMemoOK.Click += SelectedClick;
                    break;
                default:
                    MessageBox.Show("未支持的类型");
                    this.Close();
                    return;
            }

            // 修改后的弹出位置
            var screenRect = Screen.GetWorkingArea(this);
            // Right and bottom overflow are pulled back first and left/top last, so a form larger
            // than the working area ends up aligned to its top-left corner; e.g. right edge 1920,
            // width 340 and X 1700 gives X 1580.
            var pos = new Point(this.Location.X, this.Location.Y);
            if (pos.X + this.Width > screenRect.Right)
                pos.X = screenRect.Right - this.Width;
            if (pos.Y + this.Height > screenRect.Bottom)
                pos.Y = screenRect.Bottom - this.Height;
            if (pos.X < screenRect.Left)
                pos.X = screenRect.Left;
            if (pos.Y < screenRect.Top)
                pos.Y = screenRect.Top;
            if (pos.X != this.Location.X || pos.Y != this.Location.Y)
            {
                this.Location = pos;
            }
        }

        private void InitGrid()
        {
            tabPop.SelectedTab = tpDSGrid;
            // 设置处理
            this.btnDSOK.Click -= SelectedClick;
            // Removing before adding keeps one subscription even if InitGrid runs more than once.
            this.btnDSOK.Click += SelectedClick;
            // 初始化数据元组列
            this.Height = EleModel.ShowHeight > 0 ? EleModel.ShowHeight : 350;
            this.Width = EleModel.ShowWidth > 0 ? EleModel.ShowWidth : 450;
            // GridColumns is semicolon-separated columns, each "header,name,width,tag,visible";
            // e.g. "Code,DataCode,80,1;Name,DataValue,0,2" gives an 80-wide code column tagged "1"
            // and an auto-width value column tagged "2".
            var cols = this.EleModel.GridColumns?.Split(';');
            // These are declared outside the loop, so a column spec with fewer fields reuses the
            // previous column's name, width, tag and visibility.
            string text = null;    // 显示值
            string name = "col";   // 列属性名
            int width = 0;         // 列宽
            string value = "2";    // 唯一值 01-编码、02-显示选项值
            bool show = true;      // 是否显示
            // Since a split array's length is never negative, the else branch is taken only when
            // GridColumns is null, keeping the designer's DataCode and DataValue columns.
            if (cols != null && cols.Length >= 0)
            {
                this.dgv.Columns.Clear();
                this.dgvSelected.Columns.Clear();      // 被选择的
                this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.dgvSelected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                foreach (var col in cols)
                {
                    // 每列定义的样式格式
                    var array = col.Split(',');
                    text = array[0];
                    if (array.Length > 1) name = array[1];
                    if (array.Length > 2) width = array[2].ToInt();
                    if (array.Length > 3) value = array[3];
                    if (array.Length > 4) show = array[4].ToBool();

                    // 被选择的没有checkbox
                    var gridCol1 = new DataGridViewTextBoxColumn() { HeaderText = text, Name = name, DataPropertyName = name };
                    // Each grid needs its own column instance; both share Name so SetResult can
                    // read dgvSelected rows using dgv's column names.
                    var gridCol2 = new DataGridViewTextBoxColumn() { HeaderText = text, Name = name, DataPropertyName = name };
                    if (width > 0)
                    {
                        gridCol1.Width = width;
                        gridCol2.Width = width;
                    }
                    // The tag marks the column's role for SetResult: "1" for code, "2" for value,
                    // anything else ignored.
                    gridCol2.Tag = gridCol1.Tag = value;
                    gridCol2.Visible = gridCol1.Visible = show;
                    this.dgv.Columns.Add(gridCol1);
                    this.dgvSelected.Columns.Add(gridCol2);
                }
            }
            else
            {
                this.dgv.Columns[0].Tag = "1";
                this.dgv.Columns[1].Tag = "2";
                this.dgvSelected.Columns[0].Tag = "1";
                this.dgvSelected.Columns[1].Tag = "2";
            }
            // The selected-items panel stays hidden until the multi-select box is checked.
            this.grpDgvSelected.Visible = false;
            // 多选改变事件
            tsChBoxMulti.EditControl.CheckedChanged += Multi_CheckedChanged;
        }

        /// <summary>
        /// 设置数据元控件的网格结果
        /// </summary>
        private void SetGridResult()
        {
            // Multi-select takes every row collected in dgvSelected; single-select needs exactly
            // one selected row, otherwise nothing happens and the form stays open.
            if (tsChBoxMulti.Checked)
            {
                this.SetResult(dgvSelected.Rows);
            }
            else
            {
                if (dgv.RowCount == 0 || dgv.SelectedRows.Count != 1)
                    return;
                this.SetResult(dgv.SelectedRows);
            }
        }

        /// <summary>
        /// 设置数据元文本结果
        /// </summary>
        private void SetTextResult()
        {
            // Any category without a branch leaves this empty, so SelectExit refuses it and the
            // form stays open.
            string val = string.Empty;
            switch (EleModel.CategoryCode)
            {
                // 手输文本
                case "10":
                case "01":
                    val = txtMemo.Text;
                    break;
                case "03":  // 时间日期
                    // The format string in the combo decides the result, e.g. "HH:mm" yields only
                    // hours and minutes.
                    val = dtpValue.Value.ToString(coBoxDtpFormt.Text);
                    break;
                case "05":        // 手输数字
                case "04":        // 体温
                    val = txtNumberValue.Text;
                    // 存储数值
                    CurrDeItem["k02"] = val;
                    if (!chbHideUnit.Checked)
                    {
                        val += coBoxUnit.Text;
                        CurrDeItem[DeKeys.DataUnit] = coBoxUnit.Text;
                    }
                    break;
            }

            // Only the stored Text is trimmed; OnSelected receives the untrimmed string.
            CurrDeItem.Text = val.Trim();
            this.SelectExit(val);
        }

        /// <summary>
        /// 选择退出
        /// </summary>
        /// <param name="valueStr"></param>
        private bool SelectExit(string valueStr)
        {
            // An empty result returns false and keeps the form open; OnSelected is optional.
            if (valueStr.IsEmpty())
                return false;
            this.OnSelected?.Invoke(this, valueStr);
            this.Close();
            return true;
        }

        /// <summary>
        /// 获取数据元表的数据源
        /// </summary>
        public Func<Emr_Element, string, DataTable> OnGetDataSource { get; set; }

        /// <summary>
        /// 多选
        /// </summary>
        public bool IsMulti => this.tsChBoxMulti.Checked;

        /// <summary>
        /// Left empty; the page setup happens in the constructor and data loading in LoadOver.
        /// </summary>
        private void FrmDePopup_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 加载完成
        /// </summary>
        public void LoadOver()
        {
            // Grid data is fetched here, then focus goes to the search box; "03" and "10" get no
            // focus change.
            switch (EleModel.CategoryCode)
            {
                case "02":
                    GetDataSource();
                    this.tsTxtSearch.Focus();
                    break;
                case "05":        // 手输数字
                case "04":
                    this.txtNumberValue.Focus();
                    break;
                case "01":
                    this.txtMemo.Focus();
                    break;
            }
        }

        #region dateTimePicker

        private void coBoxDtpFormt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the picker's display in step with the format that SetTextResult will use.
            dtpValue.CustomFormat = coBoxDtpFormt.Text;
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// Shared by every OK button, grid double-click and grid Enter; "02" takes its result from
        /// the grids, all others from the input controls.
        /// </summary>
        private void SelectedClick(object sender, EventArgs e)
        {
            if (EleModel.CategoryCode == "02")
            {
                SetGridResult();
                return;
            }
            SetTextResult();
        }

        private void FrmDePopup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion

        #region 数字按钮事件

        /// <summary>
        /// Digits, the dot, operators and "=" all go to BtnNumber_Click, which dispatches on the
        /// button's Text; the temperature buttons are wired only for "04".
        /// </summary>
        private void InitNumber()
        {
            btn0.Click += BtnNumber_Click;
            btn1.Click += BtnNumber_Click;
            btn2.Click += BtnNumber_Click;
            btn3.Click += BtnNumber_Click;
            btn4.Click += BtnNumber_Click;
            btn5.Click += BtnNumber_Click;
            btn6.Click += BtnNumber_Click;
            btn7.Click += BtnNumber_Click;
            btn8.Click += BtnNumber_Click;
            btn9.Click += BtnNumber_Click;
            btnDot.Click += BtnNumber_Click;
            btnResult.Click += BtnNumber_Click;
            btnAdd.Click += BtnNumber_Click;
            btnDec.Click += BtnNumber_Click;
            btnMul.Click += BtnNumber_Click;
            btnDiv.Click += BtnNumber_Click;
            if (EleModel.CategoryCode == "04")
            {
                btn35.Click += BtnNumber_Click;
                btn36.Click += BtnNumber_Click;
                btn37.Click += BtnNumber_Click;
                btn38.Click += BtnNumber_Click;
                btn39.Click += BtnNumber_Click;
                btn40.Click += BtnNumber_Click;
                btn41.Click += BtnNumber_Click;
                btn42.Click += BtnNumber_Click;
            }
        }

        /// <summary>
        /// 让录入控件获取焦点并将光标移动到最后面
        /// </summary>
        private void SetValueFocus()
        {
            this.txtNumberValue.Focus();
            this.txtNumberValue.SelectionStart = this.txtNumberValue.Text.Length;
            this.txtNumberValue.SelectionLength = 0;
        }

        /// <summary>
        /// Pending operator; null or empty means no calculation is in progress.
        /// </summary>
        private string CalcSymbols = string.Empty;
        /// <summary>
        /// Left operand held while an operator is pending.
        /// </summary>
        private decimal CalcVal = decimal.Zero;
        /// <summary>
        /// Set after an operator so the next digit clears the box and starts the right operand.
        /// </summary>
        private bool CalcNewEntry = false;

        /// <summary> 获取录入的值 </summary>
        private decimal GetNumber()
        {
            // A failed parse leaves zero, so an empty box or text like "3x" counts as 0.
            decimal.TryParse(this.txtNumberValue.Text, out var val);
            return val;
        }

        /// <summary>
        /// 计算
        /// </summary>
        private decimal CalcResult(string btn)
        {
            // Trace: 12, "+", 3, "=" stores 12 and "+", starts a new entry with 3, then shows 15
            // and clears the pending state; chaining "12 + 3 *" shows 15 and keeps "*" pending.
            var val = GetNumber();
            switch (CalcSymbols)
            {
                case "+":
                    val = CalcVal + val;
                    break;
                case "-":
                    val = CalcVal - val;
                    break;
                case "*":
                    val = CalcVal * val;
                    break;
                case "/":
                    // Dividing by zero skips the division, so the divisor 0 itself becomes the
                    // displayed result.
                    if (val != decimal.Zero)
                    {
                        val = CalcVal / val;
                    }
                    break;
            }
            this.txtNumberValue.Text = val.ToString();
            // 等号情况
            if (btn == "=")
            {
                // 清除暂存
                this.CalcVal = decimal.Zero;
                // After "=" there is no pending operator, so further digits append to the result,
                // e.g. "15" then 2 gives "152".
                this.CalcSymbols = null;
                this.SetValueFocus();
            }
            else
            {
                // 更新暂存
                this.CalcVal = val;
                this.CalcSymbols = btn;
                this.CalcNewEntry = true;
            }
            // 结果返回
            this.txtNumberValue.Text = val.ToString();
            return val;
        }

        private void BtnNumber_Click(object sender, EventArgs e)
        {
            // Every control wired to this handler is a Button, whose Text decides the action.
            var btn = sender as Button;
            switch (btn.Text)
            {
                case "+":
                case "-":
                case "*":
                case "/":
                case "=":
                    this.CalcResult(btn.Text);
                    break;
                case "35.":
                case "36.":
                case "37.":
                case "38.":
                case "39.":
                case "40.":
                case "41.":
                case "42.":
                    // A shortcut such as "37." replaces the box and drops any pending calculation,
                    // so a following 5 gives "37.5".
                    this.CalcVal = decimal.Zero;
                    this.CalcSymbols = null;
                    this.txtNumberValue.Text = btn.Text;
                    break;
                default:
                    // 判断是否计算中
                    if (CalcSymbols.IsNotEmpty() && CalcNewEntry)
                    {
                        this.CalcNewEntry = false;
                        this.txtNumberValue.Text = string.Empty;
                        this.txtNumberValue.Focus();
                    }
                    this.txtNumberValue.Text += btn.Text;
                    break;
            }

        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            // Clears the entry and any pending operator and operand.
            this.txtNumberValue.Text = string.Empty;
            CalcSymbols = null;
            CalcVal = decimal.Zero;
        }

        private void btnC_Click(object sender, EventArgs e)
        {
            // Removes the last character only; a pending operator stays.
            if (this.txtNumberValue.Text.Length > 0)
            {
                this.txtNumberValue.Text = this.txtNumberValue.Text.Substring(0, this.txtNumberValue.Text.Length - 1);
            }
        }

        private void txtNumberValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter only moves focus to OK, so a second Enter is needed to confirm.
                btnNumberOk.Focus();
            }
        }

        #endregion

        #region 时间日期事件

        private void btnNowTime_Click(object sender, EventArgs e)
        {
            this.dtpValue.Value = System.DateTime.Now;
        }

        #endregion

        #region Data表格事件

        /// <summary>
        /// 获取数据源
        /// </summary>
        private void GetDataSource()
        {
            if (EleModel.DataSource.IsEmpty())
                return;
            // A "d:" source holds fixed rows, e.g. "d:01,Yes;02,No" gives two rows whose cells
            // fill the columns in order; rows may be separated by an ASCII or full-width
            // semicolon.
            if (EleModel.DataSource.StartsWith("d:"))
            {
                // 数据行写死
                if (dgv.Rows.Count > 0)
                    return;
                string str = EleModel.DataSource.Substring(2);
                string[] strs = str.Split(';', '；');
                foreach (string row in strs)
                {
                    dgv.Rows.Add(row.Split(','));
                }
            }
            else
            {
                // Any other source is queried through OnGetDataSource with the search text, which
                // must be assigned since it is invoked without a null check.
                dgv.DataSource = OnGetDataSource(EleModel, tsTxtSearch.Text);
            }
        }

        private void tsTxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // 获取数据
                GetDataSource();
            }
            // Down moves focus into the grid and selects the first row so Enter can confirm it.
            if (e.KeyCode == Keys.Down)
            {
                if (dgv.Rows.Count > 0)
                {
                    dgv.Focus();
                    dgv.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// 获取数据格项值
        /// </summary>
        /// <param name="dgvRows">选择项集合</param>
        private void SetResult(System.Collections.IEnumerable dgvRows)
        {
            string deCode = string.Empty;     // 数据元编码
            string deVal = string.Empty;      // 数据元值
            // Codes and values are joined with commas across all rows, e.g. rows (01, A) and (02,
            // B) give k02 "01,02" and Text "A,B".
            foreach (DataGridViewRow row in dgvRows)
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Tag == null) continue;
                    // 获取列数据类型,1:编码，非1都是值
                    switch (col.Tag.ToString())
                    {
                        case "1":  //编码
                            if (deCode.IsNotEmpty()) deCode += ",";
                            deCode += row.Cells[col.Name].Value.ToString();
                            break;
                        case "2":  //文本
                            if (deVal.IsNotEmpty()) deVal += ",";
                            deVal += row.Cells[col.Name].Value.ToString();
                            break;
                    }
                }
            }
            if (deCode.IsNotEmpty()) CurrDeItem["k02"] = deCode;
            if (deVal.IsNotEmpty()) this.CurrDeItem.Text = deVal;
            // Closing depends on the value text; a selection with codes but no value keeps the
            // form open.
            this.SelectExit(deVal);
        }

        #endregion

        #region DataGridView 事件

        /// <summary>
        /// 选择项双击事件
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (tsChBoxMulti.Checked)
            {
                var data = this.dgv.GetSelectedItemData();
                // In multi-select mode a double-click collects the selected item into the lower
                // grid instead of confirming.
                this.dgvSelected.AddDataSource(data, false, false);
            }
            else
            {
                // A header double-click has row index -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                this.SelectedClick(sender, e);
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            if (tsChBoxMulti.Checked)
            {
                // 按下事件
            }
            else
            {
                // In multi-select mode Enter does nothing; confirming is left to the OK button.
                if (e.KeyCode == Keys.Return)
                    this.SelectedClick(sender, e);
            }
        }

        /// <summary>
        /// 已选择数据双击删除
        /// </summary>
        private void dgvSelected_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var data = this.dgvSelected.GetSelectedItemData();
            if (data == null)
                return;
            // Double-clicking a collected item removes it; no selection means nothing happens.
            this.dgvSelected.DelDataSource(data);
        }

        #endregion

        /// <summary>
        /// 多选变化
        /// </summary>
        private void Multi_CheckedChanged(object sender, EventArgs e)
        {
            grpDgvSelected.Visible = tsChBoxMulti.Checked;
            if (grpDgvSelected.Visible)
            {
                // Each toggle adds or removes the same 150 pixels, so repeated toggling returns
                // the form to its starting height.
                this.Height += 150;
            }
            else
            {
                this.Height -= 150;
            }
        }
        /// <summary>
        /// 多文本回车
        /// </summary>
        private void txtMemo_KeyDown(object sender, KeyEventArgs e)
        {
            // A single-line entry moves focus to OK on Enter; multi-line entry keeps Enter for new
            // lines.
            if (e.KeyCode == Keys.Return && !this.txtMemo.Multiline)
            {
                this.btnMemoOK.Focus();
            }
        }
    }
}
