/*
 * Turns registered EditText boxes into drop-down lookups. One shared GridView is created once;
 * when a box asks for it, the grid is filled from that box's data-source delegate, sized, and
 * placed under the box on its form. InitArgs stores a ComboxGridArgs per box in CGArgDict and
 * hooks the box's events. Enter, the Enter key and qualifying key releases call ShowGridView; a
 * double-click or Return in the grid calls SelectedRowHandle, which writes the chosen row's fields
 * back into the box and hides the grid. GridView.Tag records which box the grid belongs to, and
 * _IsInput marks typed edits. InitArgs must run before any box event fires, and Clear undoes it.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using EvtaVia.Win.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public class ComboxGrid
    {
        /// <summary>
        /// 实体参数集合
        /// </summary>
        public Dictionary<EditText, ComboxGridArgs> CGArgDict { get; } = new Dictionary<EditText, ComboxGridArgs>();

        /// <summary>
        /// 表格数据控件
        /// </summary>
        public GridView GridView { get; private set; }

        /// <summary>
        /// 是否输入
        /// </summary>
        private bool _IsInput { get; set; } = false;


        /// <summary>
        /// 选择行COMBOX完成后触发
        /// </summary>
        public event Action<EditText, object> OnSelectedRowItem;

        /// <summary>
        /// dataSource 获取数据结束后 dataSource.Clear()
        /// </summary>
        public event Action<ComboxGridArgs> OnBeforeShowGridView;


        /// <summary>
        /// Builds the shared grid on the first call only, so repeated InitArgs calls keep one grid
        /// with one set of grid handlers. Double-click and Return select the current row; Escape
        /// hides the grid and sends focus back to the box held in Tag.
        /// </summary>
        void InitGridView()
        {
            if (GridView == null)
            {
                GridView = new GridView
                {
                    CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                    RowHeadersVisible = false,
                    DisplayRowNo = false,
                    ScrollBars = ScrollBars.Both
                };
                GridView.MouseDoubleClick += (s, e) =>
                   {
                       SelectedRowHandle();
                   };
                GridView.KeyDown += (s, e) =>
                   {
                       if (e.KeyCode == Keys.Return)
                           SelectedRowHandle();
                       if (e.KeyCode == Keys.Escape)
                       {
                           var tb = GridView.Tag as TextBox;
                           GridView.Visible = false;
                           tb.Focus();
                           // Putting SelectionStart at the text length leaves the caret after the
                           // text instead of selecting all of it.
                           tb.SelectionStart = tb.Text.Length;
                       }
                   };
            }
        }

        /// <summary>
        /// 注册 text框 的事件
        /// </summary>
        /// <param name="txtBox"></param>
        private void RegisterTextBoxEvent(EditText txtBox)
        {
            // Each handler is removed before it is added, so registering the same box again, for
            // example through a second InitArgs with new settings, still leaves exactly one
            // subscription per event.
            txtBox.Enter -= TxtBox_Enter;
            txtBox.Enter += TxtBox_Enter;
            txtBox.KeyPress -= TxtBox_KeyPress;
            txtBox.KeyPress += TxtBox_KeyPress;
            txtBox.KeyUp -= TxtBox_KeyUp;
            txtBox.KeyUp += TxtBox_KeyUp;
            txtBox.TextChanged -= TxtBox_TextChanged;
            txtBox.TextChanged += TxtBox_TextChanged;
            txtBox.Leave -= TxtBox_Leave;
            txtBox.Leave += TxtBox_Leave;
            txtBox.LocationChanged -= TxtBox_LocationChanged;
            txtBox.LocationChanged += TxtBox_LocationChanged;
            txtBox.VisibleChanged -= TxtBox_VisibleChanged;
            txtBox.VisibleChanged += TxtBox_VisibleChanged;
        }

        /// <summary>
        /// Hides the grid when the box it is showing for becomes hidden, so the list does not stay
        /// floating over the form; a grid shown for another box is left alone.
        /// </summary>
        private void TxtBox_VisibleChanged(object sender, EventArgs e)
        {
            var txt = sender as EditText;
            if (!txt.Visible)
            {
                if (GridView.Tag == txt)
                    GridView.Visible = false;
            }
        }

        private void TxtBox_LocationChanged(object sender, EventArgs e)
        {
            var txt = sender as EditText;
            if (CGArgDict.ContainsKey(txt))
            {
                var args = CGArgDict[txt];
                // ShowGridView clears this flag when it reuses the grid for the same box, and it
                // recomputes the position on every show.
                args.LocationChanged = true;// 位置改变后，重新设置gridview位置
            }
        }

        private void TxtBox_Leave(object sender, EventArgs e)
        {
            // Ending typing mode on leave means later programmatic Text changes skip the clearing
            // in TxtBox_TextChanged.
            _IsInput = false;
        }

        private void TxtBox_TextChanged(object sender, EventArgs e)
        {
            if (!this._IsInput)//此逻辑判定是否是手工输入，仅限于手工输入才会去清除value与text
                return;
            var txt = (EditText)sender;
            var cfgArgs = CGArgDict[txt];
            // A typed edit to a box that already holds a chosen value wipes both ValueItem and
            // Text when RetrunTagField is set and IsAutoClearText is on, so the text never
            // disagrees with the stored key. string.Format turns a null ValueItem into an empty
            // string, which fails IsNotEmpty.
            if (
                string.Format("{0}", txt.ValueItem).IsNotEmpty()            //有值
                && cfgArgs.RetrunTagField.IsNotEmpty()       //选择的项是根据唯一ID返回
                && cfgArgs.IsAutoClearText             //内容改变是清除文本值
                )
            {
                txt.ValueItem = null;
                // Setting Text re-enters this handler, but ValueItem is already null, so the
                // second pass stops at the first condition.
                txt.Text = string.Empty;
            }
        }

        private void TxtBox_KeyUp(object sender, KeyEventArgs e)
        {
            var txt = (EditText)sender;
            var cfgArgs = CGArgDict[txt];
            // Typing opens the list only with IsAnyKeyShow on and the text longer than
            // KeyPressMinlength; with KeyPressMinlength 2, the third character is the first that
            // shows it. Return is left out because TxtBox_KeyPress already shows the grid for
            // Enter.
            if (e.KeyCode != Keys.Return && cfgArgs.IsAnyKeyShow && txt.TextLength > cfgArgs.KeyPressMinlength)
            {
                // The Keys values from D0 up to Divide span digits, letters and numpad keys, so
                // those keys plus Backspace and Space refresh the list, while arrows, Shift and
                // function keys do not.
                if (((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Divide) || e.KeyCode == Keys.Back) || e.KeyCode == Keys.Space)
                {
                    ShowGridView(txt);
                }
            }
            // Down moves focus into a visible grid with its first row selected, so the user can
            // carry on with arrows and Return; an empty grid keeps focus in the box.
            if (e.KeyCode == Keys.Down && GridView.Visible)
            {
                if (GridView.RowCount == 0) return;
                GridView.Rows[0].Selected = true;
                GridView.Focus();
            }
        }

        private void TxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress comes before the character reaches the text, so the TextChanged that
            // follows is seen as typed input.
            _IsInput = true;
            var txtBox = (EditText)sender;
            if (e.KeyChar == (char)Keys.Enter)
            {
                ShowGridView(txtBox);
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                GridView.Visible = false;
            }
        }

        private void TxtBox_Enter(object sender, EventArgs e)
        {
            // Entering a different box first hides a grid still showing another box's list.
            if (GridView.Tag != null && GridView.Tag != sender)
            {
                GridView.Visible = false;
            }
            var txtBox = (EditText)sender;
            var cfgArgs = CGArgDict[txtBox];
            // With IsEnterShow the grid opens on focus, unless it is already visible for this same
            // box.
            if (cfgArgs.IsEnterShow && (GridView.Tag != sender || !GridView.Visible))
            {
                ShowGridView(txtBox);
            }
        }

        /// <summary>
        /// 表格行选择完成后，处理
        /// </summary>
        private void SelectedRowHandle()
        {
            // The selected row's item and the box held in Tag are handed to the two-argument
            // overload.
            var selItem = GridView.GetSelectedItemData();
            var txtBox = GridView.Tag as EditText;
            SelectedRowHandle(txtBox, selItem);
        }

        /// <summary>
        /// 表格行选择完成后，数据处理
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="selItem"></param>
        private void SelectedRowHandle(EditText tb, object selItem)
        {
            // Reset first so the Text assignment below is not taken as typing and does not clear
            // the value just set.
            _IsInput = false;
            var args = CGArgDict[tb];

            if (!string.IsNullOrEmpty(args.RetrunTagField))
            {
                // ValueItem receives the RetrunTagField property of the chosen item, read by
                // reflection.
                tb.ValueItem = ReflectionHelper.GetPropertyValue(selItem, args.RetrunTagField);
            }
            if (!string.IsNullOrWhiteSpace(args.ReturnTextField))
            {
                var tval = ReflectionHelper.GetPropertyValue(selItem, args.ReturnTextField);
                // A null property value sets Text to null rather than to a string.
                tb.Text = tval == null ? null : tval.ToString();
            }
            if (args.IsToTag)
            {
                // IsToTag keeps the whole chosen item on the box for later use.
                tb.Tag = selItem;
            }
            // Focus returns to the box before the Tab that IsSendTabKey sends through
            // SysApiHelper.PressKey, so that key is delivered from this box.
            tb.Focus();
            if (args.IsSendTabKey)
            {
                SysApiHelper.PressKey((byte)Keys.Tab, false);
            }
            GridView.Visible = false;
            // Clearing Tag makes the next ShowGridView rebuild the columns, even for this same
            // box.
            GridView.Tag = null;
            // OnSelectedRowItem is raised only with a non-null item.
            if (selItem == null) return;
            OnSelectedRowItem?.Invoke(tb, selItem);
        }


        /// <summary>
        /// 获取控件的左边位置
        /// </summary>
        /// <param name="crl"></param>
        /// <returns></returns>
        private int GetLeft(Control crl)
        {
            // Adds Left offsets up the parent chain until it reaches the control sitting directly
            // on a Form, giving a form-relative x. A box at Left 10 inside a panel at Left 100 on
            // the form yields 110.
            if (crl.Parent is Form)
            {
                return crl.Left;
            }
            else
            {
                return crl.Left + GetLeft(crl.Parent);
            }
        }

        /// <summary>
        /// Same walk as GetLeft, summing Top offsets.
        /// </summary>
        private int GetTop(Control crl)
        {
            if (crl.Parent is Form)
            {
                return crl.Top;
            }
            else
            {
                return crl.Top + GetTop(crl.Parent);
            }
        }

        /// <summary>
        /// 展示表格数据
        /// </summary>
        /// <param name="tb"></param>
        private void ShowGridView(EditText tb)
        {
            // Read-only, disabled or unregistered boxes never show the list.
            if (tb.ReadOnly || !tb.Enabled) return;
            if (!CGArgDict.ContainsKey(tb)) return;
            var args = CGArgDict[tb];
            // Reset before each show so a cancel from an earlier OnBeforeShowGridView call does
            // not carry over; a handler sets it to skip this show.
            args.CancelShow = false;
            OnBeforeShowGridView?.Invoke(args);//展示GridView之前，可取消展示,清除数据，切换数据源
            if (args.CancelShow) return;
            // The box's current text is the search argument. A missing delegate or a null result
            // leaves count at 0, which hides the grid.
            var dataSource = args.GetDataSourceHandle?.Invoke(tb.Text);
            int count = 0;
            if (dataSource != null)
            {
                // Only IList and DataTable sources are accepted; any other non-null type throws
                // NotImplementedException.
                var list = dataSource as System.Collections.IList;
                if (list != null)
                {
                    count = list.Count;
                    // With IsAutoSelected, a single match is taken at once without showing the
                    // grid.
                    if (args.IsAutoSelected && count == 1)
                    {
                        SelectedRowHandle(tb, list[0]);
                        return;
                    }
                }
                else
                {
                    var dt = dataSource as DataTable;
                    if (dt != null)
                    {
                        count = dt.Rows.Count;
                        if (args.IsAutoSelected && count == 1)
                        {
                            // For a DataTable, the DataRow itself is passed on as the selected
                            // item.
                            SelectedRowHandle(tb, dt.Rows[0]);
                            return;
                        }
                    }
                    else
                    {
                        throw new NotImplementedException("不支持绑定的数据类型，仅支持List与DataTable");
                    }
                }
            }
            if (count == 0)
            {
                GridView.Visible = false;
            }
            else
            {
                if (GridView.Tag != tb)//新增或数据类型已正确，字段未变可以重用
                {
                    // A different box, or a Tag cleared by a selection, rebuilds the columns from
                    // args.Columns; header resizing stays off until after binding.
                    GridView.DataSource = null;
                    GridView.Columns.Clear();
                    GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    // A single visible column fills the grid's width. Otherwise
                    // args.AutoSizeColumnsMode is applied, except when it is zero, a value with no
                    // member in the enum, which leaves the grid's current mode.
                    if (args.Columns.Count(s => s.IsVisible) == 1)
                    {
                        GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    }
                    else if (args.AutoSizeColumnsMode > 0)
                    {
                        GridView.AutoSizeColumnsMode = args.AutoSizeColumnsMode;
                    }
                    foreach (var col in args.Columns)
                    {
                        var item = GridView.CreateColumn(col.ColumnType, col.ColumnCaption, col.ColumnField);
                        item.Visible = col.IsVisible;
                        item.DefaultCellStyle.Format = col.ColumnFormat;
                        if (col.AutoSizeMode != DataGridViewAutoSizeColumnMode.NotSet)
                        {
                            item.AutoSizeMode = col.AutoSizeMode;
                        }
                        if (!col.ColumnFormat.IsEmpty())
                        {
                            item.DefaultCellStyle.Format = col.ColumnFormat;
                        }
                        if (col.ColumnWidth > 0)
                        {
                            item.Width = col.ColumnWidth;
                        }
                        if (col.Alignment != DataGridViewContentAlignment.NotSet)
                        {
                            item.DefaultCellStyle.Alignment = col.Alignment;
                        }
                        GridView.Columns.Add(item);
                    }
                    // With no configured columns the grid is neither bound nor shown.
                    if (GridView.Columns.Count == 0) return;
                    GridView.DataSource = dataSource;
                    GridView.Tag = tb;
                    // Reparenting to the box's form lets the form-relative offsets from GetTop and
                    // GetLeft place the grid just under the box.
                    GridView.Parent = tb.FindForm();
                    GridView.BringToFront();
                    GridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                    GridView.Top = GetTop(tb) + tb.Height;
                    GridView.Left = GetLeft(tb);
                    // Any mode above None resizes the columns and the header height to fit the
                    // bound data.
                    if (args.AutoSizeColumnsMode > DataGridViewAutoSizeColumnsMode.None)
                    {
                        GridView.AutoResizeColumns();
                        GridView.AutoResizeColumnHeadersHeight();
                    }
                }
                else
                {
                    // Reuse for the same box still recomputes the position, which picks up moves
                    // flagged by TxtBox_LocationChanged, then clears that flag.
                    GridView.Top = GetTop(tb) + tb.Height;
                    GridView.Left = GetLeft(tb);
                    args.LocationChanged = false;
                    GridView.DataSource = dataSource;
                }

                GridView.Visible = true;

                // Width is the box's width for a single visible column; otherwise it is the sum of
                // the visible column widths plus 1 each. Three visible columns of 80, 60 and 100
                // give 243.
                int width = 0;
                if (args.Columns.Count(s => s.IsVisible) == 1)
                {
                    GridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    width = args.TxtBox.Width;
                }
                else
                {
                    for (int i = 0; i < GridView.Columns.Count; i++)
                    {
                        if (GridView.Columns[i].Visible)
                            width += GridView.Columns[i].Width + 1;
                    }
                }
                // The visible rows are capped at MaxRowCount, and a vertical scroll bar plus 20
                // pixels is added when more rows exist. With MaxRowCount 8 and 30 rows, the height
                // is 8 row heights plus the header height plus 5.
                int ShowRowCount = args.MaxRowCount;
                if (ShowRowCount > GridView.Rows.Count)
                {
                    ShowRowCount = GridView.Rows.Count;
                }
                if (GridView.Rows.Count > ShowRowCount)
                {
                    GridView.ScrollBars = ScrollBars.Vertical;
                    width += 20;
                }
                GridView.Width = width;
                // count is non-zero on this branch, so row 0 exists.
                int rowH = GridView.Rows[0].Height;
                GridView.Height = rowH * ShowRowCount + GridView.ColumnHeadersHeight + 5;
                if (GridView.Width < tb.Width)
                {
                    GridView.Width = tb.Width;
                }
                var parent = GridView.Parent;
                //容器太小，重新适配
                if (GridView.Width > parent.Width - GridView.Left)
                {
                    GridView.Left -= GridView.Width - tb.Width;
                }
                // With too little room below, the grid flips above the box: Top goes from box top
                // plus box height to box top minus grid height.
                if (GridView.Height > parent.Height - GridView.Top - tb.Height)
                {
                    GridView.Top -= tb.Height + GridView.Height;
                }
                // A grid wider than the whole form is narrowed to the form width minus 20 and
                // placed at Left 10 with both scroll bars; a single row gains 20 pixels of height
                // for the horizontal bar.
                if (GridView.Width > parent.Width)
                {
                    GridView.Width = parent.Width - 20;
                    GridView.Left = 10;
                    if (GridView.RowCount == 1)
                    {
                        GridView.Height += 20;
                    }
                    GridView.ScrollBars = ScrollBars.Both;
                }
                if (GridView.Height > parent.Height)
                {
                    GridView.Height = parent.Height - 20;
                    GridView.Top = 10;
                }
                // The final clamp keeps the top-left corner at least 5 pixels inside the form,
                // which also catches a flip that went above the top.
                if (GridView.Left < 5) GridView.Left = 5;
                if (GridView.Top < 5) GridView.Top = 5;
                // Row 0 is deselected so nothing is highlighted until Down in the box selects it.
                GridView.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="args"></param>
        public void InitArgs(params ComboxGridArgs[] args)
        {
            if (args == null) return;
            foreach (var item in args)
            {
                // Keyed by TxtBox, so args for an already registered box replace its settings.
                CGArgDict[item.TxtBox] = item;
                RegisterTextBoxEvent(item.TxtBox);
            }
            InitGridView();
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        public void Clear()
        {
            // Unhooks every handler RegisterTextBoxEvent attached, disposes the shared grid and
            // empties the dictionary; a later InitArgs builds a new grid.
            foreach (var txtBox in CGArgDict.Keys)
            {
                txtBox.Enter -= TxtBox_Enter;
                txtBox.KeyPress -= TxtBox_KeyPress;
                txtBox.KeyUp -= TxtBox_KeyUp;
                txtBox.TextChanged -= TxtBox_TextChanged;
                txtBox.Leave -= TxtBox_Leave;
                txtBox.LocationChanged -= TxtBox_LocationChanged;
                txtBox.VisibleChanged -= TxtBox_VisibleChanged;
            }
            if (GridView != null)
            {
                GridView.Parent = null;
                GridView.Dispose();
            }
            GridView = null;
            CGArgDict.Clear();
        }

        /// <summary>
        /// 获取控件的配置参数
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public ComboxGridArgs GetConfigArg(EditText txt)
        {
            // The dictionary indexer throws KeyNotFoundException for a box never passed to
            // InitArgs.
            return CGArgDict[txt];
        }
    }


    /// <summary>
    /// Shortcut registrations that build ComboxGridArgs for common lookups and pass them to
    /// InitArgs.
    /// </summary>
    public static class ComboxGridEx
    {
        /// <summary>
        /// 绑定其他字典
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="GetDataHandle"></param>
        public static ComboxGridArgs SetDictCoGrid(this ComboxGrid coBoxGrid, EditText txt, string caption, Func<string, object> GetDataHandle)
        {
            // Shows DictValue under the given caption with DictCode hidden. On selection DictCode
            // goes to ValueItem, DictValue to the text, and Tab is sent.
            var o3 = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "DictCode",
                ReturnTextField = "DictValue",
                GetDataSourceHandle = GetDataHandle,
                IsSendTabKey = true,
                Columns = new[]
                {
                    new ComboxGridColumn ("DictValue",caption,true),
                    new ComboxGridColumn ("DictCode","键值",false)
                }
            };
            coBoxGrid.InitArgs(o3);
            return o3;
        }


        /// <summary>
        /// 绑定其他字典
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="type"></param>
        public static ComboxGridArgs SetDictCoGrid(this FrmBase frm, EditText txt, string caption, His.Com.Enums.EmDictType type)
        {
            return frm.CoBoxGrid.SetDictCoGrid(txt, caption,
                search =>
                {
                    // Each search passes the dictionary type as a short and the box's text as
                    // SearchVal.
                    var args = new His.Com.Sys.DictCom.ArgSearch
                    {
                        DictType = (short)type,
                        SearchVal = search
                    };
                    return DictHelper.GetDicts(args);
                });
        }

        /// <summary>
        /// 绑定区域
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txtArea1"></param>
        /// <param name="txtArea2"></param>
        /// <param name="txtArea3"></param>
        public static void SetBoxGrid_Area(this FrmBase frm, EditText txtArea1, EditText txtArea2, EditText txtArea3)
        {
            // Each level's TextChanged resets the levels below it with SetDefault, then the box is
            // registered with area columns.
            void txtAddEvent(EditText txt, Func<string, object> GetData)
            {
                txt.TextChanged += (sender, ee) =>
                {
                    if (sender == txtArea1)
                    {
                        txtArea2.SetDefault();
                        txtArea3.SetDefault();
                    }
                    else if (sender == txtArea2)
                    {
                        txtArea3.SetDefault();
                    }
                };
                frm.CoBoxGrid.InitArgs(new ComboxGridArgs
                {
                    TxtBox = txt,
                    RetrunTagField = "AreaCode",
                    ReturnTextField = "AreaName",
                    GetDataSourceHandle = GetData,
                    IsSendTabKey = true,
                    Columns = new[]
                    {
                    new ComboxGridColumn ("AreaName","区域名称",true),
                    new ComboxGridColumn ("AreaCode","区域代码",false)
                    }
                });
            }

            // The first level searches areas with null as the parent argument.
            object getAreaLevel1(string search)
            {
                var list = DictHelper.GetAreas(null, search);
                return list;
            }
            txtAddEvent(txtArea1, getAreaLevel1);

            object getAreaLevel2(string search)
            {
                // string.Format turns a null ValueItem into an empty string, so the second level
                // passes "" rather than null when no first-level area is chosen.
                var list = DictHelper.GetAreas(string.Format("{0}", txtArea1.ValueItem), search);
                return list;
            }

            txtAddEvent(txtArea2, getAreaLevel2);

            object getAreaLevel3(string search)
            {
                var list = DictHelper.GetAreas(string.Format("{0}", txtArea2.ValueItem), search);
                return list;
            }
            txtAddEvent(txtArea3, getAreaLevel3);
        }

        /// <summary>
        /// 绑定区域详细得表
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="txt"></param>
        public static ComboxGridArgs SetBoxGrid_AreaDetail(this FrmBase frm, EditText txt)
        {
            // A single area box whose rows come from DictHelper.GetAreaDetail.
            var args = new ComboxGridArgs
            {
                TxtBox = txt,
                RetrunTagField = "AreaCode",
                ReturnTextField = "AreaName",
                GetDataSourceHandle = DictHelper.GetAreaDetail,
                IsSendTabKey = true,
                Columns = new[]
                {
                    new ComboxGridColumn ("AreaName","区域名称",true),
                    new ComboxGridColumn ("AreaCode","区域代码",false)
                }
            };
            frm.CoBoxGrid.InitArgs(args);
            return args;
        }
    }

}
