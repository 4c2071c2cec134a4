/*
 * Provides one borderless popup grid that several EditText boxes share as a drop-down search.
 * InitArgs stores each box's ComboxGridArgs in a dictionary and hooks that box's events. Every
 * handler then looks up its settings by sender, so a box must be registered before it raises
 * events. ShowSearch places the popup under the box, records the box in GridView.Tag and loads
 * rows from the configured callback using the box text. SelectedRowHandle copies named properties
 * of the chosen row back into the box, hides the popup and raises OnSelectedRowItem, while
 * _IsInput separates user typing from programmatic text changes.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    public partial class FrmGridSearch : FrmBase
    {
        #region 变量
        GridView dgv;
        /// <summary>
        /// The dictionary is keyed by box, so registering the same box again replaces its settings.
        /// Most handlers index it directly, so an unregistered box throws KeyNotFoundException.
        /// </summary>
        readonly Dictionary<EditText, ComboxGridArgs> CGArgDict = new Dictionary<EditText, ComboxGridArgs>();
        #endregion 变量

        #region 属性      
        /// <summary>
        /// This is set when a key is typed in a box and cleared on leave and on row selection;
        /// TextChanged acts only while it is set.
        /// </summary>
        private bool _IsInput { get; set; } = false;
        #endregion 属性
        #region 事件

        /// <summary>
        /// Raised after a row is applied, passing the box and the row item; it is not raised when
        /// no row was selected.
        /// </summary>
        public event Action<EditText, object> OnSelectedRowItem;
        #endregion 事件

        #region 构造函数
        public FrmGridSearch()
        {
            InitializeComponent();
        }
        #endregion 构造函数

        #region 方法

        public GridView GridView { get { return dgv; } }

        void InitGridView()
        {
        }

        /// <summary>
        /// 注册文本框及相关事件
        /// </summary>
        /// <param name="txtBox"></param>
        void RegisterTextBoxEvent(EditText txtBox)
        {
            //文本框获得焦点显示查询框
            txtBox.Enter -= TxtBox_Enter;
            // Each handler is removed before it is added, so registering a box twice still leaves
            // a single subscription.
            txtBox.Enter += TxtBox_Enter;

            //如果Key 是回车那么执行
            txtBox.KeyPress -= TxtBox_KeyPress;
            txtBox.KeyPress += TxtBox_KeyPress;

            //文本框每输入一个字符去查询
            txtBox.KeyUp -= TxtBox_KeyUp;
            txtBox.KeyUp += TxtBox_KeyUp;

            //当文本框的值变化后
            txtBox.TextChanged -= TxtBox_TextChanged;
            txtBox.TextChanged += TxtBox_TextChanged;

            //文本框 离开
            txtBox.Leave -= TxtBox_Leave;
            txtBox.Leave += TxtBox_Leave;

            //文本框 位置变化后 查询框跟着变化
            txtBox.LocationChanged -= TxtBox_LocationChanged;
            txtBox.LocationChanged += TxtBox_LocationChanged;

            txtBox.VisibleChanged -= TxtBox_VisibleChanged;
            txtBox.VisibleChanged += TxtBox_VisibleChanged;
        }

        private void TxtBox_VisibleChanged(object sender, EventArgs e)
        {
            var txt = sender as EditText;
            if (!txt.Visible)
            {
            }
        }

        private void TxtBox_LocationChanged(object sender, EventArgs e)
        {
            EditText txt = sender as EditText;
            // This handler checks ContainsKey, unlike the other handlers, so an unregistered box
            // is ignored here.
            if (CGArgDict.ContainsKey(txt))
            {
                ComboxGridArgs cga = CGArgDict[txt];
                cga.LocationChanged = true;  //值发生变化状态后  Show的时候会处理
            }
        }

        private void TxtBox_Leave(object sender, EventArgs e)
        {
            _IsInput = false;
        }

        private void TxtBox_TextChanged(object sender, EventArgs e)
        {
            if (!_IsInput) return;
            EditText txt = (EditText)sender;
            ComboxGridArgs cga = CGArgDict[txt];
            // When IsAutoClearText is set, a typed change in a box that already holds a picked
            // value clears that value. Clearing Text raises TextChanged again, but ValueItem is
            // then null, so it stops there.
            if (txt.ValueItem != null && !cga.RetrunTagField.IsEmpty())
            {
                if (cga.IsAutoClearText)  //是否手动输入清空对应的真正值
                {
                    txt.ValueItem = null;
                    txt.Text = string.Empty;
                }
            }
        }

        private void TxtBox_KeyUp(object sender, KeyEventArgs e)
        {
            EditText txt = (EditText)sender;
            ComboxGridArgs cga = CGArgDict[txt];
            //显示话查询窗口
            if (e.KeyCode != Keys.Return && //不是回车键
                cga.IsAnyKeyShow && //是否任何键显示查询窗口
                txt.TextLength > cga.KeyPressMinlength) //文本框有效值
            {

                // The range D0 through Divide covers the digit row, the letters and the numeric
                // keypad keys, and Back and Space also qualify. With KeyPressMinlength set to 1,
                // the popup opens from the second character on.
                if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Divide) ||
                    e.KeyCode == Keys.Back || //退格键判定
                    e.KeyCode == Keys.Space)
                {
                    ShowSearch(txt);
                }
            }

            // Down moves focus into the visible grid with its first row selected; if the grid is
            // empty, focus stays in the box.
            if (e.KeyCode == Keys.Down && this.GridView.Visible)
            {
                if (this.GridView.RowCount == 0) return;
                this.GridView.Rows[0].Selected = true;
                this.GridView.Focus();
            }
        }

        private void TxtBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            _IsInput = true;
            EditText txt = (EditText)sender;
            // Enter opens the search regardless of IsAnyKeyShow, while Esc only hides the grid.
            if (e.KeyChar == '\r')
            {
                ShowSearch(txt);
            }

            if (e.KeyChar == (char)Keys.Escape)
            {
                this.GridView.Visible = false;
            }
        }

        private void TxtBox_Enter(object sender, EventArgs e)
        {
            // Tag holds the box that last opened the popup, so entering a different box hides the
            // grid left over from it.
            if (GridView.Tag != null &&
                GridView.Tag != sender)
            {
                GridView.Visible = false;
            }

            EditText txt = (EditText)sender;
            ComboxGridArgs cga = CGArgDict[txt];

            // With IsEnterShow, the popup opens unless it is already showing for this same box.
            if (cga.IsEnterShow &&
                (GridView.Tag != sender || !GridView.Visible))
            {
                ShowSearch(txt);
            }
        }

        //选定行后 进行处理
        void SelectedRowHandle()
        {
            var selItem = dgv.GetSelectedItemData();
            // The box that opened the popup receives the selection.
            EditText txtBox = GridView.Tag as EditText;
            SelectedRowHandle(txtBox, selItem);
        }

        //选定行后 进行处理
        void SelectedRowHandle(EditText tb, object selItem)
        {
            // This is cleared before Text is assigned, so the resulting TextChanged does not wipe
            // the ValueItem just set.
            _IsInput = false;
            ComboxGridArgs cga = CGArgDict[tb];

            if (!string.IsNullOrEmpty(cga.RetrunTagField))
            {
                // Values are read by property name from the row item, so the configured field
                // names must match properties of the data source items.
                tb.ValueItem = ReflectionHelper.GetPropertyValue(selItem, cga.RetrunTagField);
            }
            if (!string.IsNullOrWhiteSpace(cga.ReturnTextField))
            {
                tb.Text = ReflectionHelper.GetPropertyValue(selItem, cga.ReturnTextField)?.ToString();
            }

            // Focus returns to the box first, so the sent Tab moves on from that box.
            tb.Focus();

            if (cga.IsSendTabKey)
            {
                //发送Tab 热键
                SysApiHelper.PressKey((byte)Keys.Tab, false);
            }

            // The popup is hidden even when no row was selected; only the event is skipped.
            Hide();
            if (selItem == null) return;
            OnSelectedRowItem?.Invoke(tb, selItem);
        }

        //显示查询窗口
        private void ShowSearch(EditText tb)
        {
            // Placed just under the box: a box at screen top 40 with height 24 puts the popup at 64.
            var pt = tb.PointToScreen(System.Drawing.Point.Empty);
            this.Top = pt.Y + tb.Height;
            this.Left = pt.X;
            // Records the owner box, which the Enter handler and the parameterless
            // SelectedRowHandle both read.
            GridView.Tag = tb;

            this.Show();
            ComboxGridArgs cga = CGArgDict[tb];
            // The callback receives the current box text and returns the rows; without a callback,
            // the data source becomes null.
            var data = cga.GetDataSourceHandle?.Invoke(tb.Text);
            dgv.DataSource = data;
        }

        public void Init()
        {
        }

        public void InitArgs(params ComboxGridArgs[] args)
        {
            // A null array does nothing; otherwise each arg's TxtBox becomes its key.
            if (args == null) return;
            foreach (var arg in args)
            {
                CGArgDict[arg.TxtBox] = arg;
                RegisterTextBoxEvent(arg.TxtBox);
            }
            InitGridView();
        }

        public ComboxGridArgs GetConfigArg(EditText txt)
        {
            // Throws KeyNotFoundException for a box that was not passed to InitArgs.
            return CGArgDict[txt];
        }

        #endregion 方法



        private void FrmGridSearch_Load(object sender, EventArgs e)
        {

        }
    }
}
